using System;
using System.Windows.Forms;
using WinUI.Forms;

namespace WinUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LandingForm landingForm = new LandingForm();
            try
            {
                Application.Run(landingForm);
            }
            catch (ObjectDisposedException) when (landingForm.IsDisposed)
            {
                // Under Mono, Run throws when the form closes itself while loading, as LandingForm
                // does when the software is not activated.
            }
        }
    }
}
