using System;
using System.Windows.Forms;

namespace SyteTra
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            myMainForm form = new myMainForm();
            // An expired demo has already closed the form in its constructor.
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
            // Mono's NotifyIcon does not join the form's components, so disposing the form leaves
            // it in the tray.
            form.sysTrayIcon.Dispose();
        }
    }
}
