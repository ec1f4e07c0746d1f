/*
 * Runs a tray-resident mail notifier for one POP3 account, with a seven-day trial kept in the
 * registry. The constructor checks the trial first and stops if it has ended; otherwise myInit
 * loads settings and the saved list of read message UIDs into the four panels and starts the
 * timers. Each mail check runs on checkMailWorker: DoWork writes the popup's text and sets
 * newMessages, newProblems and trayTooltipText, then RunWorkerCompleted reads them on the UI
 * thread to set the tray icon, tooltip and popup, and may start the sound worker. Settings and the
 * read list are saved whenever the form closes or is minimized to the tray.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Drawing;

using System.ComponentModel;
using System.IO;

using LumiSoft.Net.POP3.Client;
using LumiSoft.Net.Mime;
using Utility.ModifyRegistry;

namespace SyteTra
{
    public partial class myMainForm : Form
    {
        /// <summary>
        /// checkServer takes a non-null "UpdateSoft" value under this subkey to mean the trial has
        /// ended; once it is written, every later check closes the program.
        /// </summary>
        ModifyRegistry regEnd = new ModifyRegistry();
        /// <summary>
        /// Holds the encrypted first-run time under "SecurePath", from which the seven days of the
        /// trial are counted.
        /// </summary>
        ModifyRegistry regStart = new ModifyRegistry();

        /// <summary>
        /// These two panels exist before the constructor body runs, because checkServer writes
        /// abControl.leftLabel before myInit creates the other panels.
        /// </summary>
        accountsControl aControl = new accountsControl();
        aboutControl abControl = new aboutControl();
        /// <summary>
        /// Toggled from the tray menu and read by playSoundWorker_DoWork on the worker's thread.
        /// </summary>
        bool playSound = true;
        Font boldFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        Font regularFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));

        settingsControl sControl;
        notificationControl nControl;
        Settings settings;
        public IxdaTiaNotify mNotify;
        /// <summary>
        /// Set by checkMailWorker_DoWork and addLogProblem on the worker thread, then read by
        /// RunWorkerCompleted; DoWork resets both at the start of every check.
        /// </summary>
        bool newMessages;
        bool newProblems;
        /// <summary>
        /// Set only by Exit and by trial expiry; FormClosing lets the close go ahead only when it
        /// is set or Windows is shutting down.
        /// </summary>
        bool forceClose;
        string trayTooltipText;

        /// <summary>
        /// The order matters: the controls must exist, then the registry subkeys must be set before
        /// checkServer reads them, and myInit must run before the first check uses the account and
        /// the popup.
        /// </summary>
        public myMainForm()
        {
            InitializeComponent();
            regEnd.SubKey = "SOFTWARE\\WindowsSecureLib\\IniFiles";
            regStart.SubKey = "SOFTWARE\\AuthenificateWin32\\Locales";
            
            checkServer();
            // An expired demo has closed the form: nothing more starts, and myInit would put the
            // autorun entry back.
            if (forceClose)
            {
                return;
            }
            myInit();
            // The first check runs at startup instead of waiting for the first timer tick.
            checkMail();
        }

        /// <summary>
        /// Loads everything the mail check needs. The panels must exist before their fields are
        /// filled, and their own myInit runs only after all of those fields are loaded.
        /// </summary>
        private void myInit()
        {
            // The images are added in the same order as the menu items, so indexes 0 to 3 below
            // match Settings, Accounts, Notification and About.
            menuImageList.Images.Add(SyteTra.Properties.Resources.menuSettingsNew);
            menuImageList.Images.Add(SyteTra.Properties.Resources.menuAccounts);
            menuImageList.Images.Add(SyteTra.Properties.Resources.notification);
            menuImageList.Images.Add(SyteTra.Properties.Resources.menuAboutNew);

            menuPane.Items[0].Images.Normal = 0;
            menuPane.Items[1].Images.Normal = 1;
            menuPane.Items[2].Images.Normal = 2;
            menuPane.Items[3].Images.Normal = 3;
            
            //Create instances of settingsControl, emailNotify and notificationControl
            sControl = new settingsControl(this);
            // The popup is created here; mail checks, the demo notice and the completion handler
            // all write into it.
            mNotify = new IxdaTiaNotify(this);
            nControl = new notificationControl(this);
            

            mainPanel.Controls.Add(sControl);
            mainPanel.Controls.Add(aControl);
            mainPanel.Controls.Add(nControl);
            mainPanel.Controls.Add(abControl);

            // Selects the first item, Settings, as the starting panel.
            menuPane.SelectItem(0);
            
            // Settings are kept beside the program. The second argument of each GetSetting is the
            // value used when the key is absent, as on a first run.
            settings = new Settings(Application.StartupPath);
            sControl.mailReaderPath = mNotify.emailReader = settings.GetSetting("MailReader", "");
            sControl.soundFilePath = settings.GetSetting("SoundFile", Application.StartupPath+"\\sounds\\mail-standard.wav");
            sControl.autorun = settings.GetSetting<bool>("Autorun", false);
            sControl.connectionTimeout = settings.GetSetting<int>("TimeOut", 15);
            // TimerInterval is in minutes and TimeOut in the panel's own units; both default to
            // 15.
            sControl.timerInterval = settings.GetSetting<int>("TimerInterval", 15);
            nControl.showNew = settings.GetSetting<bool>("ShowNewEmailNotification", true);
            nControl.showProblems = settings.GetSetting<bool>("ShowConnectionProblemsNotification", false);
            nControl.autohideNew = settings.GetSetting<int>("AutoHideNewEmailNotification", 0);
            nControl.autohideProblems = settings.GetSetting<int>("AutoHideConnectionProblemsNotification", 0);
            nControl.notifyOpacity = settings.GetSetting<int>("NotificationOpacity", 70);
            

            //Set opacity of notification window
            mNotify.defaultOpacity = (nControl.notifyOpacity == 100) ? 0.99 : (double)nControl.notifyOpacity / 100;


            //Load account 0 settings
            string acc0Name = settings.GetSetting("Accounts/Account0/name", "");
            // Account 0 is the only account. Missing keys give port 110 and connection type "No",
            // and the mail check turns on SSL only for the value "SSL".
            string acc0Pop3 = settings.GetSetting("Accounts/Account0/pop3", "");
            int acc0Port = settings.GetSetting<int>("Accounts/Account0/port", 110);
            string acc0Username = settings.GetSetting("Accounts/Account0/username", "");
            string acc0Pass = settings.GetSetting("Accounts/Account0/pass", "");
            string acc0Auth = settings.GetSetting("Accounts/Account0/auth", "");
            string acc0ConnType = settings.GetSetting("Accounts/Account0/connectionType", "No");
            // An empty stored password stays empty and is never passed to Decrypt.
            acc0Pass = (acc0Pass == "") ? "" : CryptorEngine.Decrypt(acc0Pass, false);
            // An account with a blank name counts as empty: no read-list file is loaded, and the
            // mail check and markAllRead do nothing for it.
            bool acc0Empty = acc0Name == "";
            List<string> readMessagesRestored = new List<string>();

            if (!acc0Empty)
            {
                // OpenOrCreate creates an empty file on first run, so the read list starts empty;
                // the file lies beside the program, as the settings file does, whatever the working
                // folder of an autorun start.
                System.IO.FileStream fs = new FileStream(Path.Combine(Application.StartupPath, "Account0.dat"), FileMode.OpenOrCreate);
                // A read error is only printed, and the list keeps whatever lines were read before
                // the failure; the finally block closes the file either way.
                try
                {
                    StreamReader reader = new StreamReader(fs);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Each line holds one message UID, in the format saveSettings and
                        // markAllRead write.
                        readMessagesRestored.Add(line);
                    }

                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);

                }
                finally
                {
                    fs.Close();
                }
            }

            //Set account0 settings
            aControl.account = new AccountClass(acc0Name, acc0Pop3, acc0Port, acc0Username, acc0Pass, acc0Auth, acc0ConnType, acc0Empty, 0, readMessagesRestored);

            sControl.myInit();
            aControl.myInit();
            nControl.myInit();

            //Setup checkMail timer interval
            checkMailTimer.Interval = Convert.ToInt16(sControl.timerInterval) * 60000;
            // The interval set just above is minutes times 60000 ms, so the default of 15 gives
            // 900000, the designer's value. Convert.ToInt16 throws an OverflowException for values
            // over 32767.
            checkMailTimer.Start();
            // Re-runs checkServer once an hour (3600000 ms in the designer), so the trial can end
            // while the program keeps running.
            checkConnection.Start();

        }

        /// <summary>
        /// Has three outcomes. An existing end marker closes the program. Otherwise a stored
        /// install time sets the days-left label and closes the program once seven days have
        /// passed. With no install time stored, this is the first run, and the current time is
        /// recorded.
        /// </summary>
        private void checkServer()
        {
            if (regEnd.Read("UpdateSoft") != null)
            {
                checkConnection.Enabled = false;
                checkMailTimer.Enabled = false;
                WindowsAPI.RemoveStartupItem("IxdaTia Mail Notifier Demo");
                MessageBox.Show("Your demo version has expired! If you would like to continue using the program, please buy it on http://store.example", "Demo version expired", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // forceClose is set before Close so FormClosing does not turn the close into a
                // hide, and the constructor reads it to stop before myInit.
                forceClose = true;
                Close();
                return;
            }

            if (regStart.Read("SecurePath") != null)
            {
                // Reverses the encrypted DateTime.Now.ToString() written on first run; both the
                // write and DateTime.Parse use the current culture's format.
                DateTime installationDate = DateTime.Parse(CryptorEngine.Decrypt(regStart.Read("SecurePath"),false));
                DateTime expirationDate = installationDate.AddDays(7);

                // Counts whole calendar days only. For example, an install on a Monday at 10:00
                // expires the next Monday at 10:00, and on the Wednesday in between this shows "5
                // day(s) left"; on the last day it shows 0 while the program still runs.
                abControl.leftLabel.Text = (expirationDate.Date - DateTime.Now.Date).Days + " day(s) left.";

                
                // Compares full times, so expiry comes at the same time of day as the install,
                // seven days later.
                if (DateTime.Now > expirationDate)
                {
                    Console.WriteLine("Expired");
                    checkConnection.Enabled = false;
                    // Writes the end marker so every later check takes the first branch without
                    // reading the install time.
                    regEnd.Write("UpdateSoft", CryptorEngine.Encrypt("expired", false));
                    WindowsAPI.RemoveStartupItem("IxdaTia Mail Notifier Demo");
                    MessageBox.Show("Your demo version has expired! If you would like to continue using the program, please buy it on http://store.example", "Demo version expired", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    forceClose = true;
                    Close();
                    return;
                }
            }
            else
            {
                // First run: stores the encrypted current time, and the label shows the full seven
                // days.
                regStart.Write("SecurePath", CryptorEngine.Encrypt(DateTime.Now.ToString(),false));

                abControl.leftLabel.Text = "7 day(s) left.";
            }

        }

        /// <summary>
        /// Writes every setting, encrypting a non-empty password, then rewrites Account0.dat from
        /// the account's read list.
        /// </summary>
        private void saveSettings()
        {
            settings.PutSetting<bool>("Autorun", sControl.autorun);
            settings.PutSetting<int>("TimeOut", sControl.connectionTimeout);
            settings.PutSetting<int>("TimerInterval", sControl.timerInterval);
            settings.PutSetting("MailReader", sControl.mailReaderPath);
            settings.PutSetting("SoundFile", sControl.soundFilePath);
            settings.PutSetting<bool>("ShowNewEmailNotification", nControl.showNew);
            settings.PutSetting<bool>("ShowConnectionProblemsNotification", nControl.showProblems);
            settings.PutSetting<int>("AutoHideNewEmailNotification", nControl.autohideNew);
            settings.PutSetting<int>("AutoHideConnectionProblemsNotification", nControl.autohideProblems);
            settings.PutSetting<int>("NotificationOpacity", nControl.notifyOpacity);

            // Account 0
            settings.PutSetting("Accounts/Account0/name", aControl.account.name);
            settings.PutSetting("Accounts/Account0/pop3", aControl.account.pop3);
            settings.PutSetting<int>("Accounts/Account0/port", aControl.account.port);
            settings.PutSetting("Accounts/Account0/username", aControl.account.username);
            string pass = (aControl.account.pass == "") ? "" : CryptorEngine.Encrypt(aControl.account.pass, false);
            settings.PutSetting("Accounts/Account0/pass", pass);
            settings.PutSetting("Accounts/Account0/auth", aControl.account.auth);
            settings.PutSetting("Accounts/Account0/connectionType", aControl.account.connectionType);

            //Save read messages list
            System.IO.FileStream fs = new FileStream(Path.Combine(Application.StartupPath, "Account0.dat"), FileMode.Create);
            StreamWriter writer = new StreamWriter(fs);
            try
            {
                foreach (string uid in aControl.account.readMessages)
                {
                    writer.WriteLine(uid);
                }
                // Flush moves the writer's buffered text into the stream before the finally block
                // closes it; closing the FileStream alone would not write that buffer.
                writer.Flush();
            }
            catch (IOException e)
            {
                Console.WriteLine("Failed to serialize account0 read messages list. Reason: " + e.Message);
                // After the finally block closes the file, the exception goes on to the caller,
                // FormClosing or Resize.
                throw;
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Shows exactly one of the four panels, chosen by the Tag strings set in the designer; any
        /// other tag changes nothing.
        /// </summary>
        private void menuPane_ItemSelected(object sender, Pabo.MozBar.MozItemEventArgs e)
        {
            switch ((string)e.MozItem.Tag)
            {
                case "Settings":
                    aControl.Hide();
                    abControl.Hide();
                    nControl.Hide();
                    sControl.Show();
                    break;
                case "Accounts":
                    sControl.Hide();
                    abControl.Hide();
                    nControl.Hide();
                    aControl.Show();
                    break;
                case "Notification":
                    sControl.Hide();
                    abControl.Hide();
                    aControl.Hide();
                    nControl.Show();
                    break;
                case "About":
                    sControl.Hide();
                    aControl.Hide();
                    nControl.Hide();
                    abControl.Show();
                    break;
            }
        }

        private void myMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only Exit and trial expiry set forceClose; they and the end of the Windows session
            // close the program, and any other close just hides the form to the tray. Settings are
            // saved on both paths.
            if (forceClose || e.CloseReason == CloseReason.WindowsShutDown)
            {
                //Save settings
                saveSettings();
            }
            else
            {
                // Cancelling keeps the form alive, so the timers and the tray icon go on working
                // while the window is hidden.
                e.Cancel = true;
                Hide();

                //Save settings
                saveSettings();
            }
        }
        

        private void checkMailTimer_Tick(object sender, EventArgs e)
        {
            checkMail();
        }

        /// <summary>
        /// Called by the timer, the tray menu and the constructor, and public for other callers.
        /// </summary>
        public void checkMail()
        {
            // RunWorkerAsync throws while the worker is busy, so a request that arrives during a
            // running check is dropped, not queued.
            if (!checkMailWorker.IsBusy)
            {
                
                checkMailWorker.RunWorkerAsync();
            }
        }

        private void myMainForm_Resize(object sender, EventArgs e)
        {
            // Minimizing hides to the tray and saves, just as closing does. Mono's auto-scaling
            // resizes the form inside InitializeComponent too, before myInit has loaded settings.
            if (WindowState == FormWindowState.Minimized && settings != null)
            {
                Hide();
                saveSettings();
            }
        }
        
        private void sysTrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
        }
        private void checkMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkMail();
        }
        private void showSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            forceClose = true;
            Close();
        }
        
        /// <summary>
        /// Runs on a thread-pool thread. It finds the UIDs on the server that are missing from the
        /// read list, writes a summary into the popup and sets newMessages, or records a problem
        /// through addLogProblem. Nothing is marked read here.
        /// </summary>
        private void checkMailWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //Reset check variables
            newMessages = newProblems = false;
            // The popup's lines are cleared and written on the thread that owns the popup.
            mNotify.messageToShowRichBox.Invoke(new MethodInvoker(mNotify.messageToShowRichBox.Clear));
            // Stays empty when nothing is new; the completion handler then shows "No new
            // messages".
            trayTooltipText = "";

            

            // For an empty account both flags stay false, so the completion handler sets the
            // default icon and hides the popup.
            if (!aControl.account.empty)
            {

                POP3_Client Client = new POP3_Client();

                try
                {
                    // The third argument is true only when connectionType is exactly "SSL".
                    Client.Connect(aControl.account.pop3, aControl.account.port, (aControl.account.connectionType == "SSL"));
                    Client.Authenticate(aControl.account.username, aControl.account.pass, false);

                    int unreadCount = 0;
                    Dictionary<string,int> messagesBySender = new Dictionary<string,int>();
                    for (int i = 0; i < Client.Messages.Count; i++)
                    {
                        // A message is unread when its UID is missing from readMessages; for
                        // example, 5 messages on the server with 3 of their UIDs in the list give
                        // unreadCount 2. Each such UID is added to toMark only once.
                        if (!aControl.account.readMessages.Contains(Client.Messages[i].UID))
                        {
                            unreadCount++;
                            if (!aControl.account.toMark.Contains(Client.Messages[i].UID))
                            {
                                aControl.account.toMark.Add(Client.Messages[i].UID);
                            }
                        }

                    }
                    if (unreadCount > 0)
                    {
                        trayTooltipText = "You've got " + unreadCount.ToString() + " new message(s)";
                        string logMessage = aControl.account.name + " - " + unreadCount;
                        // "email(s)" is used for more than one message and "email" for exactly
                        // one.
                        logMessage += (unreadCount > 1) ? " email(s)" : " email";
                        // The colon appears only when the per-sender lines follow, that is, for
                        // fewer than 30 unread messages.
                        if (unreadCount < 30)
                        {
                            logMessage += ":";
                        }

                        // A line break goes before this text only when earlier text exists, so the
                        // popup never starts with a blank line; addLogProblem follows the same
                        // rule.
                        if (newMessages || newProblems)
                        {
                            //Append new message line
                            mNotify.messageToShowRichBox.AppendTextAsRtf("\n" + logMessage, boldFont, SyteTra.RtfColor.MyTextColor);
                        }
                        else
                        {
                            mNotify.messageToShowRichBox.AppendTextAsRtf(logMessage, boldFont, SyteTra.RtfColor.MyTextColor);
                        }

                        if (unreadCount < 30)
                        {
                            for (int i = 0; i < Client.Messages.Count; i++)
                            {
                                if (aControl.account.readMessages.Contains(Client.Messages[i].UID))
                                {
                                    continue;
                                }

                                Mime mail;
                                try
                                {
                                    // Only the headers are fetched and parsed first. If that
                                    // fails, the whole message is downloaded and parsed; a second
                                    // failure reaches the outer catch and is reported as "Server
                                    // not found".
                                    mail = Mime.Parse(Client.Messages[i].HeaderToByte());
                                }
                                catch (Exception err)
                                {
                                    mail = Mime.Parse(Client.Messages[i].MessageToByte());
                                    Console.WriteLine(err.Message);
                                }


                                // Messages are grouped by the first From address of the first MIME
                                // entity; e.g. three from one address and one from another give
                                // two lines, "3 from ..." and "1 from ...". A message with no From
                                // mailbox counts under "unknown sender".
                                AddressList from = mail.MimeEntities[0].From;
                                string address = (from == null || from.Mailboxes.Length == 0) ? "unknown sender" : from.Mailboxes[0].EmailAddress;
                                if (messagesBySender.ContainsKey(address))
                                {
                                    messagesBySender[address]++;
                                }
                                else
                                {
                                    messagesBySender.Add(address, 1);
                                }
                            }
                            // Each distinct sender gets one regular-font line under the bold count
                            // line.
                            foreach (KeyValuePair<string, int> item in messagesBySender)
                            {
                                logMessage = "\n" + item.Value.ToString() + " from " + item.Key;
                                mNotify.messageToShowRichBox.AppendTextAsRtf(logMessage, regularFont, SyteTra.RtfColor.MyTextColor);
                            }
                        }
                        
                        // Set only when at least one unread message was found.
                        newMessages = true;
                    }
                    
                    
                }
                catch(Exception err)
                {
                    // The error's message text decides the report: text containing "assword"
                    // (matching either "Password" or "password") is reported as a login problem,
                    // and everything else, parse errors included, as "Server not found".
                    if (err.Message.Contains("assword"))
                    {
                        addLogProblem("Login or pass incorrect", 0);
                    }
                    else
                    {
                        addLogProblem("Server not found", 0);
                    }
                }
                finally
                {
                    // Runs on every path, after success and after any caught error.
                    Client.Disconnect();
                }
            }
        }

        /// <summary>
        /// Public, for other callers. It marks the account's messages read through markRead, then
        /// rewrites Account0.dat in the same one-UID-per-line format that saveSettings uses. It
        /// does nothing for an empty account.
        /// </summary>
        public void markAllRead()
        {
            if (!aControl.account.empty)
            {
                aControl.account.markRead();
                System.IO.FileStream fs = new FileStream(Path.Combine(Application.StartupPath, "Account0.dat"), FileMode.Create);
                StreamWriter writer = new StreamWriter(fs);
                try
                {
                    foreach (string uid in aControl.account.readMessages)
                    {
                        writer.WriteLine(uid);
                    }
                    writer.Flush();
                }
                catch (IOException e)
                {
                    Console.WriteLine("Failed to serialize account0 read messages list. Reason: " + e.Message);
                    throw;
                }
                finally
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Writes "name: " in bold and the problem in red, then sets newProblems so the completion
        /// handler shows the error state.
        /// </summary>
        private void addLogProblem(string problem, int i)
        {
            if (newMessages || newProblems)
            {
                mNotify.messageToShowRichBox.AppendTextAsRtf("\n" + aControl.account.name + ": ", boldFont, SyteTra.RtfColor.MyTextColor);
            }
            else
            {
                mNotify.messageToShowRichBox.AppendTextAsRtf(aControl.account.name + ": ", boldFont, SyteTra.RtfColor.MyTextColor);
            }
            mNotify.messageToShowRichBox.AppendTextAsRtf(problem, regularFont, SyteTra.RtfColor.Red);
            Console.WriteLine(aControl.account.name + ": "+problem);
            newProblems = true;
        }
        
        /// <summary>
        /// Runs on the UI thread once DoWork ends, so it can set the tray icon and popup controls
        /// directly. The two flags choose one of four outcomes: both, mail only, problems only, or
        /// nothing.
        /// </summary>
        private void checkMailWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
            //Tray tooltip text is limited to 63 characters
            if (trayTooltipText.Length > 63)
			{
            	// NotifyIcon.Text throws an ArgumentException for text longer than 63 characters.
            	trayTooltipText = trayTooltipText.Substring(0, 63);
            }
            sysTrayIcon.Text = (trayTooltipText == "") ? "No new messages" : trayTooltipText;
            
            // A popup that is already open is hidden before a new result is shown in it.
            if (mNotify.isShowing)
            {
                if (newMessages || newProblems)
				{
                    mNotify.myHide();
                }
			}
            
            if (newMessages || newProblems)
            {
                // Hides the labels that checkServerTimer_Tick shows in the same popup for the demo
                // notice.
                mNotify.demoLabel1.Visible = mNotify.demoLabel2.Visible = mNotify.demoLabel3.Visible = mNotify.demoLabel4.Visible = false;
                // When there is mail and a problem together, the popup is always shown, whatever
                // showNew and showProblems say, and no auto-hide interval is set.
                if (newMessages && newProblems)
                {
                    sysTrayIcon.Icon = SyteTra.Properties.Resources.iconMailError;
                    mNotify.notifyPicture.Image = SyteTra.Properties.Resources.bigEmailAttn;
                    mNotify.headerLabel.Text = "You've got mail!";
                    mNotify.headerLabel.ForeColor = Color.GreenYellow;
                    // A sound still playing from an earlier check is not started again.
                    if (!playSoundWorker.IsBusy)
                    {
                        playSoundWorker.RunWorkerAsync();
                    }
                    mNotify.myShow();
                    
                    
                }
                else if (newMessages)
                {
                    sysTrayIcon.Icon = SyteTra.Properties.Resources.iconMail;
                    if (nControl.showNew)
                    {
                        mNotify.notifyPicture.Image = SyteTra.Properties.Resources.bigEmail;
                        mNotify.headerLabel.Text = "You've got mail!";
                        mNotify.headerLabel.ForeColor = Color.GreenYellow;
                        // autohideNew is in seconds; for example, 10 gives 10000 ms. A value of 0
                        // leaves the timer alone, so the popup stays open.
                        if (nControl.autohideNew != 0)
                        {
                            mNotify.autoFadeOutTimer.Interval = nControl.autohideNew * 1000;
                            mNotify.autoFadeOutTimer.Enabled = true;
                            
                        }
                        if (!playSoundWorker.IsBusy)
                        {
                            playSoundWorker.RunWorkerAsync();
                        }
                        mNotify.myShow();
                        
                    }
                }
                else
                {
                    sysTrayIcon.Icon = SyteTra.Properties.Resources.iconError;
                    // Replaces the tooltip set a few lines above, because only problems were
                    // found.
                    sysTrayIcon.Text = "Connection problems";
                    if (nControl.showProblems)
                    {
                        mNotify.notifyPicture.Image = SyteTra.Properties.Resources.bigEmailError;
                        mNotify.headerLabel.Text = "Connection problems!";
                        mNotify.headerLabel.ForeColor = Color.Red;
                        if (nControl.autohideProblems != 0)
                        {
                            mNotify.autoFadeOutTimer.Interval = nControl.autohideProblems * 1000;
                            mNotify.autoFadeOutTimer.Enabled = true;
                        }
                        mNotify.myShow();
                        
                    }
                }

            }
            else
            {
                // With no new mail and no problems, the icon goes back to default and any open
                // popup is hidden.
                sysTrayIcon.Icon = SyteTra.Properties.Resources.iconDefault;
                if (mNotify.isShowing)
                {
                    mNotify.myHide();
                }
            }
        }

        /// <summary>
        /// Flag values passed to the winmm PlaySound function; only SND_SYNC is used in this file.
        /// </summary>
        [Flags]
        public enum PlaySoundFlags : int
        {
            SND_SYNC = 0x0000,
            SND_ASYNC = 0x0001,
            SND_NODEFAULT = 0x0002,
            SND_LOOP = 0x0008,
            SND_NOSTOP = 0x0010,
            SND_NOWAIT = 0x00002000,
            SND_FILENAME = 0x00020000,
            SND_RESOURCE = 0x00040004
        }

        [DllImport("winmm.DLL", EntryPoint = "PlaySound", SetLastError = true)]
        private static extern bool PlaySound(string szSound, IntPtr hMod, PlaySoundFlags flags);

        /// <summary>
        /// SND_SYNC blocks this worker until the sound ends, so IsBusy stays true for that time,
        /// and the completion handler does not start the sound again meanwhile. Nothing plays when
        /// the file is missing or sound is disabled.
        /// </summary>
        private void playSoundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (File.Exists(sControl.soundFilePath) && playSound)
            {
                PlaySound(sControl.soundFilePath, new IntPtr(), PlaySoundFlags.SND_SYNC);
            }
        }

      
        
        
        /// <summary>
        /// Acts only when the reader file exists. It resets the icon and tooltip to the no-mail
        /// state and hides the popup, but leaves the read list unchanged.
        /// </summary>
        private void openEmailReaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(sControl.mailReaderPath))
            {
                sysTrayIcon.Icon = SyteTra.Properties.Resources.iconDefault;
                sysTrayIcon.Text = "No new messages";
                            
                if (mNotify.isShowing)
                {
                    mNotify.myHide();
                }
                Process.Start(sControl.mailReaderPath);
            }
        }

        private void sysTrayIcon_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The menu text doubles as the state. Pausing disables only the mail timer, while the
        /// trial and demo-notice timers keep running.
        /// </summary>
        private void pauseCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pauseCheckToolStripMenuItem.Text == "Pause Check")
            {
                checkMailTimer.Enabled = false;
                pauseCheckToolStripMenuItem.Text = "Unpause Check";
            }
            else
            {
                checkMailTimer.Enabled = true;
                pauseCheckToolStripMenuItem.Text = "Pause Check";
            }
        }

        /// <summary>
        /// Shows the demo notice every 1080000 ms (18 minutes), but only when no popup is open and
        /// no check is running.
        /// </summary>
        private void checkServerTimer_Tick(object sender, EventArgs e)
        {
            if (!mNotify.isShowing && !checkMailWorker.IsBusy)
            {
                mNotify.notifyPicture.Image = SyteTra.Properties.Resources.bigEmail;
                mNotify.headerLabel.Text = "You're using demo version!";
                mNotify.headerLabel.ForeColor = Color.Red;
                mNotify.demoLabel1.Visible = mNotify.demoLabel2.Visible = mNotify.demoLabel3.Visible = mNotify.demoLabel4.Visible = true;
                mNotify.myShow();
            }
        }

        /// <summary>
        /// Repeats the trial check hourly; an ended trial closes the program from here.
        /// </summary>
        private void checkConnection_Tick(object sender, EventArgs e)
        {
            checkServer();
        }

        /// <summary>
        /// The menu text doubles as the state, as in the pause item; the flag takes effect from the
        /// next sound played.
        /// </summary>
        private void disableSoundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (disableSoundToolStripMenuItem.Text == "Disable Sound")
            {
                playSound = false;
                disableSoundToolStripMenuItem.Text = "Enable Sound";
            }
            else
            {
                playSound = true;
                disableSoundToolStripMenuItem.Text = "Disable Sound";
            }
        }
    }
}
