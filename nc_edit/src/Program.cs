/*
 * Sets the culture through CustomCulture, copies the stored update setting into the shared
 * variable class, then runs Form1 in the message loop.
 */
using System;
using System.Windows.Forms;

namespace nc_edit
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            CustomCulture.SetCommaToPoint();
            variable.update_test = Properties.Settings.Default.update_test;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
