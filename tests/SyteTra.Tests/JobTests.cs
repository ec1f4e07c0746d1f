using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SyteTra;
using Utility.ModifyRegistry;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Resolved against the working directory, not the program's folder, so the tests that play it
    /// need sounds/mail-standard.wav there. Asserts compare this exact full path with what the
    /// settings page keeps and with the PlaySound line.
    /// </summary>
    static readonly string Sound = Path.Combine(Environment.CurrentDirectory, "sounds", "mail-standard.wav");

    /// <summary>
    /// Joins the popup's header and body with "\n", the shape that the expected strings of the mail
    /// and problem tests are written in.
    /// </summary>
    static string Popup(myMainForm form)
    {
        return form.mNotify.headerLabel.Text + "\n" + form.mNotify.messageToShowRichBox.Text;
    }

    /// <summary>
    /// Writes the date where the program's demo count reads it, encrypted by CryptorEngine with
    /// false as its second argument. A date N days back makes the next start or hourly tick see N
    /// days used; the date goes out with ToString and is read back with DateTime.Parse, both in the
    /// current culture.
    /// </summary>
    static void SetInstallDate(DateTime date)
    {
        ModifyRegistry registry = new ModifyRegistry();
        registry.SubKey = "SOFTWARE\\AuthenificateWin32\\Locales";
        registry.Write("SecurePath", CryptorEngine.Encrypt(date.ToString(), false));
    }

    [Fact]
    public void Start_LoadsSettingsAndReadListAndChecksOnceFromTheTray()
    {
        App.Test(() =>
        {
            // TimerInterval is given in minutes, and the only account is named Home on port 1.
            File.WriteAllText(App.SettingsFile, "<Settings><TimerInterval>5</TimerInterval><Accounts><Account0><name>Home</name><port>1</port></Account0></Accounts></Settings>");
            // The read list is kept beside the program, whatever the working folder.
            File.WriteAllText(App.ReadList, "uid-1\nuid-2\n");
            myMainForm form = App.Start();
            Assert.True(form.sysTrayIcon.Visible);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            // 5 minutes times 60000 gives the timer's 300000 ms.
            Assert.Equal(5 * 60000, form.checkMailTimer.Interval);
            // One uid per line, kept in file order; the trailing newline adds no empty entry.
            Assert.Equal(new[] { "uid-1", "uid-2" }, App.Get<accountsControl>(form, "aControl").account.readMessages);
            // The check ran against the closed port 1.
            Assert.Equal("Connection problems", form.sysTrayIcon.Text);
        });
    }

    [Fact]
    public void DemoPeriod_FirstStartRecordsTheInstallDateAndShowsSevenDaysLeft()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            // With nothing in the registry, this first start records the install date itself and
            // counts the full seven days.
            Assert.Equal("7 day(s) left.", App.Get<aboutControl>(form, "abControl").leftLabel.Text);
            ModifyRegistry registry = new ModifyRegistry();
            registry.SubKey = "SOFTWARE\\AuthenificateWin32\\Locales";
            // Only the date part is compared, since the stored value carries the time of day too.
            Assert.Equal(DateTime.Today, DateTime.Parse(CryptorEngine.Decrypt(registry.Read("SecurePath"), false)).Date);

            // Two days later, the next start counts five.
            SetInstallDate(DateTime.Now.AddDays(-2));
            // 7 - 2 = 5. This second form is also closed by App.Test when the test ends.
            Assert.Equal("5 day(s) left.", App.Get<aboutControl>(App.Start(), "abControl").leftLabel.Text);
        });
    }

    [Fact]
    public void DemoPeriod_ExpiredStartEndsAndEveryLaterStartEndsAtOnce()
    {
        App.Test(() =>
        {
            // Eight days back is one day past the seven-day period.
            SetInstallDate(DateTime.Now.AddDays(-8));
            File.WriteAllText(App.SettingsFile, "<Settings><Autorun>True</Autorun></Settings>");
            // Autorun is on and a Run entry exists, so the assert below can show that the expired
            // start removes it.
            WindowsAPI.AddStartupItem(App.RunName, "SyteTra.exe");
            myMainForm form = null;
            // The expired start shows a modal box, and Start returns only once AnswerDialog closes
            // it, so form is set inside the lambda and read afterwards.
            string message = App.AnswerDialog(() => form = App.Start());
            Assert.StartsWith("Demo version expired: Your demo version has expired!", message);
            Assert.True(form.IsDisposed);
            // The expired start disposed the form and took the Run entry away.
            Assert.Null(App.RunEntry());

            // Even with the install date gone, the next start ends the same way.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\AuthenificateWin32");
            // Only the AuthenificateWin32 tree was deleted, so whatever ends this start is kept
            // outside it; App.Test's wipe before each test is what lets the other tests start
            // fresh.
            message = App.AnswerDialog(() => form = App.Start());
            Assert.StartsWith("Demo version expired", message);
            Assert.True(form.IsDisposed);
        });
    }

    [Fact]
    public void DemoPeriod_RunningProgramExpiresOnTheHourlyCheckAndSaves()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            // The file is deleted first so that the assert below proves the tick wrote it.
            File.Delete(App.SettingsFile);
            // One minute past the seven days, so the hourly tick itself, not a fresh start, has to
            // notice it.
            SetInstallDate(DateTime.Now.AddDays(-7).AddMinutes(-1));
            // The handler is called directly rather than waiting an hour for the timer.
            string message = App.AnswerDialog(() => App.Call(form, "checkConnection_Tick", null, EventArgs.Empty));
            Assert.StartsWith("Demo version expired", message);
            Assert.True(File.Exists(App.SettingsFile));
            // The hourly timer is stopped, so the expiry is not handled again.
            Assert.False(form.checkConnection.Enabled);
        });
    }

    [Fact]
    public void DemoPeriod_NoticeShowsTheDemoLabelsAndACheckHidesThem()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            // With no account saved, this tick brings up the demo notice in the popup.
            App.Call(form, "checkServerTimer_Tick", null, EventArgs.Empty);
            Assert.True(form.mNotify.isShowing);
            Assert.Equal("You're using demo version!", form.mNotify.headerLabel.Text);
            Assert.True(form.mNotify.demoLabel1.Visible && form.mNotify.demoLabel4.Visible);

            App.SaveAccount(form, "Home", "secret", 11110, "No");
            App.Deliver("alice@example.com");
            App.CheckMail(form);
            // A real check with one new message replaces the demo header and hides the demo
            // labels.
            Assert.Equal("You've got mail!", form.mNotify.headerLabel.Text);
            Assert.False(form.mNotify.demoLabel1.Visible);
        });
    }

    [Fact]
    public void SettingsWindow_OpensSwitchesPagesAndHidesToTheTrayOnClose()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            // OpenPage's tray double-click brings the form back from minimized to normal.
            Control about = App.OpenPage(form, "menuAbout", "abControl");
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            Assert.True(about.Visible);
            // Only the chosen page is visible; opening another page hides the one before.
            Assert.False(App.Get<Control>(form, "sControl").Visible);
            Assert.True(App.OpenPage(form, "menuNotification", "nControl").Visible);
            Assert.False(about.Visible);

            File.Delete(App.SettingsFile);
            // A user close hides the form to the tray and saves settings instead of disposing the
            // form.
            form.Close();
            Assert.False(form.Visible);
            Assert.False(form.IsDisposed);
            Assert.True(File.Exists(App.SettingsFile));

            // The end of the Windows session is not held up.
            FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
            // With WindowsShutDown as the reason, the handler leaves Cancel false, unlike the user
            // close above, which kept the form alive.
            App.Call(form, "myMainForm_FormClosing", null, shutdown);
            Assert.False(shutdown.Cancel);
        });
    }

    [Fact]
    public void SettingsPage_SaveAppliesTheEditsAndAutorunFollowsTheBox()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            Control page = App.OpenPage(form, "menuSettings", "sControl");
            Button save = App.Get<Button>(page, "saveSettingsChanges");
            // Save stays disabled until something on the page is edited.
            Assert.False(save.Enabled);
            App.Type(page, "emailReaderEdit", "/bin/true");
            App.Type(page, "mailTimerEdit", "3");
            App.Get<CheckBox>(page, "autoRunCheck").Checked = true;
            // The autorun box writes the Run entry as soon as it is checked, before any save.
            Assert.NotNull(App.RunEntry());
            Assert.True(save.Enabled);
            // A cleared timeout is not taken, and nothing else is either.
            App.Type(page, "connectionTimeoutField", "");
            App.Click(page, "saveSettingsChanges");
            // The interval is still the default of 15 minutes (900000 ms), proving the typed 3 was
            // not applied.
            Assert.Equal(15 * 60000, form.checkMailTimer.Interval);
            // Save stays enabled because nothing was applied.
            Assert.True(save.Enabled);
            App.Type(page, "connectionTimeoutField", "20");
            App.Click(page, "saveSettingsChanges");
            // 3 minutes times 60000 gives 180000 ms.
            Assert.Equal(3 * 60000, form.checkMailTimer.Interval);
            Assert.Equal("/bin/true", form.mNotify.emailReader);
            Assert.False(save.Enabled);

            App.Get<CheckBox>(page, "autoRunCheck").Checked = false;
            // Unchecking the box removes the Run entry at once.
            Assert.Null(App.RunEntry());
        });
    }

    [Fact]
    public void SettingsPage_BrowseOpensTheDialogAtTheChosenFile()
    {
        App.Test(() =>
        {
            Control page = App.OpenPage(App.Start(), "menuSettings", "sControl");
            App.Type(page, "playSoundEdit", Sound);
            // AnswerDialog closes the modal file dialog that the button opens; a non-null result
            // proves one was shown.
            Assert.NotNull(App.AnswerDialog(() => App.Click(page, "playSoundButton")));
            OpenFileDialog dialog = App.Get<OpenFileDialog>(page, "openFileDlg");
            // The dialog starts in the folder of the path already typed in.
            Assert.Equal(Path.GetDirectoryName(Sound), dialog.InitialDirectory);
            // The dialog was closed without a choice, so the typed path is kept.
            Assert.Equal(Sound, App.Get<TextBox>(page, "playSoundEdit").Text);
        });
    }

    [Fact]
    public void SettingsPage_PlayPlaysAGoodFileAndRefusesABadPath()
    {
        App.Test(() =>
        {
            Control page = App.OpenPage(App.Start(), "menuSettings", "sControl");
            App.Type(page, "playSoundEdit", Sound);
            // StandardError captures native output on descriptor 2, where the playing writes a
            // PlaySound line naming the file.
            Assert.Contains("PlaySound: " + Sound + ", 0.30 s", App.StandardError(() => App.Click(page, "testSoundButton")));

            App.Type(page, "playSoundEdit", "/nowhere/mail.wav");
            // A path that does not exist gets a message box, returned as caption, ": " and text.
            Assert.Equal("Wrong path: The sound file path is invalid!", App.AnswerDialog(() => App.Click(page, "testSoundButton")));
        });
    }

    [Fact]
    public void AccountsPage_SavedAccountIsTheOneTheNextCheckUses()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            Control page = App.OpenPage(form, "menuAccounts", "aControl");
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            // The handler is called directly with a letter, which it marks as handled, so the
            // letter never reaches the port field.
            App.Call(page, "portField_KeyPress", null, letter);
            Assert.True(letter.Handled);
            // A cleared port is not taken, and nothing else is either.
            App.Type(page, "accountNameEdit", "Home");
            App.Type(page, "portField", "");
            App.Click(page, "saveAccountChanges");
            // The save with an empty port was refused as a whole, so the account is still empty
            // even though a name was typed.
            Assert.True(App.Get<accountsControl>(form, "aControl").account.empty);

            App.SaveAccount(form, "Home", "secret", 11110, "No");
            AccountClass account = App.Get<accountsControl>(form, "aControl").account;
            Assert.Equal(11110, account.port);
            Assert.False(account.empty);
            App.Deliver("alice@example.com");
            App.CheckMail(form);
            // The tray text counts the new messages of the check.
            Assert.Equal("You've got 1 new message(s)", form.sysTrayIcon.Text);
        });
    }

    [Fact]
    public void NotificationPage_SetsOpacityAndTheAutohideTime()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            Control page = App.OpenPage(form, "menuNotification", "nControl");
            App.Get<TrackBar>(page, "opacityTrack").Value = 5;
            // Setting Value from code does not raise Scroll, so the handler is called by hand.
            App.Call(page, "opacityTrack_Scroll", null, EventArgs.Empty);
            // A cleared seconds field is not taken, and nothing else is either.
            App.Type(page, "autohideNewText", "");
            App.Click(page, "saveNotificationChanges");
            // The refused save left the default of 0.7 in place.
            Assert.Equal(0.7, form.mNotify.defaultOpacity);
            Assert.True(App.Get<Button>(page, "saveNotificationChanges").Enabled);
            App.Type(page, "autohideNewText", "1");
            App.Click(page, "saveNotificationChanges");
            // A track value of 5 gives an opacity of 5 / 10 = 0.5.
            Assert.Equal(0.5, form.mNotify.defaultOpacity);

            App.SaveAccount(form, "Home", "secret", 11110, "No");
            App.Deliver("alice@example.com");
            App.CheckMail(form);
            Assert.True(form.mNotify.isShowing);
            // Compared to two decimals, since the form's Opacity need not come back as exactly
            // 0.5.
            Assert.Equal(0.5, form.mNotify.Opacity, 2);
            // With autohide set to 1 second, the popup has 3 seconds to hide itself.
            Assert.True(App.Pump(() => !form.mNotify.isShowing, 3000));
            Assert.False(form.mNotify.Visible);
        });
    }

    [Fact]
    public void CheckMail_GroupsNewMessagesBySenderAndPlaysTheSound()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            App.Type(App.OpenPage(form, "menuSettings", "sControl"), "playSoundEdit", Sound);
            App.Click(App.Get<Control>(form, "sControl"), "saveSettingsChanges");
            App.SaveAccount(form, "Home", "secret", 11110, "No");
            App.Deliver("Alice <alice@example.com>");
            App.Deliver("alice@example.com");
            App.Deliver("bob@example.com");
            App.Deliver("alice@example.com");
            // This From names a group with no mailbox, which the popup reports as an unknown
            // sender.
            App.Deliver("undisclosed-recipients:;");
            string played = App.StandardError(() => App.CheckMail(form));
            // The three alice messages count as one sender, including the one with a display name,
            // which the parser reduces to its bare address.
            Assert.Equal("You've got mail!\nHome - 5 email(s):\n3 from alice@example.com\n1 from bob@example.com\n1 from unknown sender", Popup(form));
            Assert.True(form.mNotify.isShowing);
            Assert.Equal("You've got 5 new message(s)", form.sysTrayIcon.Text);
            Assert.Contains("PlaySound: " + Sound, played);

            // A check that ends while the sound still plays shows its popup all the same.
            ManualResetEventSlim playing = new ManualResetEventSlim();
            BackgroundWorker sound = App.Get<BackgroundWorker>(form, "playSoundWorker");
            // The extra handler holds the sound worker busy until playing is set, so the next
            // check ends while the sound still plays.
            sound.DoWork += (sender, e) => playing.Wait();
            App.Click(form, "checkMailToolStripMenuItem");
            App.WaitFor(form, "checkMailWorker");
            // None of the five messages were marked read, so each of these checks finds them
            // again; the first one starts the blocked sound.
            App.Click(form, "checkMailToolStripMenuItem");
            App.WaitFor(form, "checkMailWorker");
            Assert.True(form.mNotify.isShowing);
            playing.Set();
            // The sound worker is released and waited for, so that App.Test does not dispose the
            // form while the worker is still busy.
            App.WaitFor(form, "playSoundWorker");
        });
    }

    [Fact]
    public void CheckMail_WorksOverSsl()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            App.SaveAccount(form, "Work", "secret", 11995, "SSL");
            App.Deliver("carol@example.com");
            App.CheckMail(form);
            // One message is written as "1 email", while five are "5 email(s)".
            Assert.Equal("You've got mail!\nWork - 1 email:\n1 from carol@example.com", Popup(form));
        });
    }

    [Fact]
    public void CheckMail_ReportsAWrongPasswordAndAnUnreachableServer()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            App.SaveAccount(form, "Home", "secret", 1, "No");
            App.CheckMail(form);
            // Port 1 is closed, which the program reports as Server not found.
            Assert.Equal("Home: Server not found", form.mNotify.messageToShowRichBox.Text);
            Assert.Equal("Connection problems", form.sysTrayIcon.Text);
            // The problems popup is off by default.
            Assert.False(form.mNotify.isShowing);

            Control page = App.OpenPage(form, "menuNotification", "nControl");
            // The problems popup is switched on for the wrong-password check below.
            App.Get<CheckBox>(page, "showProblemsCheck").Checked = true;
            App.Click(page, "saveNotificationChanges");
            // The mail server refuses the password "wrong", and the program reports that as a
            // wrong login.
            App.SaveAccount(form, "Home", "wrong", 11110, "No");
            App.CheckMail(form);
            Assert.Equal("Connection problems!\nHome: Login or pass incorrect", Popup(form));
            Assert.True(form.mNotify.isShowing);
            // The shown popup keeps the account name bold and the problem red and regular.
            RtfRichTextBox box = form.mNotify.messageToShowRichBox;
            // The first 4 characters are the account name "Home".
            box.Select(0, 4);
            Assert.True(box.SelectionFont.Bold);
            // The selection starts at 6, after "Home" (4) and ": " (2), and runs to the end,
            // covering the problem text.
            box.Select(6, box.TextLength - 6);
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), box.SelectionColor.ToArgb());
            Assert.False(box.SelectionFont.Bold);
        });
    }

    [Fact]
    public void CheckMail_SkipsAnAccountWithAnEmptyName()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            App.SaveAccount(form, "", "secret", 11110, "No");
            // An account saved with an empty name counts as empty.
            Assert.True(App.Get<accountsControl>(form, "aControl").account.empty);
            App.Deliver("alice@example.com");
            App.CheckMail(form);
            // The delivered message is not seen, because the empty account is not checked at all.
            Assert.Equal("No new messages", form.sysTrayIcon.Text);
            Assert.Equal("", form.mNotify.messageToShowRichBox.Text);
        });
    }

    [Fact]
    public void Popup_MarkAllReadKeepsTheUidsSoTheNextCheckFindsNothing()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            App.SaveAccount(form, "Home", "secret", 11110, "No");
            App.Deliver("alice@example.com");
            App.Deliver("bob@example.com");
            App.CheckMail(form);
            // A second check before marking finds the same two and marks them once.
            App.CheckMail(form);
            // markReadLink is a LinkLabel, so App.Click calls its LinkClicked handler.
            App.Click(form.mNotify, "markReadLink");
            Assert.False(form.mNotify.isShowing);
            // Two lines after two checks: the uids of the two messages were written once each.
            Assert.Equal(2, File.ReadAllLines(App.ReadList).Length);

            // Both uids are now in the read list, so this check finds no new message.
            App.CheckMail(form);
            Assert.Equal("No new messages", form.sysTrayIcon.Text);
            App.Deliver("carol@example.com");
            App.CheckMail(form);
            // Only the message delivered after the marking counts as new.
            Assert.Equal("You've got 1 new message(s)", form.sysTrayIcon.Text);
        });
    }

    [Fact]
    public void Popup_AndTrayMenuOpenTheEmailReader()
    {
        App.Test(() =>
        {
            string reader = Path.GetTempFileName(), ran = reader + ".ran";
            // The reader is a shell script whose only effect is to create the marker file ran;
            // chmod makes it executable.
            File.WriteAllText(reader, "#!/bin/sh\ntouch " + ran + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + reader).WaitForExit();
            myMainForm form = App.Start();
            Control page = App.OpenPage(form, "menuSettings", "sControl");
            App.Type(page, "emailReaderEdit", reader);
            App.Click(page, "saveSettingsChanges");

            // The tick brings up the demo notice, which gives the popup the reader link to click.
            App.Call(form, "checkServerTimer_Tick", null, EventArgs.Empty);
            App.Click(form.mNotify, "openReaderLink");
            Assert.False(form.mNotify.isShowing);
            // The reader runs as a process of its own, so the marker is waited for, up to 5
            // seconds.
            Assert.True(App.Pump(() => File.Exists(ran), 5000));

            File.Delete(ran);
            App.Click(form, "openEmailReaderToolStripMenuItem");
            Assert.True(App.Pump(() => File.Exists(ran), 5000));
            // With no account saved, the tray still reads No new messages after the reader opens.
            Assert.Equal("No new messages", form.sysTrayIcon.Text);
        });
    }

    [Fact]
    public void TrayMenu_PausesTheCheckAndSilencesTheSound()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            App.Click(form, "pauseCheckToolStripMenuItem");
            Assert.False(form.checkMailTimer.Enabled);
            App.Click(form, "pauseCheckToolStripMenuItem");
            // Clicking the pause item a second time starts the timer again.
            Assert.True(form.checkMailTimer.Enabled);

            App.Type(App.OpenPage(form, "menuSettings", "sControl"), "playSoundEdit", Sound);
            App.Click(App.Get<Control>(form, "sControl"), "saveSettingsChanges");
            App.SaveAccount(form, "Home", "secret", 11110, "No");
            App.Deliver("alice@example.com");
            App.Click(form, "disableSoundToolStripMenuItem");
            // Sound is off, so the check writes no PlaySound line to standard error.
            Assert.DoesNotContain("PlaySound", App.StandardError(() => App.CheckMail(form)));
            App.Click(form, "disableSoundToolStripMenuItem");
            // The one message was never marked read, so this check finds it again, and now the
            // sound plays.
            Assert.Contains("PlaySound", App.StandardError(() => App.CheckMail(form)));
        });
    }

    [Fact]
    public void SettingsKept_ExitSavesThePagesAndTheNextStartLoadsThem()
    {
        App.Test(() =>
        {
            myMainForm form = App.Start();
            Control settings = App.OpenPage(form, "menuSettings", "sControl");
            App.Type(settings, "playSoundEdit", Sound);
            App.Type(settings, "connectionTimeoutField", "30");
            App.Click(settings, "saveSettingsChanges");
            Control notification = App.OpenPage(form, "menuNotification", "nControl");
            App.Type(notification, "autohideNewText", "9");
            App.Click(notification, "saveNotificationChanges");
            App.SaveAccount(form, "Work", "secret", 11995, "SSL");
            // Exit disposes the form, unlike Close, which only hides it to the tray.
            App.Click(form, "exitToolStripMenuItem");
            Assert.True(form.IsDisposed);
            string saved = File.ReadAllText(App.SettingsFile);
            // The password is not written to the file as plain text.
            Assert.DoesNotContain("secret", saved);

            // Starting again in the same test loads the file that Exit wrote.
            form = App.Start();
            Assert.Equal(Sound, App.Get<settingsControl>(form, "sControl").soundFilePath);
            Assert.Equal(30, App.Get<settingsControl>(form, "sControl").connectionTimeout);
            Assert.Equal(9, App.Get<notificationControl>(form, "nControl").autohideNew);
            AccountClass account = App.Get<accountsControl>(form, "aControl").account;
            // The password comes back as "secret" although the file never held it as plain text.
            Assert.Equal(new object[] { "Work", 11995, "secret", "SSL" }, new object[] { account.name, account.port, account.pass, account.connectionType });
        });
    }
}
