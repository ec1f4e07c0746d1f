using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SyteTra;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as Program.Main does, from a fresh install, and works it as a user would:
/// on one thread that owns all its windows, against the POP3 server of stubs/pop3.
/// </summary>
static class App
{
    public const string Mailbox = "/tmp/sytetra-pop3/mail/test/";
    public static readonly string SettingsFile = Path.Combine(Application.StartupPath, "Settings.xml");
    public static readonly string ReadList = Path.Combine(Application.StartupPath, "Account0.dat");
    static BlockingCollection<Action> work = new BlockingCollection<Action>();
    static List<myMainForm> started = new List<myMainForm>();
    static int delivered;

    static App()
    {
        // A window touched from a thread that did not make it throws.
        Control.CheckForIllegalCrossThreadCalls = true;
        Thread thread = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            foreach (Action action in work.GetConsumingEnumerable())
            {
                action();
            }
        });
        thread.IsBackground = true;
        thread.Start();
    }

    /// <summary>
    /// Runs a test on the windows' thread after wiping the registry keys, files and mail that the
    /// program keeps, and closes what it started.
    /// </summary>
    public static void Test(Action body)
    {
        Exception error = null;
        ManualResetEventSlim done = new ManualResetEventSlim();
        work.Add(() =>
        {
            try
            {
                Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\WindowsSecureLib", false);
                Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\AuthenificateWin32", false);
                Registry.CurrentUser.CreateSubKey(RunKey).DeleteValue(RunName, false);
                File.Delete(SettingsFile);
                File.Delete(ReadList);
                foreach (string message in Directory.GetFiles(Mailbox, "*", SearchOption.AllDirectories))
                {
                    File.Delete(message);
                }
                body();
            }
            catch (Exception e)
            {
                error = e;
            }
            finally
            {
                foreach (myMainForm form in started)
                {
                    form.sysTrayIcon.Dispose();
                    form.mNotify?.Dispose();
                    form.Dispose();
                }
                started.Clear();
                done.Set();
            }
        });
        done.Wait();
        if (error != null)
        {
            ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    public const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
    public const string RunName = "IxdaTia Mail Notifier Demo";

    public static object RunEntry()
    {
        return Registry.CurrentUser.OpenSubKey(RunKey).GetValue(RunName);
    }

    /// <summary>
    /// Starts the main form as Program.Main does and waits for the first check.
    /// </summary>
    public static myMainForm Start()
    {
        myMainForm form = new myMainForm();
        started.Add(form);
        if (!form.IsDisposed)
        {
            // Application.Run shows the form, minimized, which hides it to the tray.
            form.Show();
            WaitFor(form, "checkMailWorker");
        }
        return form;
    }

    /// <summary>
    /// Pumps the windows' messages until the named BackgroundWorker of the form is done.
    /// </summary>
    public static void WaitFor(object form, string worker)
    {
        System.ComponentModel.BackgroundWorker w = Get<System.ComponentModel.BackgroundWorker>(form, worker);
        Pump(() => !w.IsBusy, 20000);
    }

    public static bool Pump(Func<bool> until, int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!until() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return until();
    }

    public static void CheckMail(myMainForm form)
    {
        Click(form, "checkMailToolStripMenuItem");
        WaitFor(form, "checkMailWorker");
        WaitFor(form, "playSoundWorker");
    }

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    public static void Call(object owner, string method, params object[] arguments)
    {
        owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, arguments);
    }

    /// <summary>
    /// Clicks the named button, menu item or link of a form or page.
    /// </summary>
    public static void Click(object owner, string control)
    {
        object target = Get<object>(owner, control);
        if (target is ToolStripItem)
        {
            ((ToolStripItem)target).PerformClick();
        }
        else if (target is LinkLabel)
        {
            Call(owner, control + "_LinkClicked", target, null);
        }
        else
        {
            ((Button)target).PerformClick();
        }
    }

    public static void Type(object page, string control, string text)
    {
        Get<Control>(page, control).Text = text;
    }

    /// <summary>
    /// Opens the settings window by a tray double-click and shows the page of the named menu item.
    /// </summary>
    public static Control OpenPage(myMainForm form, string menuItem, string page)
    {
        Call(form, "sysTrayIcon_MouseDoubleClick", null, null);
        Call(Get<Control>(form, menuItem), "OnClick", EventArgs.Empty);
        return Get<Control>(form, page);
    }

    /// <summary>
    /// Saves an account on the Accounts page.
    /// </summary>
    public static void SaveAccount(myMainForm form, string name, string password, int port, string connectionType)
    {
        Control page = OpenPage(form, "menuAccounts", "aControl");
        Type(page, "accountNameEdit", name);
        Type(page, "pop3Edit", "127.0.0.1");
        Type(page, "portField", port.ToString());
        Type(page, "usernameEdit", "test");
        Type(page, "passEdit", password);
        Get<ComboBox>(page, "connectionTypeCombo").SelectedItem = connectionType;
        Click(page, "saveAccountChanges");
    }

    public static void Deliver(string from)
    {
        delivered++;
        File.WriteAllText(Mailbox + "new/" + DateTime.Now.Ticks + "." + delivered + ".test", "From: " + from + "\r\nTo: test@localhost\r\nSubject: Hello\r\n\r\nHello.\r\n");
    }

    /// <summary>
    /// Runs the action and closes the dialog that it shows; returns the dialog's caption and, for
    /// a message box, its text.
    /// </summary>
    public static string AnswerDialog(Action action)
    {
        string shown = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 100;
        timer.Tick += (sender, e) =>
        {
            foreach (Form dialog in Application.OpenForms)
            {
                if (dialog.Modal)
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown = dialog.Text + ": " + text?.GetValue(dialog);
                    timer.Stop();
                    dialog.Close();
                    return;
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
        return shown;
    }

    [DllImport("libc")]
    static extern int dup(int fd);
    [DllImport("libc")]
    static extern int dup2(int fd, int fd2);
    [DllImport("libc")]
    static extern int close(int fd);

    /// <summary>
    /// Runs the action and returns what native code wrote to standard error meanwhile.
    /// </summary>
    public static string StandardError(Action action)
    {
        string file = Path.GetTempFileName();
        int saved = dup(2);
        using (FileStream capture = new FileStream(file, FileMode.Create))
        {
            dup2((int)capture.SafeFileHandle.DangerousGetHandle(), 2);
            try
            {
                action();
            }
            finally
            {
                dup2(saved, 2);
                close(saved);
            }
        }
        return File.ReadAllText(file);
    }
}
