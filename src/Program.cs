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
        }
    }
}
