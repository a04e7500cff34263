/*
 * Sets up Form1's shared parameter panel for a slot-shaped entry. It writes the captions, shows
 * slots 1, 2, 3, 5 and 6 with their inputs, and hides slot 4 and slots 7 to 9. It also shows the
 * path-correction controls and limits the two centre inputs to the machine travel. All access goes
 * through the form reference stored by Initialize, which must run first.
 */
using System.Windows.Forms;
using Utilities.Common;

namespace nc_edit
{
    class G_code_langloch
    {
        static Form1 oki_zugriff_Form1;
        public static void Initialize(Form1 oki_my_Form1)
        {
            oki_zugriff_Form1 = oki_my_Form1;
        }
        public static void disp_langloch(string art)
        {
            oki_zugriff_Form1.lb_par_1.Text = "X-Mitte"; oki_zugriff_Form1.lb_par_2.Text = "Y-Mitte"; oki_zugriff_Form1.lb_par_3.Text = "X-Breite";
            oki_zugriff_Form1.lb_par_4.Text = "lb_par_4"; oki_zugriff_Form1.lb_par_5.Text = "Durchmesser"; oki_zugriff_Form1.lb_par_6.Text = "Winkel";
            // Slot 7 is captioned but stays hidden, as does slot 4, so the visible inputs are not
            // contiguous: diameter and angle sit in slots 5 and 6.
            oki_zugriff_Form1.lb_par_7.Text = "rund"; oki_zugriff_Form1.lb_par_8.Text = "lb_par_8"; oki_zugriff_Form1.lb_par_9.Text = "lb_par_9";

            oki_zugriff_Form1.lb_bahn_korrektur.Text = "Bahn Korrektur";


            oki_zugriff_Form1.lb_par_1.Visible = true; oki_zugriff_Form1.lb_par_2.Visible = true; oki_zugriff_Form1.lb_par_3.Visible = true;
            oki_zugriff_Form1.lb_par_4.Visible = false; oki_zugriff_Form1.lb_par_5.Visible = true; oki_zugriff_Form1.lb_par_6.Visible = true;
            oki_zugriff_Form1.lb_par_7.Visible = false; oki_zugriff_Form1.lb_par_8.Visible = false; oki_zugriff_Form1.lb_par_9.Visible = false;

            oki_zugriff_Form1.lb_bahn_korrektur.Visible = true;

            // Maximum is set before Minimum. NumericUpDown lowers Minimum when a new Maximum falls
            // below it, and setting Minimum to 0 afterwards leaves the range at 0 to the travel.
            oki_zugriff_Form1.numeric_par_1.Maximum = konstanten.MF70_Verfahweg_x;
            oki_zugriff_Form1.numeric_par_1.Minimum = 0;
            oki_zugriff_Form1.numeric_par_2.Maximum = konstanten.MF70_Verfahweg_y;
            oki_zugriff_Form1.numeric_par_2.Minimum = 0;

            oki_zugriff_Form1.numeric_par_1.Visible = true; oki_zugriff_Form1.numeric_par_2.Visible = true; oki_zugriff_Form1.numeric_par_3.Visible = true;
            oki_zugriff_Form1.numeric_par_4.Visible = false; oki_zugriff_Form1.numeric_par_5.Visible = true; oki_zugriff_Form1.numeric_par_6.Visible = true;
            oki_zugriff_Form1.numeric_par_7.Visible = false; oki_zugriff_Form1.numeric_par_8.Visible = false; oki_zugriff_Form1.numeric_par_9.Visible = false;

            oki_zugriff_Form1.cb_korrektur.Visible = true;
        }
    }
}
