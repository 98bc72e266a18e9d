namespace WizardFramework
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// The start: frmMain shows the splash and runs the licence and user-card checks while it is
        /// built; a first start whose user card is cancelled leaves it closed, and then nothing runs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain main = new frmMain();
            if (!main.IsDisposed)
                Application.Run(main);
        }
    }
}
