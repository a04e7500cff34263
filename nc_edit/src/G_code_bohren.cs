/*
 * Sets up Form1's shared parameter panel for a drilling entry. disp_bohren_init zeroes the first
 * two numeric inputs and caps them at the machine travel in X and Y. disp_bohren captions slots 1
 * and 2 as centre coordinates and shows only those two and the tool-diameter input, hiding the
 * other seven slots and the path-correction controls. Initialize must run before either method,
 * because both work through the form reference it stores.
 */
using System;
using System.Windows.Forms; 
using Utilities.Common;

namespace nc_edit
{
    public class G_code_bohren
    {
        /// <summary>
        /// Set only by Initialize; until then it is null, and any call to the disp methods throws a
        /// NullReferenceException.
        /// </summary>
        static Form1 oki_zugriff_Form1;
        public static void Initialize(Form1 oki_my_Form1)
        {
            oki_zugriff_Form1 = oki_my_Form1;
        }
        public static void disp_bohren_init()
        {
            // Both values are zeroed before the limits change, so each input starts at 0 whatever
            // maximum is set next.
            oki_zugriff_Form1.numeric_par_1.Value = 0;
            oki_zugriff_Form1.numeric_par_2.Value = 0;
            oki_zugriff_Form1.numeric_par_1.Maximum = Convert.ToInt32(konstanten.MF70_Verfahweg_x);
            oki_zugriff_Form1.numeric_par_2.Maximum = Convert.ToInt32(konstanten.MF70_Verfahweg_y);
        }
        public static void disp_bohren(string art)
        {
            // Only slots 1 and 2 get captions here; labels 3 to 9 keep any text an earlier shape
            // wrote, which stays unseen because they are hidden below.
            oki_zugriff_Form1.lb_par_1.Text = "X-Mitte"; oki_zugriff_Form1.lb_par_2.Text = "Y-Mitte";
            oki_zugriff_Form1.lb_par_1.Visible = true;
            oki_zugriff_Form1.lb_par_2.Visible = true;
            oki_zugriff_Form1.lb_par_3.Visible = false;
            oki_zugriff_Form1.lb_par_4.Visible = false;
            oki_zugriff_Form1.lb_par_5.Visible = false;
            oki_zugriff_Form1.lb_par_6.Visible = false;
            oki_zugriff_Form1.lb_par_7.Visible = false;
            oki_zugriff_Form1.lb_par_8.Visible = false;
            oki_zugriff_Form1.lb_par_9.Visible = false;

            oki_zugriff_Form1.lb_bahn_korrektur.Visible = false;

            oki_zugriff_Form1.numeric_par_1.Maximum = konstanten.MF70_Verfahweg_x;
            oki_zugriff_Form1.numeric_par_1.Minimum = 0;
            oki_zugriff_Form1.numeric_par_2.Maximum = konstanten.MF70_Verfahweg_y;
            oki_zugriff_Form1.numeric_par_2.Minimum = 0;

            // Unlike the other shape panels, this one shows the tool-diameter input and keeps the
            // path-correction checkbox hidden.
            oki_zugriff_Form1.numeric_d_wz.Visible = true;
            oki_zugriff_Form1.numeric_par_1.Visible = true;
            oki_zugriff_Form1.numeric_par_2.Visible = true;
            oki_zugriff_Form1.numeric_par_3.Visible = false;
            oki_zugriff_Form1.numeric_par_4.Visible = false;
            oki_zugriff_Form1.numeric_par_5.Visible = false;
            oki_zugriff_Form1.numeric_par_6.Visible = false;
            oki_zugriff_Form1.numeric_par_7.Visible = false;
            oki_zugriff_Form1.numeric_par_8.Visible = false;
            oki_zugriff_Form1.numeric_par_9.Visible = false;

            oki_zugriff_Form1.cb_korrektur.Visible = false;
        }
    }
}
