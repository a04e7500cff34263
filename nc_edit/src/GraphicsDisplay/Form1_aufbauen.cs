/*
 * Lays out Form1's controls in scaled screen pixels, sizes the machine-bed drawing area, and turns
 * the parameter fields into shapes that are collected for drawing. InitFormAufbauen derives
 * variable.screen_scale and konstanten.bett_y. It then positions every control relative to
 * controls already placed, calls the Feld*_pos_* helpers, and finally calls ZeichneMaschinenbett.
 * The Add_ methods of ElementStore read screen_scale, bett_y and the numeric_par_* values to
 * compute screen coordinates. They append the new element to the shared Form1_aufbauen.store,
 * whose DrawAll draws elements in insertion order. Both classes keep their own static Form1
 * reference, so each Initialize must run before the methods that use it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using nc_edit.Properties;
using System.Collections.Generic;


namespace nc_edit.GraphicsDisplay
{
    /// <summary>
    /// Every member is static, so there is one layout state per process: the stored form, the
    /// layout helpers and the shared element store.
    /// </summary>
    public class Form1_aufbauen
    {
        /// <summary>
        /// Set only by Initialize and read by ZeichneMaschinenbett; until Initialize has run, that
        /// method and InitFormAufbauen, which ends by calling it, would dereference null.
        /// </summary>
        private static Form1 velrotro_zugriff_Form1;

        /// <summary>
        /// Must be called before InitFormAufbauen or ZeichneMaschinenbett; calling it again simply
        /// replaces the stored form.
        /// </summary>
        public static void Initialize(Form1 velrotro_my_Form1)
        {
            Form1_aufbauen.velrotro_zugriff_Form1 = velrotro_my_Form1;
        }

        //**************
        //  Methoden |
        //**************
        public static void ZeichneMaschinenbett(Color color)
        {
            // The same value 40*scale serves as both the top and left base. For example, at
            // screen_scale 1 and bett_y 520 the label's Top is 40 + (520 - 32) = 528 and its Left
            // is 40 - 23 = 17. bett_y itself is added unscaled.
            float var_bett_x = 40 * variable.screen_scale;
            // The drawing area's width is the X travel times the display scale times the screen
            // scale; it is truncated to whole pixels when the Size is built below.
            float var_bed_x = Convert.ToInt32(konstanten.MF70_Verfahweg_x) * konstanten.disp_window_scale * variable.screen_scale;
            // The height uses the Y travel plus 2 before scaling, so the area is two travel units
            // taller than the Y travel alone.
            float var_bed_y = Convert.ToInt32(konstanten.MF70_Verfahweg_y + 2) * konstanten.disp_window_scale * variable.screen_scale;


            velrotro_zugriff_Form1.lb_Maschinenbett.Top = (int)(var_bett_x) + (int)(konstanten.bett_y - 32 * variable.screen_scale);
            velrotro_zugriff_Form1.lb_Maschinenbett.Left = (int)(var_bett_x) - (int)(23 * variable.screen_scale);
            velrotro_zugriff_Form1.lb_Maschinenbett.Text = "Maschinen Bett MF70";
            // The picture box sits directly under the label at the same X, offset by the label's
            // height plus its top and bottom margins. This is why the label must be positioned
            // first.
            velrotro_zugriff_Form1.pictureBox1.Location = new System.Drawing.Point(velrotro_zugriff_Form1.lb_Maschinenbett.Location.X, (velrotro_zugriff_Form1.lb_Maschinenbett.Location.Y + velrotro_zugriff_Form1.lb_Maschinenbett.Height + velrotro_zugriff_Form1.lb_Maschinenbett.Margin.Top + velrotro_zugriff_Form1.lb_Maschinenbett.Margin.Bottom));
            velrotro_zugriff_Form1.pictureBox1.Size = new Size((int)(var_bed_x), (int)(var_bed_y));
        }

        /// <summary>
        /// The order inside matters. The scale is computed before any position that uses it, and
        /// bett_y is set before ZeichneMaschinenbett reads it at the end. Feld1_pos_1 runs before
        /// the other Feld helpers, and ListBox1's width is fixed before the button column is placed
        /// from it.
        /// </summary>
        public static void InitFormAufbauen(Form1 velrotro_my_Form1)
        {
            // This only hides the two buttons and the G-code window; nothing in this method makes
            // them visible again when custom_mode is off.
            if (variable.custom_mode)
            {
                velrotro_my_Form1.button4.Visible = false;
                velrotro_my_Form1.button5.Visible = false;
                velrotro_my_Form1.G_Code_Fenster.Visible = false;
            }
            // For example, a 3840×2160 screen with a 1920×720 form gives ratios 2 and 3; the
            // smaller, 2, is chosen below and then capped to 1.
            variable.screen_scale_x = variable.screen_breite / variable.Form1_breite;
            variable.screen_scale_y = variable.screen_höhe / variable.Form1_höhe;

            // Taking the smaller ratio keeps the scaled layout inside the screen in both
            // directions.
            if (variable.screen_scale_x < variable.screen_scale_y) variable.screen_scale = variable.screen_scale_x;
            if (variable.screen_scale_y < variable.screen_scale_x) variable.screen_scale = variable.screen_scale_y;
            // The cap means layout never grows beyond its design size, only shrinks on small
            // screens.
            if (variable.screen_scale > 1) variable.screen_scale = 1;


            if (velrotro_my_Form1.cb_mit_Feld1.Checked)
            {
                //400 und 480 mm Fixierfeld
                konstanten.bett_y = 520;


                // Each product is truncated to int separately, so at scale 1 the header sits at 40
                // - 28 = 12, and at scale 0.5 at 20 - 14 = 6.
                velrotro_my_Form1.label_mat.Top = (int)(40 * variable.screen_scale) - (int)(28 * variable.screen_scale);
                velrotro_my_Form1.label_mat.Left = (int)(40 * variable.screen_scale);
                velrotro_my_Form1.label_mat.Text = "Material";

                velrotro_my_Form1.label_mat_x.Top = velrotro_my_Form1.label_mat.Top + (int)(32 * variable.screen_scale);
                velrotro_my_Form1.label_mat_x.Left = velrotro_my_Form1.label_mat.Left;
                velrotro_my_Form1.label_mat_x.Text = "X [mm]";

                velrotro_my_Form1.label_mat_y.Top = velrotro_my_Form1.label_mat_x.Top;
                velrotro_my_Form1.label_mat_y.Left = velrotro_my_Form1.label_mat_x.Left + (int)(200 * variable.screen_scale);
                velrotro_my_Form1.label_mat_y.Text = "Y [mm]";

                velrotro_my_Form1.label_mat_z.Top = velrotro_my_Form1.label_mat_y.Top;
                velrotro_my_Form1.label_mat_z.Left = velrotro_my_Form1.label_mat_y.Left + (int)(200 * variable.screen_scale);
                velrotro_my_Form1.label_mat_z.Text = "Z [mm]";

                // The numeric row is at 72*scale, while the labels are at 12 + 32 = 44 at scale 1.
                // The inputs therefore sit 28 pixels below their labels.
                velrotro_my_Form1.numeric_mat_x.Top = (int)(40 * variable.screen_scale) + (int)(32 * variable.screen_scale);
                velrotro_my_Form1.numeric_mat_x.Left = velrotro_my_Form1.label_mat_x.Left;
                // Input widths are a fixed 62 pixels and are not multiplied by screen_scale,
                // unlike the offsets.
                velrotro_my_Form1.numeric_mat_x.Width = 62;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored setting
                // is outside the control's Minimum..Maximum, so those bounds must admit the saved
                // values.
                velrotro_my_Form1.numeric_mat_x.Value = Settings.Default.numeric_mat_x;

                velrotro_my_Form1.numeric_mat_y.Top = velrotro_my_Form1.numeric_mat_x.Top;
                velrotro_my_Form1.numeric_mat_y.Left = velrotro_my_Form1.label_mat_y.Left;
                velrotro_my_Form1.numeric_mat_y.Width = velrotro_my_Form1.numeric_mat_x.Width;
                velrotro_my_Form1.numeric_mat_y.Value = Settings.Default.numeric_mat_y;

                velrotro_my_Form1.numeric_mat_z.Top = velrotro_my_Form1.numeric_mat_x.Top;
                velrotro_my_Form1.numeric_mat_z.Left = velrotro_my_Form1.label_mat_z.Left;
                velrotro_my_Form1.numeric_mat_z.Width = velrotro_my_Form1.numeric_mat_x.Width;
                velrotro_my_Form1.numeric_mat_z.Value = Settings.Default.numeric_mat_z;

                //linie
                zeichnen.zeichne_oki_rechteck_mit_rundung(velrotro_my_Form1.label_mat.Left - (int)(20 * variable.screen_scale), velrotro_my_Form1.label_mat.Top + (int)(8 * variable.screen_scale), (int)(621 * variable.screen_scale), (int)(100 * variable.screen_scale), (int)(8 * variable.screen_scale), Color.Black);

                velrotro_my_Form1.label_mat.Visible = true;
                velrotro_my_Form1.label_mat_x.Visible = true;
                velrotro_my_Form1.label_mat_y.Visible = true;
                velrotro_my_Form1.label_mat_z.Visible = true;
                velrotro_my_Form1.numeric_mat_x.Visible = true;
                velrotro_my_Form1.numeric_mat_y.Visible = true;
                velrotro_my_Form1.numeric_mat_z.Visible = true;

            }
            // Without the material block the bed reference becomes 400. ZeichneMaschinenbett and
            // the Add_ methods read bett_y at call time, so a checkbox change takes effect only
            // after this method runs again.
            if (!velrotro_my_Form1.cb_mit_Feld1.Checked)
            {
                //400 mm
                konstanten.bett_y = 400;

                velrotro_my_Form1.label_mat.Visible = false;
                velrotro_my_Form1.label_mat_x.Visible = false;
                velrotro_my_Form1.label_mat_y.Visible = false;
                velrotro_my_Form1.label_mat_z.Visible = false;
                velrotro_my_Form1.numeric_mat_x.Visible = false;
                velrotro_my_Form1.numeric_mat_y.Visible = false;
                velrotro_my_Form1.numeric_mat_z.Visible = false;

            }


            //x,x start Y alles verschiebt sich je nach CheckBox Checked
            if (velrotro_my_Form1.cb_mit_Feld1.Checked)
            {
                // With the material block shown, the technology block starts 115 scaled below the
                // material header. The tool-diameter row starts 115 below the material axis
                // labels.
                velrotro_my_Form1.lb_technik.Top = velrotro_my_Form1.label_mat.Top + (int)(100 * variable.screen_scale) + (int)(15 * variable.screen_scale);
                velrotro_my_Form1.lb_d_wz.Top = velrotro_my_Form1.label_mat_x.Top + (int)(100 * variable.screen_scale) + (int)(15 * variable.screen_scale);
            }

            if (!velrotro_my_Form1.cb_mit_Feld1.Checked)
            {
                // Without the material block, the technology header takes the material header's
                // position (12 at scale 1). The diameter row is placed 32 below label_mat's
                // current Top.
                velrotro_my_Form1.lb_technik.Top = (int)(40 * variable.screen_scale) - (int)(28 * variable.screen_scale);
                velrotro_my_Form1.lb_d_wz.Top = velrotro_my_Form1.label_mat.Top + (int)(32 * variable.screen_scale);
            }

            velrotro_my_Form1.lb_technik.Left = (int)(40 * variable.screen_scale);
            velrotro_my_Form1.lb_technik.Text = "Technologie";

            velrotro_my_Form1.lb_d_wz.Left = (int)(40 * variable.screen_scale);
            velrotro_my_Form1.lb_d_wz.Text = "D Fräser [mm]";

            // The first technology row has four columns: diameter at 0, feed X/Y at +200, feed Z-
            // at +300 and feed Z+ at +400, all scaled from lb_d_wz.Left.
            velrotro_my_Form1.lb_feed_xy.Top = velrotro_my_Form1.lb_d_wz.Top;
            velrotro_my_Form1.lb_feed_xy.Left = velrotro_my_Form1.lb_d_wz.Left + (int)(200 * variable.screen_scale);
            velrotro_my_Form1.lb_feed_xy.Text = "Feed X/Y";

            velrotro_my_Form1.lb_feed_z_minus.Top = velrotro_my_Form1.lb_feed_xy.Top;
            velrotro_my_Form1.lb_feed_z_minus.Left = velrotro_my_Form1.lb_feed_xy.Left + (int)(100 * variable.screen_scale);
            velrotro_my_Form1.lb_feed_z_minus.Text = "Feed Z-";

            velrotro_my_Form1.lb_feed_z_plus.Top = velrotro_my_Form1.lb_feed_z_minus.Top;
            velrotro_my_Form1.lb_feed_z_plus.Left = velrotro_my_Form1.lb_feed_z_minus.Left + (int)(100 * variable.screen_scale);
            velrotro_my_Form1.lb_feed_z_plus.Text = "Feed Z+ [mm/min]";

            // The input row sits 32 scaled below the labels, and each input takes its column from
            // the label above it.
            velrotro_my_Form1.numeric_d_wz.Top = velrotro_my_Form1.lb_d_wz.Top + (int)(32 * variable.screen_scale);
            velrotro_my_Form1.numeric_d_wz.Left = velrotro_my_Form1.lb_d_wz.Left;
            velrotro_my_Form1.numeric_d_wz.Width = 62;
            velrotro_my_Form1.numeric_d_wz.Value = Settings.Default.numeric_d_wz;

            velrotro_my_Form1.numeric_f_xy.Top = velrotro_my_Form1.numeric_d_wz.Top;
            velrotro_my_Form1.numeric_f_xy.Left = velrotro_my_Form1.lb_feed_xy.Left;
            velrotro_my_Form1.numeric_f_xy.Width = velrotro_my_Form1.numeric_d_wz.Width;
            velrotro_my_Form1.numeric_f_xy.Value = Settings.Default.numeric_f_xy;

            velrotro_my_Form1.numeric_f_z_runter.Top = velrotro_my_Form1.numeric_f_xy.Top;
            velrotro_my_Form1.numeric_f_z_runter.Left = velrotro_my_Form1.lb_feed_z_minus.Left;
            velrotro_my_Form1.numeric_f_z_runter.Width = velrotro_my_Form1.numeric_f_xy.Width;
            velrotro_my_Form1.numeric_f_z_runter.Value = Settings.Default.numeric_f_z_runter;

            velrotro_my_Form1.numeric_f_z_hoch.Top = velrotro_my_Form1.numeric_f_z_runter.Top;
            velrotro_my_Form1.numeric_f_z_hoch.Left = velrotro_my_Form1.lb_feed_z_plus.Left;
            velrotro_my_Form1.numeric_f_z_hoch.Width = velrotro_my_Form1.numeric_f_z_runter.Width;
            velrotro_my_Form1.numeric_f_z_hoch.Value = Settings.Default.numeric_f_z_hoch;

            // The Z row is 66 below the diameter label and starts at +200, so its three columns
            // line up under the three feed columns.
            velrotro_my_Form1.lb_z_freifahr.Top = velrotro_my_Form1.lb_d_wz.Top + (int)(66 * variable.screen_scale);
            velrotro_my_Form1.lb_z_freifahr.Left = velrotro_my_Form1.lb_d_wz.Left + (int)(200 * variable.screen_scale);
            velrotro_my_Form1.lb_z_freifahr.Text = "Z frei";

            velrotro_my_Form1.lb_z_tief.Top = velrotro_my_Form1.lb_z_freifahr.Top;
            velrotro_my_Form1.lb_z_tief.Left = velrotro_my_Form1.lb_z_freifahr.Left + (int)(100 * variable.screen_scale);
            velrotro_my_Form1.lb_z_tief.Text = "Z-Tiefe";

            velrotro_my_Form1.lb_z_zustell.Top = velrotro_my_Form1.lb_z_tief.Top;
            velrotro_my_Form1.lb_z_zustell.Left = velrotro_my_Form1.lb_z_tief.Left + (int)(100 * variable.screen_scale);
            velrotro_my_Form1.lb_z_zustell.Text = "Z-Zustellung [mm]";

            // Here the inputs are only 26 scaled below their labels, not 32 as in the row above.
            velrotro_my_Form1.numeric_z_freifahr.Top = velrotro_my_Form1.lb_z_freifahr.Top + (int)(26 * variable.screen_scale);
            velrotro_my_Form1.numeric_z_freifahr.Left = velrotro_my_Form1.lb_z_freifahr.Left;
            velrotro_my_Form1.numeric_z_freifahr.Width = 62;
            velrotro_my_Form1.numeric_z_freifahr.Value = Settings.Default.numeric_z_freifahr;

            velrotro_my_Form1.numeric_z_tiefe.Top = velrotro_my_Form1.numeric_z_freifahr.Top;
            velrotro_my_Form1.numeric_z_tiefe.Left = velrotro_my_Form1.numeric_z_freifahr.Left + (int)(100 * variable.screen_scale);
            velrotro_my_Form1.numeric_z_tiefe.Width = 62;
            velrotro_my_Form1.numeric_z_tiefe.Value = Settings.Default.numeric_z_tiefe;

            velrotro_my_Form1.numeric_z_zustellung.Top = velrotro_my_Form1.numeric_z_tiefe.Top;
            velrotro_my_Form1.numeric_z_zustellung.Left = velrotro_my_Form1.numeric_z_tiefe.Left + (int)(100 * variable.screen_scale);
            velrotro_my_Form1.numeric_z_zustellung.Width = 62;
            velrotro_my_Form1.numeric_z_zustellung.Value = Settings.Default.numeric_z_zustellung;

            // The processing header is tied to lb_technik, so it follows the technology block in
            // both checkbox states: 195 scaled further down.
            velrotro_my_Form1.lb_bearbeit.Top = velrotro_my_Form1.lb_technik.Top + (int)(180 * variable.screen_scale) + (int)(15 * variable.screen_scale);
            velrotro_my_Form1.lb_bearbeit.Left = (int)(40 * variable.screen_scale);
            // If nothing is selected, Convert.ToString on a null SelectedItem yields an empty
            // string, so the header shows only the prefix.
            velrotro_my_Form1.lb_bearbeit.Text = "Bearbeitung  " + Convert.ToString(velrotro_my_Form1.cb_bearbeitung_art.SelectedItem);

            velrotro_my_Form1.lb_meine_bearbeitung.Top = velrotro_my_Form1.label_mat.Top;
            // The column starts 15 right of the 621 wide frame of the left column, both scaled.
            velrotro_my_Form1.lb_meine_bearbeitung.Left = velrotro_my_Form1.label_mat.Left + (int)(621 * variable.screen_scale) + (int)(15 * variable.screen_scale);
            velrotro_my_Form1.lb_meine_bearbeitung.Text = "meine Bearbeitung  ";

            // This label is pinned at 40 scaled, independent of the checkbox.
            velrotro_my_Form1.lb_art_der_bearbeitung.Top = (int)(40 * variable.screen_scale);
            velrotro_my_Form1.lb_art_der_bearbeitung.Left = velrotro_my_Form1.lb_meine_bearbeitung.Left;

            velrotro_my_Form1.cb_bearbeitung_art.Top = velrotro_my_Form1.lb_art_der_bearbeitung.Top + (int)(22 * variable.screen_scale);
            velrotro_my_Form1.cb_bearbeitung_art.Left = velrotro_my_Form1.lb_meine_bearbeitung.Left;

            // The checkbox goes right of the combo box: its X is the box's X plus its Width plus
            // its left margin plus 3, on the same Y. The Width read here is the combo box's width
            // at this point, before 150 is assigned further down.
            velrotro_my_Form1.cb_mit_Feld1.Location = new System.Drawing.Point(velrotro_my_Form1.cb_bearbeitung_art.Location.X + velrotro_my_Form1.cb_bearbeitung_art.Size.Width + velrotro_my_Form1.cb_bearbeitung_art.Margin.Left + 3, velrotro_my_Form1.cb_bearbeitung_art.Location.Y);

            // The list header is 45 scaled below the combo box, and the list is 22 below that
            // header.
            velrotro_my_Form1.lb_bearbeitungen.Top = velrotro_my_Form1.cb_bearbeitung_art.Top + (int)(45 * variable.screen_scale);
            velrotro_my_Form1.lb_bearbeitungen.Left = velrotro_my_Form1.cb_bearbeitung_art.Left;

            velrotro_my_Form1.ListBox1.Top = velrotro_my_Form1.lb_bearbeitungen.Top + (int)(22 * variable.screen_scale);
            velrotro_my_Form1.ListBox1.Left = velrotro_my_Form1.lb_bearbeitungen.Left;
            // With IntegralHeight off, the list keeps exactly 347 scaled pixels instead of being
            // rounded to a whole number of rows.
            velrotro_my_Form1.ListBox1.IntegralHeight = false;
            velrotro_my_Form1.ListBox1.Height = (int)(347 * variable.screen_scale);

            // The combo box width is a fixed 150 pixels, not scaled.
            velrotro_my_Form1.cb_bearbeitung_art.Width = 150;

            // The list is as wide as the combo box and must follow the line above. The button
            // column's Left is then computed from this width.
            velrotro_my_Form1.ListBox1.Width = velrotro_my_Form1.cb_bearbeitung_art.Width;


            // Feld1_pos_1 must come first because it writes konstanten.Feld_1_Top and Feld_1_Left,
            // which all the other Feld helpers read. Feld5_pos_5 and Feld6_pos_6 must run before
            // the correction controls below copy positions from lb_par_5 and lb_par_6.
            Feld1_pos_1(velrotro_my_Form1);
            Feld2_pos_2(velrotro_my_Form1);
            Feld3_pos_3(velrotro_my_Form1);
            Feld4_pos_4(velrotro_my_Form1);
            Feld5_pos_5(velrotro_my_Form1);
            Feld6_pos_6(velrotro_my_Form1);
            Feld7_pos_7(velrotro_my_Form1);
            Feld8_pos_8(velrotro_my_Form1);
            Feld9_pos_9(velrotro_my_Form1);

            // The path-correction label and its combo box use the fifth column of the second
            // parameter row. The Feld6..Feld9 helpers fill only columns 0 to 300 of that row.
            velrotro_my_Form1.lb_bahn_korrektur.Top = velrotro_my_Form1.lb_par_6.Top;
            velrotro_my_Form1.lb_bahn_korrektur.Left = velrotro_my_Form1.lb_par_5.Left;
            velrotro_my_Form1.cb_korrektur.Top = velrotro_my_Form1.lb_bahn_korrektur.Top + (int)(26 * variable.screen_scale);
            velrotro_my_Form1.cb_korrektur.Left = velrotro_my_Form1.lb_bahn_korrektur.Left;


            // The button column starts 10 scaled right of the list's right edge. It has nine
            // buttons, 28 high and spaced 40 apart. At scale 1 the last button's Top is the list's
            // Top + 320, within the list's 347 height.
            velrotro_my_Form1.bt_load.Top = velrotro_my_Form1.ListBox1.Top;
            velrotro_my_Form1.bt_load.Left = velrotro_my_Form1.ListBox1.Left + velrotro_my_Form1.ListBox1.Width + (int)(10 * variable.screen_scale);
            velrotro_my_Form1.bt_load.Height = (int)(28 * variable.screen_scale);
            velrotro_my_Form1.bt_load.Width = (int)(170 * variable.screen_scale);

            // Each button copies its Height and Width from the one above, so changing bt_load's
            // size changes the whole column.
            velrotro_my_Form1.bt_add.Top = velrotro_my_Form1.bt_load.Top + (int)(40 * variable.screen_scale);
            velrotro_my_Form1.bt_add.Left = velrotro_my_Form1.bt_load.Left;
            velrotro_my_Form1.bt_add.Height = velrotro_my_Form1.bt_load.Height;
            velrotro_my_Form1.bt_add.Width = velrotro_my_Form1.bt_load.Width;

            velrotro_my_Form1.bt_delete.Top = velrotro_my_Form1.bt_add.Top + (int)(40 * variable.screen_scale);
            velrotro_my_Form1.bt_delete.Left = velrotro_my_Form1.bt_add.Left;
            velrotro_my_Form1.bt_delete.Height = velrotro_my_Form1.bt_add.Height;
            velrotro_my_Form1.bt_delete.Width = velrotro_my_Form1.bt_add.Width;
            velrotro_my_Form1.bt_insert.Top = velrotro_my_Form1.bt_delete.Top + (int)(40 * variable.screen_scale);
            velrotro_my_Form1.bt_insert.Left = velrotro_my_Form1.bt_delete.Left;
            velrotro_my_Form1.bt_insert.Height = velrotro_my_Form1.bt_delete.Height;
            velrotro_my_Form1.bt_insert.Width = velrotro_my_Form1.bt_delete.Width;
            velrotro_my_Form1.bt_edit_save.Top = velrotro_my_Form1.bt_insert.Top + (int)(40 * variable.screen_scale);
            velrotro_my_Form1.bt_edit_save.Left = velrotro_my_Form1.bt_insert.Left;
            velrotro_my_Form1.bt_edit_save.Height = velrotro_my_Form1.bt_insert.Height;
            velrotro_my_Form1.bt_edit_save.Width = velrotro_my_Form1.bt_insert.Width;

            velrotro_my_Form1.bt_hoch.Top = velrotro_my_Form1.bt_edit_save.Top + (int)(40 * variable.screen_scale);
            velrotro_my_Form1.bt_hoch.Left = velrotro_my_Form1.bt_edit_save.Left;
            velrotro_my_Form1.bt_hoch.Height = velrotro_my_Form1.bt_edit_save.Height;
            velrotro_my_Form1.bt_hoch.Width = velrotro_my_Form1.bt_edit_save.Width;
            velrotro_my_Form1.bt_runter.Top = velrotro_my_Form1.bt_hoch.Top + (int)(40 * variable.screen_scale);
            velrotro_my_Form1.bt_runter.Left = velrotro_my_Form1.bt_hoch.Left;
            velrotro_my_Form1.bt_runter.Height = velrotro_my_Form1.bt_hoch.Height;
            velrotro_my_Form1.bt_runter.Width = velrotro_my_Form1.bt_hoch.Width;
            velrotro_my_Form1.bt_zwischenablage.Top = velrotro_my_Form1.bt_runter.Top + (int)(40 * variable.screen_scale);
            velrotro_my_Form1.bt_zwischenablage.Left = velrotro_my_Form1.bt_runter.Left;
            velrotro_my_Form1.bt_zwischenablage.Height = velrotro_my_Form1.bt_runter.Height;
            velrotro_my_Form1.bt_zwischenablage.Width = velrotro_my_Form1.bt_runter.Width;
            velrotro_my_Form1.bt_save.Top = velrotro_my_Form1.bt_zwischenablage.Top + (int)(40 * variable.screen_scale);
            velrotro_my_Form1.bt_save.Left = velrotro_my_Form1.bt_zwischenablage.Left;
            velrotro_my_Form1.bt_save.Height = velrotro_my_Form1.bt_zwischenablage.Height;
            velrotro_my_Form1.bt_save.Width = velrotro_my_Form1.bt_zwischenablage.Width;

            // This is called last because it reads bett_y, which is set earlier in this method,
            // and because it uses the Form1 stored by Initialize.
            ZeichneMaschinenbett(Color.LightSeaGreen);
        }

        /// <summary>
        /// For example, with lb_d_wz.Top 156 at scale 1, the first parameter row's labels sit at
        /// 156 + 180 + 24 = 360 and its inputs at 386. The row's origin is saved in konstanten for
        /// the other helpers, so lb_d_wz must already be placed.
        /// </summary>
        public static void Feld1_pos_1(Form1 velrotro_my_Form1)
        {
            konstanten.Feld_1_Top = velrotro_my_Form1.lb_d_wz.Top + (int)(180 * variable.screen_scale) + (int)(24 * variable.screen_scale);
            konstanten.Feld_1_Left = velrotro_my_Form1.lb_d_wz.Left;

            velrotro_my_Form1.lb_par_1.Top = konstanten.Feld_1_Top;
            velrotro_my_Form1.lb_par_1.Left = konstanten.Feld_1_Left;

            velrotro_my_Form1.numeric_par_1.Top = konstanten.Feld_1_Top + (int)(26 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_1.Left = konstanten.Feld_1_Left;
            velrotro_my_Form1.numeric_par_1.Width = 62;
        }

        /// <summary>
        /// The first parameter row steps 100 scaled per column: par_2 at +100, par_3 at +200, par_4
        /// at +300, par_5 at +400. Labels are at Feld_1_Top and inputs 26 below.
        /// </summary>
        public static void Feld2_pos_2(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_2.Top = konstanten.Feld_1_Top;
            velrotro_my_Form1.lb_par_2.Left = konstanten.Feld_1_Left + (int)(100 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_2.Top = konstanten.Feld_1_Top + (int)(26 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_2.Left = konstanten.Feld_1_Left + (int)(100 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_2.Width = 62;
        }

        public static void Feld3_pos_3(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_3.Top = konstanten.Feld_1_Top;
            velrotro_my_Form1.lb_par_3.Left = konstanten.Feld_1_Left + (int)(200 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_3.Top = konstanten.Feld_1_Top + (int)(26 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_3.Left = konstanten.Feld_1_Left + (int)(200 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_3.Width = 62;
        }

        public static void Feld4_pos_4(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_4.Top = konstanten.Feld_1_Top;
            velrotro_my_Form1.lb_par_4.Left = konstanten.Feld_1_Left + (int)(300 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_4.Top = konstanten.Feld_1_Top + (int)(26 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_4.Left = konstanten.Feld_1_Left + (int)(300 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_4.Width = 62;
        }

        public static void Feld5_pos_5(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_5.Top = konstanten.Feld_1_Top;
            velrotro_my_Form1.lb_par_5.Left = konstanten.Feld_1_Left + (int)(400 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_5.Top = konstanten.Feld_1_Top + (int)(26 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_5.Left = konstanten.Feld_1_Left + (int)(400 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_5.Width = 62;
        }

        /// <summary>
        /// The second parameter row puts labels 66 and inputs 92 below Feld_1_Top, with
        /// par_6..par_9 in columns 0, 100, 200 and 300.
        /// </summary>
        public static void Feld6_pos_6(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_6.Top = konstanten.Feld_1_Top + (int)(66 * variable.screen_scale);
            velrotro_my_Form1.lb_par_6.Left = konstanten.Feld_1_Left + (int)(0 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_6.Top = konstanten.Feld_1_Top + (int)(92 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_6.Left = konstanten.Feld_1_Left + (int)(0 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_6.Width = 62;
        }

        public static void Feld7_pos_7(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_7.Top = konstanten.Feld_1_Top + (int)(66 * variable.screen_scale);
            velrotro_my_Form1.lb_par_7.Left = konstanten.Feld_1_Left + (int)(100 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_7.Top = konstanten.Feld_1_Top + (int)(92 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_7.Left = konstanten.Feld_1_Left + (int)(100 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_7.Width = 62;
        }

        public static void Feld8_pos_8(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_8.Top = konstanten.Feld_1_Top + (int)(66 * variable.screen_scale);
            velrotro_my_Form1.lb_par_8.Left = konstanten.Feld_1_Left + (int)(200 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_8.Top = konstanten.Feld_1_Top + (int)(92 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_8.Left = konstanten.Feld_1_Left + (int)(200 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_8.Width = 62;
        }

        public static void Feld9_pos_9(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_9.Top = konstanten.Feld_1_Top + (int)(66 * variable.screen_scale);
            velrotro_my_Form1.lb_par_9.Left = konstanten.Feld_1_Left + (int)(300 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_9.Top = konstanten.Feld_1_Top + (int)(92 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_9.Left = konstanten.Feld_1_Left + (int)(300 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_9.Width = 62;
        }

        /// <summary>
        /// This variant moves par_5 into column 300, the slot Feld4_pos_4 gives par_4.
        /// InitFormAufbauen calls Feld5_pos_5 instead.
        /// </summary>
        public static void Feld5_pos_4(Form1 velrotro_my_Form1)
        {
            velrotro_my_Form1.lb_par_5.Top = konstanten.Feld_1_Top;
            velrotro_my_Form1.lb_par_5.Left = konstanten.Feld_1_Left + (int)(300 * variable.screen_scale);

            velrotro_my_Form1.numeric_par_5.Top = konstanten.Feld_1_Top + (int)(26 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_5.Left = konstanten.Feld_1_Left + (int)(300 * variable.screen_scale);
            velrotro_my_Form1.numeric_par_5.Width = 62;
        }

        //Store Elements
        public static ElementStore store = new ElementStore();
    }

    // Aufbewahrungsort jedes Elementes
    public class ElementStore
    {
        /// <summary>
        /// This is a separate reference from Form1_aufbauen's. ElementStore.Initialize must run
        /// before any Add_ method reads the parameter fields or calls CreateGraphics.
        /// </summary>
        private static Form1 velrotro_zugriff_Form1;
        public static void Initialize(Form1 velrotro_my_Form1)
        {
            ElementStore.velrotro_zugriff_Form1 = velrotro_my_Form1;
        }
        /// <summary>
        /// List order is drawing order; this class only appends, it never removes.
        /// </summary>
        public List<GeoElementBase> Elemente = new List<GeoElementBase>();

        public ElementStore() { }

        /// <summary>
        /// This is a different instance from Form1_aufbauen.store; the static Add_ methods below do
        /// not write to it.
        /// </summary>
        public static ElementStore store = new ElementStore();


        //****************************
        //  member function add
        //****************************
        public void Add(GeoElementBase element)
        {
            // No duplicate check: adding the same element twice makes DrawAll draw it twice.
            Elemente.Add(element);
        }
        //****************************
        //  member function drawall
        //****************************
        public void DrawAll()
        {

            // Elements draw in insertion order, so later shapes paint over earlier ones. Adding to
            // the list during this loop would make List<T> throw InvalidOperationException.
            foreach (GeoElementBase element in Elemente)
            {
                element.Draw();
            }
        }
        //****************
        //  Kreuz X |
        //****************
        public static void Add_Kreuz()
        {
            // X starts at 20 scaled (40 - 20) plus par_1 in display units. For example, with
            // screen_scale 1, disp_window_scale 2 and par_1 10, X is 20 + 20 = 40.
            float var_x;
            float var_y;

            //Startposition + korrektur Zeichnung + Form1 Verschiebung + Parameter
            var_x = 40 * variable.screen_scale - 20 * variable.screen_scale;
            // Convert.ToInt32 on a decimal rounds to the nearest integer with halves to even, so
            // 2.5 becomes 2 and 3.5 becomes 4 before scaling.
            var_x += Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_1.Value) * konstanten.disp_window_scale * variable.screen_scale;

            //Startposition + korrektur Zeichnung + Form1 Verschiebung
            var_y = 40 * variable.screen_scale + konstanten.bett_y + Convert.ToInt32(konstanten.MF70_Verfahweg_y) * konstanten.disp_window_scale * variable.screen_scale;
            // Subtracting par_2 makes larger Y values move up the screen, from a base line at 40s
            // + bett_y + Y travel. For example, at scale 1, disp_window_scale 2, bett_y 400, Y
            // travel 100 and par_2 30, Y is 40 + 400 + 200 - 60 = 580.
            var_y -= Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_2.Value) * konstanten.disp_window_scale * variable.screen_scale;

            // Neues Kreuz  zum Element hinzufügen
            Kreuz kreuz = new Kreuz(velrotro_zugriff_Form1.CreateGraphics(), (int)var_x, (int)var_y, (int)(15 * variable.screen_scale), Color.Red);

            // The cross is only stored here; this method does not call Draw, so it appears when
            // DrawAll runs on Form1_aufbauen.store.
            Form1_aufbauen.store.Add(kreuz);
        }
        //****************
        //  kreis C |
        //****************
        public static void Add_Kreis()
        {
            // Uses the same origin and Y flip as Add_Kreuz, with par_3 as the radius scaled by the
            // same factors.
            float var_x;
            float var_y;
            float var_r;

            //Startposition + korrektur Zeichnung + Form1 Verschiebung + Parameter
            var_x = 40 * variable.screen_scale - 20 * variable.screen_scale;
            var_x += Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_1.Value) * konstanten.disp_window_scale * variable.screen_scale;

            //Startposition + korrektur Zeichnung + Form1 Verschiebung
            var_y = 40 * variable.screen_scale + konstanten.bett_y + Convert.ToInt32(konstanten.MF70_Verfahweg_y) * konstanten.disp_window_scale * variable.screen_scale;
            var_y -= Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_2.Value) * konstanten.disp_window_scale * variable.screen_scale;

            //radius
            var_r = Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_3.Value) * konstanten.disp_window_scale * variable.screen_scale;

            // Neuen KREIS zur Liste hinzufügen
            Kreis kreis = new Kreis(velrotro_zugriff_Form1.CreateGraphics(), (int)var_x, (int)var_y, (int)var_r, Color.Red);

            Form1_aufbauen.store.Add(kreis);
        }
        //********************
        //  Rechteck 9 calc |
        //********************
        public static void Add_Rechteck()
        {
            // Uses the same origin and Y flip as Add_Kreuz, with par_3 as width and par_4 as
            // height, each rounded and scaled like the position.
            float var_x;
            float var_y;
            float var_b;
            float var_h;

            //Startposition + korrektur Zeichnung + Form1 Verschiebung + Parameter
            var_x = 40 * variable.screen_scale - 20 * variable.screen_scale;
            var_x += Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_1.Value) * konstanten.disp_window_scale * variable.screen_scale;

            //Startposition + korrektur Zeichnung + Form1 Verschiebung
            var_y = 40 * variable.screen_scale + konstanten.bett_y + Convert.ToInt32(konstanten.MF70_Verfahweg_y) * konstanten.disp_window_scale * variable.screen_scale;
            var_y -= Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_2.Value) * konstanten.disp_window_scale * variable.screen_scale;

            //breite
            var_b = Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_3.Value) * konstanten.disp_window_scale * variable.screen_scale;

            //hohe
            var_h = Convert.ToInt32(velrotro_zugriff_Form1.numeric_par_4.Value) * konstanten.disp_window_scale * variable.screen_scale;


            // Neues Rechteck zur Liste hinzufügen
            Rechteck rechteck = new Rechteck(velrotro_zugriff_Form1.CreateGraphics(), (int)var_x, (int)var_y, (int)var_b, (int)var_h, Color.Red);

            // Stored only, not drawn here; it appears with the next DrawAll on this shared store.
            Form1_aufbauen.store.Add(rechteck);
        }


    } // class

    /// <summary>
    /// Holds a circle's centre and radius in screen pixels plus its colour, and draws on the
    /// Graphics passed in at construction.
    /// </summary>
    public class Kreis : GeoElementBase
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int R { get; set; }

        public Color Farbe { get; set; }

        public Kreis(Graphics graphicObj, int x, int y, int r, Color color)
        {
            // The Graphics object is kept and reused by every Draw call, so the circle always
            // paints on the surface it was created for.
            GraphicObj = graphicObj;
            X = x;
            Y = y;
            R = r;
            Farbe = color;
        }

        //********************
        //  member funciton |
        //********************
        public override void Draw()
        {

            // Draws with the current property values, so changes to X, Y, R or Farbe show up on
            // the next Draw.
            zeichne_kreis(X, Y, R, Farbe);

        }

        //***************
        //  Kreis zeichnen |
        //***************
        public void zeichne_kreis(int mitte_x, int mitte_y, int radius, Color Farbe)

        {
            // A one-pixel pen in the element's colour, disposed right after the single ellipse
            // call.
            Pen myPen = new Pen(Farbe, 1);
            // The ellipse's bounding square starts at centre minus radius with side 2R. For
            // example, centre (100, 50) and radius 10 give the rectangle (90, 40, 20, 20).
            GraphicObj.DrawEllipse(myPen, mitte_x - radius, mitte_y - radius, radius * 2, radius * 2);
            myPen.Dispose();
        }
    } // class
}//namespace
