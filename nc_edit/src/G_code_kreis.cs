/*
 * Sets up Form1's shared parameter panel for a circle. It captions all nine parameter labels and
 * shows slots 1 to 3 (centre X, centre Y, radius) with their inputs, hiding slots 4 to 9. It also
 * shows the path-correction label and checkbox and limits the centre inputs to the machine travel.
 * Initialize must be called with the form first, since disp_kreis reads the stored static
 * reference.
 */
using System.Windows.Forms;
using Utilities.Common;

namespace nc_edit
{
    public class G_code_kreis
    {
        static Form1 oki_zugriff_Form1;
        public static void Initialize(Form1 oki_my_Form1)
        {
            oki_zugriff_Form1 = oki_my_Form1;
        }
        public static void disp_kreis(string art)
        {
            oki_zugriff_Form1.lb_par_1.Text = "X-Mitte"; oki_zugriff_Form1.lb_par_2.Text = "Y-Mitte"; oki_zugriff_Form1.lb_par_3.Text = "Radius";
            // Unused slots get their own control names as captions; they stay hidden below, so the
            // names never show.
            oki_zugriff_Form1.lb_par_4.Text = "lb_par_4"; oki_zugriff_Form1.lb_par_5.Text = "lb_par_5"; oki_zugriff_Form1.lb_par_6.Text = "lb_par_6";
            oki_zugriff_Form1.lb_par_7.Text = "lb_par_7"; oki_zugriff_Form1.lb_par_8.Text = "lb_par_8"; oki_zugriff_Form1.lb_par_9.Text = "lb_par_9";

            oki_zugriff_Form1.lb_bahn_korrektur.Text = "Bahn Korrektur";


            oki_zugriff_Form1.lb_par_1.Visible = true; oki_zugriff_Form1.lb_par_2.Visible = true; oki_zugriff_Form1.lb_par_3.Visible = true;
            oki_zugriff_Form1.lb_par_4.Visible = false; oki_zugriff_Form1.lb_par_5.Visible = false; oki_zugriff_Form1.lb_par_6.Visible = false;
            oki_zugriff_Form1.lb_par_7.Visible = false; oki_zugriff_Form1.lb_par_8.Visible = false; oki_zugriff_Form1.lb_par_9.Visible = false;

            oki_zugriff_Form1.lb_bahn_korrektur.Visible = true;

            // Input visibility matches the label visibility slot for slot, so every shown value
            // has a caption.
            oki_zugriff_Form1.numeric_par_1.Visible = true; oki_zugriff_Form1.numeric_par_2.Visible = true; oki_zugriff_Form1.numeric_par_3.Visible = true;
            oki_zugriff_Form1.numeric_par_4.Visible = false; oki_zugriff_Form1.numeric_par_5.Visible = false; oki_zugriff_Form1.numeric_par_6.Visible = false;
            oki_zugriff_Form1.numeric_par_7.Visible = false; oki_zugriff_Form1.numeric_par_8.Visible = false; oki_zugriff_Form1.numeric_par_9.Visible = false;

            oki_zugriff_Form1.cb_korrektur.Visible = true;

            // The centre inputs are limited to 0 up to the travel in X and Y; the radius input
            // keeps whatever range it already had.
            oki_zugriff_Form1.numeric_par_1.Maximum = konstanten.MF70_Verfahweg_x;
            oki_zugriff_Form1.numeric_par_1.Minimum = 0;
            oki_zugriff_Form1.numeric_par_2.Maximum = konstanten.MF70_Verfahweg_y;
            oki_zugriff_Form1.numeric_par_2.Minimum = 0;
        }
    }
}
