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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
