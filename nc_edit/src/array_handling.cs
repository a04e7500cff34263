/*
 * Keeps a table of machining elements in sync with the form's input controls and with ListBox1.
 * The table is stored as parallel per-field arrays in variable.bearbeitung_elemente, where one
 * index is one row. schreibe_array_zeile copies the current control values into a row, and
 * display_array_zeile copies a row back into the controls and echoes a few fields to
 * G_Code_Fenster. The delete and move methods rearrange rows in place, and each ends by calling
 * ListBox_aus_array_aufbauen to refill ListBox1 from the arts. Those methods take a list index and
 * use it unchanged as an array index, so the list and the filled rows must line up from index 0.
 * Initialize has to run first, because every method reaches the form through the stored reference.
 */
using System;

namespace nc_edit
{
    /// <summary>
    /// All members are static, so every caller works on the one stored form reference and on the
    /// shared arrays in variable.
    /// </summary>
    public class array_handling
    {
        /// <summary>
        /// Form whose controls every method here reads or writes; it is null until Initialize runs,
        /// and any call that reaches a control before then throws a NullReferenceException.
        /// </summary>
        private static Form1 oki_zugriff_Form1;

        /// <summary>
        /// Stores the form for all later calls; calling it again replaces the reference, so every
        /// method then works on the new form.
        /// </summary>
        public static void Initialize(Form1 oki_my_Form1)
        {
            oki_zugriff_Form1 = oki_my_Form1;
        }
        /// <summary>
        /// Saves the form's current inputs into row zeile, overwriting whatever was there. The
        /// shared fields (tool diameter, the three feeds and the Z values) are always taken from
        /// the controls. Which of par_1 to par_9 come from controls and which come from the
        /// variable.last_par_* values depends on art. For an art matching none of the five names,
        /// only nummer, art and the shared fields are written, and the par and bahn_korrektur
        /// entries keep their old values.
        /// </summary>
        public static void schreibe_array_zeile(string art, int zeile)
        {
            // Appends the previous row index to nummer_2 and then drops the oldest entry, so the
            // list keeps its prior length. Example: with nummer_2 = [3, 4] and zeile = 7, it
            // becomes [3, 4, 6], and the result is [4, 6]. If nummer_2 was empty, it is empty
            // again afterwards.
            variable.bearbeitung_elemente.nummer_2.Add(zeile - 1);
            variable.bearbeitung_elemente.nummer_2.RemoveAt(0);

            // Stores the row's own index; the move methods carry this value along with the row, so
            // after a swap nummer[i] need not equal i.
            variable.bearbeitung_elemente.nummer[zeile] = zeile;
            variable.bearbeitung_elemente.art[zeile] = art;
            // Each control value is a decimal and is converted to double for the row arrays;
            // display_array_zeile converts it back when loading a row.
            variable.bearbeitung_elemente.wz_d[zeile] = (double)oki_zugriff_Form1.numeric_d_wz.Value;
            variable.bearbeitung_elemente.feed_xy[zeile] = (double)oki_zugriff_Form1.numeric_f_xy.Value;
            variable.bearbeitung_elemente.feed_z_minus[zeile] = (double)oki_zugriff_Form1.numeric_f_z_runter.Value;
            variable.bearbeitung_elemente.feed_z_plus[zeile] = (double)oki_zugriff_Form1.numeric_f_z_hoch.Value;
            variable.bearbeitung_elemente.z_frei[zeile] = (double)oki_zugriff_Form1.numeric_z_freifahr.Value;
            variable.bearbeitung_elemente.z_tief[zeile] = (double)oki_zugriff_Form1.numeric_z_tiefe.Value;
            variable.bearbeitung_elemente.z_zustell[zeile] = (double)oki_zugriff_Form1.numeric_z_zustellung.Value;
            // Bohren takes only par_1 and par_2 from the form; par_3 to par_9 get the last_par
            // values, and the path correction is fixed to "ohne" instead of the combo box choice.
            if (art == "Bohren")
            {
                variable.bearbeitung_elemente.par_1[zeile] = (double)oki_zugriff_Form1.numeric_par_1.Value;
                variable.bearbeitung_elemente.par_2[zeile] = (double)oki_zugriff_Form1.numeric_par_2.Value;
                variable.bearbeitung_elemente.par_3[zeile] = variable.last_par_3;
                variable.bearbeitung_elemente.par_4[zeile] = variable.last_par_4;
                variable.bearbeitung_elemente.par_5[zeile] = variable.last_par_5;
                variable.bearbeitung_elemente.par_6[zeile] = variable.last_par_6;
                variable.bearbeitung_elemente.par_7[zeile] = variable.last_par_7;
                variable.bearbeitung_elemente.par_8[zeile] = variable.last_par_8;
                variable.bearbeitung_elemente.par_9[zeile] = variable.last_par_9;
                variable.bearbeitung_elemente.bahn_korrektur[zeile] = "ohne";
            }
            // Kreis reads par_1 to par_3 from the form and fills par_4 to par_9 from last_par_4 to
            // last_par_9.
            if (art == "Kreis")
            {
                variable.bearbeitung_elemente.par_1[zeile] = (double)oki_zugriff_Form1.numeric_par_1.Value;
                variable.bearbeitung_elemente.par_2[zeile] = (double)oki_zugriff_Form1.numeric_par_2.Value;
                variable.bearbeitung_elemente.par_3[zeile] = (double)oki_zugriff_Form1.numeric_par_3.Value;
                variable.bearbeitung_elemente.par_4[zeile] = variable.last_par_4;
                variable.bearbeitung_elemente.par_5[zeile] = variable.last_par_5;
                variable.bearbeitung_elemente.par_6[zeile] = variable.last_par_6;
                variable.bearbeitung_elemente.par_7[zeile] = variable.last_par_7;
                variable.bearbeitung_elemente.par_8[zeile] = variable.last_par_8;
                variable.bearbeitung_elemente.par_9[zeile] = variable.last_par_9;
                // Convert.ToString of a null SelectedItem yields an empty string, so a row saved
                // with nothing selected stores "" rather than null.
                variable.bearbeitung_elemente.bahn_korrektur[zeile] = Convert.ToString(oki_zugriff_Form1.cb_korrektur.SelectedItem);
            }
            // Rechteck and Trapez take par_1 to par_7 from the form and only par_8 and par_9 from
            // last_par.
            if (art == "Rechteck")
            {
                variable.bearbeitung_elemente.par_1[zeile] = (double)oki_zugriff_Form1.numeric_par_1.Value;
                variable.bearbeitung_elemente.par_2[zeile] = (double)oki_zugriff_Form1.numeric_par_2.Value;
                variable.bearbeitung_elemente.par_3[zeile] = (double)oki_zugriff_Form1.numeric_par_3.Value;
                variable.bearbeitung_elemente.par_4[zeile] = (double)oki_zugriff_Form1.numeric_par_4.Value;
                variable.bearbeitung_elemente.par_5[zeile] = (double)oki_zugriff_Form1.numeric_par_5.Value;
                variable.bearbeitung_elemente.par_6[zeile] = (double)oki_zugriff_Form1.numeric_par_6.Value;
                variable.bearbeitung_elemente.par_7[zeile] = (double)oki_zugriff_Form1.numeric_par_7.Value;
                variable.bearbeitung_elemente.par_8[zeile] = variable.last_par_8;
                variable.bearbeitung_elemente.par_9[zeile] = variable.last_par_9;
                variable.bearbeitung_elemente.bahn_korrektur[zeile] = Convert.ToString(oki_zugriff_Form1.cb_korrektur.SelectedItem);
            }
            if (art == "Trapez")
            {
                variable.bearbeitung_elemente.par_1[zeile] = (double)oki_zugriff_Form1.numeric_par_1.Value;
                variable.bearbeitung_elemente.par_2[zeile] = (double)oki_zugriff_Form1.numeric_par_2.Value;
                variable.bearbeitung_elemente.par_3[zeile] = (double)oki_zugriff_Form1.numeric_par_3.Value;
                variable.bearbeitung_elemente.par_4[zeile] = (double)oki_zugriff_Form1.numeric_par_4.Value;
                variable.bearbeitung_elemente.par_5[zeile] = (double)oki_zugriff_Form1.numeric_par_5.Value;
                variable.bearbeitung_elemente.par_6[zeile] = (double)oki_zugriff_Form1.numeric_par_6.Value;
                variable.bearbeitung_elemente.par_7[zeile] = (double)oki_zugriff_Form1.numeric_par_7.Value;
                variable.bearbeitung_elemente.par_8[zeile] = variable.last_par_8;
                variable.bearbeitung_elemente.par_9[zeile] = variable.last_par_9;
                variable.bearbeitung_elemente.bahn_korrektur[zeile] = Convert.ToString(oki_zugriff_Form1.cb_korrektur.SelectedItem);
            }
            // Langloch skips the par_4 and par_7 controls and fills those two, together with par_8
            // and par_9, from last_par; display_array_zeile likewise leaves the par_4 and par_7
            // controls untouched for Langloch.
            if (art == "Langloch")
            {
                variable.bearbeitung_elemente.par_1[zeile] = (double)oki_zugriff_Form1.numeric_par_1.Value;
                variable.bearbeitung_elemente.par_2[zeile] = (double)oki_zugriff_Form1.numeric_par_2.Value;
                variable.bearbeitung_elemente.par_3[zeile] = (double)oki_zugriff_Form1.numeric_par_3.Value;
                variable.bearbeitung_elemente.par_4[zeile] = variable.last_par_4;
                variable.bearbeitung_elemente.par_5[zeile] = (double)oki_zugriff_Form1.numeric_par_5.Value;
                variable.bearbeitung_elemente.par_6[zeile] = (double)oki_zugriff_Form1.numeric_par_6.Value;
                variable.bearbeitung_elemente.par_7[zeile] = variable.last_par_7;
                variable.bearbeitung_elemente.par_8[zeile] = variable.last_par_8;
                variable.bearbeitung_elemente.par_9[zeile] = variable.last_par_9;
                variable.bearbeitung_elemente.bahn_korrektur[zeile] = Convert.ToString(oki_zugriff_Form1.cb_korrektur.SelectedItem);
            }
        }
        /// <summary>
        /// Loads row zeile back into the form. The branch is picked from the art argument, not from
        /// art[zeile], so the par controls are filled by the pattern of whatever art the caller
        /// passes. Setting NumericUpDown.Value outside the control's Minimum..Maximum throws
        /// ArgumentOutOfRangeException, so each stored value has to fit its control's range; only
        /// Rechteck par_4 is clamped here.
        /// </summary>
        public static void display_array_zeile(string art, int zeile)
        {
            // Echoes index, art, tool diameter and XY feed into G_Code_Fenster, each as a
            // "+"-prefixed line ending in CRLF. For example, row 2 with art "Kreis", diameter 6
            // and feed 800 adds "+2", "+Kreis", "+6" and "+800". The double values use the current
            // culture's default formatting.
            oki_zugriff_Form1.G_Code_Fenster.AppendText("+" + zeile.ToString() + "\r\n");
            oki_zugriff_Form1.G_Code_Fenster.AppendText("+" + variable.bearbeitung_elemente.art[zeile] + "\r\n");
            oki_zugriff_Form1.G_Code_Fenster.AppendText("+" + variable.bearbeitung_elemente.wz_d[zeile] + "\r\n");
            oki_zugriff_Form1.G_Code_Fenster.AppendText("+" + variable.bearbeitung_elemente.feed_xy[zeile] + "\r\n");
            // The shared fields are restored for every art, including arts that match none of the
            // branches below.
            oki_zugriff_Form1.numeric_d_wz.Value = (decimal)variable.bearbeitung_elemente.wz_d[zeile];
            oki_zugriff_Form1.numeric_f_xy.Value = (decimal)variable.bearbeitung_elemente.feed_xy[zeile];
            oki_zugriff_Form1.numeric_f_z_runter.Value = (decimal)variable.bearbeitung_elemente.feed_z_minus[zeile];
            oki_zugriff_Form1.numeric_f_z_hoch.Value = (decimal)variable.bearbeitung_elemente.feed_z_plus[zeile];

            oki_zugriff_Form1.numeric_z_freifahr.Value = (decimal)variable.bearbeitung_elemente.z_frei[zeile];
            oki_zugriff_Form1.numeric_z_tiefe.Value = (decimal)variable.bearbeitung_elemente.z_tief[zeile];
            oki_zugriff_Form1.numeric_z_zustellung.Value = (decimal)variable.bearbeitung_elemente.z_zustell[zeile];
            if (art == "Bohren")
            {
                oki_zugriff_Form1.numeric_par_1.Value = (decimal)variable.bearbeitung_elemente.par_1[zeile];
                oki_zugriff_Form1.numeric_par_2.Value = (decimal)variable.bearbeitung_elemente.par_2[zeile];
                // For Bohren the par_3 to par_9 controls are set from the current last_par values
                // rather than from the row, mirroring how schreibe_array_zeile filled those
                // fields.
                oki_zugriff_Form1.numeric_par_3.Value = (decimal)variable.last_par_3;
                oki_zugriff_Form1.numeric_par_4.Value = (decimal)variable.last_par_4;
                oki_zugriff_Form1.numeric_par_5.Value = (decimal)variable.last_par_5;
                oki_zugriff_Form1.numeric_par_6.Value = (decimal)variable.last_par_6;
                oki_zugriff_Form1.numeric_par_7.Value = (decimal)variable.last_par_7;
                oki_zugriff_Form1.numeric_par_8.Value = (decimal)variable.last_par_8;
                oki_zugriff_Form1.numeric_par_9.Value = (decimal)variable.last_par_9;
                oki_zugriff_Form1.cb_korrektur.SelectedItem = variable.bearbeitung_elemente.bahn_korrektur[zeile];
            }
            if (art == "Kreis")
            {
                oki_zugriff_Form1.numeric_par_1.Value = (decimal)variable.bearbeitung_elemente.par_1[zeile];
                oki_zugriff_Form1.numeric_par_2.Value = (decimal)variable.bearbeitung_elemente.par_2[zeile];
                oki_zugriff_Form1.numeric_par_3.Value = (decimal)variable.bearbeitung_elemente.par_3[zeile];
                oki_zugriff_Form1.numeric_par_4.Value = (decimal)variable.last_par_4;
                oki_zugriff_Form1.numeric_par_5.Value = (decimal)variable.last_par_5;
                oki_zugriff_Form1.numeric_par_6.Value = (decimal)variable.last_par_6;
                oki_zugriff_Form1.numeric_par_7.Value = (decimal)variable.last_par_7;
                oki_zugriff_Form1.numeric_par_8.Value = (decimal)variable.last_par_8;
                oki_zugriff_Form1.numeric_par_9.Value = (decimal)variable.last_par_9;
                oki_zugriff_Form1.cb_korrektur.SelectedItem = variable.bearbeitung_elemente.bahn_korrektur[zeile];
            }
            // Rechteck restores all nine par fields from the row, including par_8 and par_9, which
            // schreibe_array_zeile filled from last_par.
            if (art == "Rechteck")
            {
                oki_zugriff_Form1.numeric_par_1.Value = (decimal)variable.bearbeitung_elemente.par_1[zeile];
                oki_zugriff_Form1.numeric_par_2.Value = (decimal)variable.bearbeitung_elemente.par_2[zeile];
                oki_zugriff_Form1.numeric_par_3.Value = (decimal)variable.bearbeitung_elemente.par_3[zeile];
                // A stored par_4 below the control's Minimum is raised to that minimum first, so
                // the assignment below does not throw, and the array keeps the raised value
                // afterwards. For example, a stored 0 with Minimum 0.5 becomes 0.5 in both the
                // array and the control. Only the lower bound is checked.
                if (variable.bearbeitung_elemente.par_4[zeile] < (double)oki_zugriff_Form1.numeric_par_4.Minimum)
                {
                    variable.bearbeitung_elemente.par_4[zeile] = (double)oki_zugriff_Form1.numeric_par_4.Minimum;
                }
                oki_zugriff_Form1.numeric_par_4.Value = (decimal)variable.bearbeitung_elemente.par_4[zeile];
                oki_zugriff_Form1.numeric_par_5.Value = (decimal)variable.bearbeitung_elemente.par_5[zeile];
                oki_zugriff_Form1.numeric_par_6.Value = (decimal)variable.bearbeitung_elemente.par_6[zeile];
                oki_zugriff_Form1.numeric_par_7.Value = (decimal)variable.bearbeitung_elemente.par_7[zeile];
                oki_zugriff_Form1.numeric_par_8.Value = (decimal)variable.bearbeitung_elemente.par_8[zeile];
                oki_zugriff_Form1.numeric_par_9.Value = (decimal)variable.bearbeitung_elemente.par_9[zeile];
                oki_zugriff_Form1.cb_korrektur.SelectedItem = variable.bearbeitung_elemente.bahn_korrektur[zeile];
            }
            // Trapez restores all nine par fields from the row.
            if (art == "Trapez")
            {
                oki_zugriff_Form1.numeric_par_1.Value = (decimal)variable.bearbeitung_elemente.par_1[zeile];
                oki_zugriff_Form1.numeric_par_2.Value = (decimal)variable.bearbeitung_elemente.par_2[zeile];
                oki_zugriff_Form1.numeric_par_3.Value = (decimal)variable.bearbeitung_elemente.par_3[zeile];
                oki_zugriff_Form1.numeric_par_4.Value = (decimal)variable.bearbeitung_elemente.par_4[zeile];
                oki_zugriff_Form1.numeric_par_5.Value = (decimal)variable.bearbeitung_elemente.par_5[zeile];
                oki_zugriff_Form1.numeric_par_6.Value = (decimal)variable.bearbeitung_elemente.par_6[zeile];
                oki_zugriff_Form1.numeric_par_7.Value = (decimal)variable.bearbeitung_elemente.par_7[zeile];
                oki_zugriff_Form1.numeric_par_8.Value = (decimal)variable.bearbeitung_elemente.par_8[zeile];
                oki_zugriff_Form1.numeric_par_9.Value = (decimal)variable.bearbeitung_elemente.par_9[zeile];
                oki_zugriff_Form1.cb_korrektur.SelectedItem = variable.bearbeitung_elemente.bahn_korrektur[zeile];
            }
            // Langloch sets par_1 to par_3, par_5, par_6, par_8 and par_9; the par_4 and par_7
            // controls keep whatever they showed before.
            if (art == "Langloch")
            {
                oki_zugriff_Form1.numeric_par_1.Value = (decimal)variable.bearbeitung_elemente.par_1[zeile];
                oki_zugriff_Form1.numeric_par_2.Value = (decimal)variable.bearbeitung_elemente.par_2[zeile];
                oki_zugriff_Form1.numeric_par_3.Value = (decimal)variable.bearbeitung_elemente.par_3[zeile];
                oki_zugriff_Form1.numeric_par_5.Value = (decimal)variable.bearbeitung_elemente.par_5[zeile];
                oki_zugriff_Form1.numeric_par_6.Value = (decimal)variable.bearbeitung_elemente.par_6[zeile];
                oki_zugriff_Form1.numeric_par_8.Value = (decimal)variable.bearbeitung_elemente.par_8[zeile];
                oki_zugriff_Form1.numeric_par_9.Value = (decimal)variable.bearbeitung_elemente.par_9[zeile];
                oki_zugriff_Form1.cb_korrektur.SelectedItem = variable.bearbeitung_elemente.bahn_korrektur[zeile];
            }
        }
        /// <summary>
        /// Removes row nummer by copying each following row one place down. The loop visits every
        /// index from nummer to array_menge - 1 but copies only where art at that index is
        /// non-empty. Once the last filled row receives the empty row after it, its art becomes
        /// empty and later indices are skipped. Trace with arts [A, B, C, empty] and nummer 1:
        /// index 1 gets C, index 2 gets the empty row, and index 3 is skipped, leaving [A, C,
        /// empty]. nummer_2 is not touched.
        /// </summary>
        public static void lösche_array_zeile(int nummer)
        {
            // -1 is treated as no row: nothing changes and the list is not rebuilt.
            if (nummer == -1) return;
            for (int number = nummer; number < variable.array_menge; number++)
            {
                // An empty or null art marks a free slot; if the row at nummer is already empty,
                // no copying happens and the list is not rebuilt.
                if (!String.IsNullOrEmpty(variable.bearbeitung_elemente.art[number]))
                {
                    // Inside the loop number is below array_menge, so this test holds on every
                    // pass.
                    if (number + 1 <= variable.array_menge)
                    {
                        variable.bearbeitung_elemente.art[number] = variable.bearbeitung_elemente.art[number + 1];
                        variable.bearbeitung_elemente.wz_d[number] = variable.bearbeitung_elemente.wz_d[number + 1];
                        variable.bearbeitung_elemente.feed_xy[number] = variable.bearbeitung_elemente.feed_xy[number + 1];
                        variable.bearbeitung_elemente.feed_z_minus[number] = variable.bearbeitung_elemente.feed_z_minus[number + 1];
                        variable.bearbeitung_elemente.feed_z_plus[number] = variable.bearbeitung_elemente.feed_z_plus[number + 1];
                        variable.bearbeitung_elemente.z_frei[number] = variable.bearbeitung_elemente.z_frei[number + 1];
                        variable.bearbeitung_elemente.z_tief[number] = variable.bearbeitung_elemente.z_tief[number + 1];
                        variable.bearbeitung_elemente.z_zustell[number] = variable.bearbeitung_elemente.z_zustell[number + 1];
                        variable.bearbeitung_elemente.par_1[number] = variable.bearbeitung_elemente.par_1[number + 1];
                        variable.bearbeitung_elemente.par_2[number] = variable.bearbeitung_elemente.par_2[number + 1];
                        variable.bearbeitung_elemente.par_3[number] = variable.bearbeitung_elemente.par_3[number + 1];
                        variable.bearbeitung_elemente.par_4[number] = variable.bearbeitung_elemente.par_4[number + 1];
                        variable.bearbeitung_elemente.par_5[number] = variable.bearbeitung_elemente.par_5[number + 1];
                        variable.bearbeitung_elemente.par_6[number] = variable.bearbeitung_elemente.par_6[number + 1];
                        variable.bearbeitung_elemente.par_7[number] = variable.bearbeitung_elemente.par_7[number + 1];
                        variable.bearbeitung_elemente.par_8[number] = variable.bearbeitung_elemente.par_8[number + 1];
                        variable.bearbeitung_elemente.par_9[number] = variable.bearbeitung_elemente.par_9[number + 1];
                        // The nummer value moves with the row. If nummer matched the index before,
                        // the rows after the deleted one now hold a number one higher than their
                        // new index; after deleting row 1, the row now at 1 still holds nummer 2.
                        variable.bearbeitung_elemente.nummer[number] = variable.bearbeitung_elemente.nummer[number + 1];
                        variable.bearbeitung_elemente.bahn_korrektur[number] = variable.bearbeitung_elemente.bahn_korrektur[number + 1];
                        // The list is refilled after every single shift, so it is rebuilt once per
                        // moved row; only the final rebuild shows the completed shift.
                        ListBox_aus_array_aufbauen();
                    }
                }
            }
        }
        /// <summary>
        /// Swaps row nummer with the row above it, using slot 0 of bearbeitung_elemente_temp as
        /// scratch space, which is overwritten on every move. All fields, including nummer and art,
        /// move together.
        /// </summary>
        public static void schiebe_zeile_nach_oben(int nummer)
        {
            if (nummer == -1)
            {
                return;
            }
            // Row 0 has nothing above it, so it stays where it is.
            if (nummer == 0)
            {
                return;
            }
            // The order is save the upper row into scratch, copy row nummer up over it, then write
            // the saved row into nummer; doing the last two steps the other way round would lose
            // the upper row.
            variable.bearbeitung_elemente_temp.nummer[0] = variable.bearbeitung_elemente.nummer[nummer - 1];
            variable.bearbeitung_elemente_temp.art[0] = variable.bearbeitung_elemente.art[nummer - 1];
            variable.bearbeitung_elemente_temp.wz_d[0] = variable.bearbeitung_elemente.wz_d[nummer - 1];
            variable.bearbeitung_elemente_temp.feed_xy[0] = variable.bearbeitung_elemente.feed_xy[nummer - 1];
            variable.bearbeitung_elemente_temp.feed_z_minus[0] = variable.bearbeitung_elemente.feed_z_minus[nummer - 1];
            variable.bearbeitung_elemente_temp.feed_z_plus[0] = variable.bearbeitung_elemente.feed_z_plus[nummer - 1];
            variable.bearbeitung_elemente_temp.z_frei[0] = variable.bearbeitung_elemente.z_frei[nummer - 1];
            variable.bearbeitung_elemente_temp.z_tief[0] = variable.bearbeitung_elemente.z_tief[nummer - 1];
            variable.bearbeitung_elemente_temp.z_zustell[0] = variable.bearbeitung_elemente.z_zustell[nummer - 1];
            variable.bearbeitung_elemente_temp.par_1[0] = variable.bearbeitung_elemente.par_1[nummer - 1];
            variable.bearbeitung_elemente_temp.par_2[0] = variable.bearbeitung_elemente.par_2[nummer - 1];
            variable.bearbeitung_elemente_temp.par_3[0] = variable.bearbeitung_elemente.par_3[nummer - 1];
            variable.bearbeitung_elemente_temp.par_4[0] = variable.bearbeitung_elemente.par_4[nummer - 1];
            variable.bearbeitung_elemente_temp.par_5[0] = variable.bearbeitung_elemente.par_5[nummer - 1];
            variable.bearbeitung_elemente_temp.par_6[0] = variable.bearbeitung_elemente.par_6[nummer - 1];
            variable.bearbeitung_elemente_temp.par_7[0] = variable.bearbeitung_elemente.par_7[nummer - 1];
            variable.bearbeitung_elemente_temp.par_8[0] = variable.bearbeitung_elemente.par_8[nummer - 1];
            variable.bearbeitung_elemente_temp.par_9[0] = variable.bearbeitung_elemente.par_9[nummer - 1];
            variable.bearbeitung_elemente_temp.bahn_korrektur[0] = variable.bearbeitung_elemente.bahn_korrektur[nummer - 1];

            // Row nummer now also occupies nummer - 1; its old place at nummer is overwritten in
            // the next block.
            variable.bearbeitung_elemente.nummer[nummer - 1] = variable.bearbeitung_elemente.nummer[nummer];
            variable.bearbeitung_elemente.art[nummer - 1] = variable.bearbeitung_elemente.art[nummer];
            variable.bearbeitung_elemente.wz_d[nummer - 1] = variable.bearbeitung_elemente.wz_d[nummer];
            variable.bearbeitung_elemente.feed_xy[nummer - 1] = variable.bearbeitung_elemente.feed_xy[nummer];
            variable.bearbeitung_elemente.feed_z_minus[nummer - 1] = variable.bearbeitung_elemente.feed_z_minus[nummer];
            variable.bearbeitung_elemente.feed_z_plus[nummer - 1] = variable.bearbeitung_elemente.feed_z_plus[nummer];
            variable.bearbeitung_elemente.z_frei[nummer - 1] = variable.bearbeitung_elemente.z_frei[nummer];
            variable.bearbeitung_elemente.z_tief[nummer - 1] = variable.bearbeitung_elemente.z_tief[nummer];
            variable.bearbeitung_elemente.z_zustell[nummer - 1] = variable.bearbeitung_elemente.z_zustell[nummer];
            variable.bearbeitung_elemente.par_1[nummer - 1] = variable.bearbeitung_elemente.par_1[nummer];
            variable.bearbeitung_elemente.par_2[nummer - 1] = variable.bearbeitung_elemente.par_2[nummer];
            variable.bearbeitung_elemente.par_3[nummer - 1] = variable.bearbeitung_elemente.par_3[nummer];
            variable.bearbeitung_elemente.par_4[nummer - 1] = variable.bearbeitung_elemente.par_4[nummer];
            variable.bearbeitung_elemente.par_5[nummer - 1] = variable.bearbeitung_elemente.par_5[nummer];
            variable.bearbeitung_elemente.par_6[nummer - 1] = variable.bearbeitung_elemente.par_6[nummer];
            variable.bearbeitung_elemente.par_7[nummer - 1] = variable.bearbeitung_elemente.par_7[nummer];
            variable.bearbeitung_elemente.par_8[nummer - 1] = variable.bearbeitung_elemente.par_8[nummer];
            variable.bearbeitung_elemente.par_9[nummer - 1] = variable.bearbeitung_elemente.par_9[nummer];
            variable.bearbeitung_elemente.bahn_korrektur[nummer - 1] = variable.bearbeitung_elemente.bahn_korrektur[nummer];

            // Completes the swap; for example, arts [A, B, C] with nummer 2 become [A, C, B].
            variable.bearbeitung_elemente.nummer[nummer] = variable.bearbeitung_elemente_temp.nummer[0];
            variable.bearbeitung_elemente.art[nummer] = variable.bearbeitung_elemente_temp.art[0];
            variable.bearbeitung_elemente.wz_d[nummer] = variable.bearbeitung_elemente_temp.wz_d[0];
            variable.bearbeitung_elemente.feed_xy[nummer] = variable.bearbeitung_elemente_temp.feed_xy[0];
            variable.bearbeitung_elemente.feed_z_minus[nummer] = variable.bearbeitung_elemente_temp.feed_z_minus[0];
            variable.bearbeitung_elemente.feed_z_plus[nummer] = variable.bearbeitung_elemente_temp.feed_z_plus[0];
            variable.bearbeitung_elemente.z_frei[nummer] = variable.bearbeitung_elemente_temp.z_frei[0];
            variable.bearbeitung_elemente.z_tief[nummer] = variable.bearbeitung_elemente_temp.z_tief[0];
            variable.bearbeitung_elemente.z_zustell[nummer] = variable.bearbeitung_elemente_temp.z_zustell[0];
            variable.bearbeitung_elemente.par_1[nummer] = variable.bearbeitung_elemente_temp.par_1[0];
            variable.bearbeitung_elemente.par_2[nummer] = variable.bearbeitung_elemente_temp.par_2[0];
            variable.bearbeitung_elemente.par_3[nummer] = variable.bearbeitung_elemente_temp.par_3[0];
            variable.bearbeitung_elemente.par_4[nummer] = variable.bearbeitung_elemente_temp.par_4[0];
            variable.bearbeitung_elemente.par_5[nummer] = variable.bearbeitung_elemente_temp.par_5[0];
            variable.bearbeitung_elemente.par_6[nummer] = variable.bearbeitung_elemente_temp.par_6[0];
            variable.bearbeitung_elemente.par_7[nummer] = variable.bearbeitung_elemente_temp.par_7[0];
            variable.bearbeitung_elemente.par_8[nummer] = variable.bearbeitung_elemente_temp.par_8[0];
            variable.bearbeitung_elemente.par_9[nummer] = variable.bearbeitung_elemente_temp.par_9[0];
            variable.bearbeitung_elemente.bahn_korrektur[nummer] = variable.bearbeitung_elemente_temp.bahn_korrektur[0];
            // Refills ListBox1 in the new order; this method does not reselect the moved row.
            ListBox_aus_array_aufbauen();
        }
        /// <summary>
        /// Swaps row nummer with the row below it, mirroring schiebe_zeile_nach_oben with nummer +
        /// 1 in place of nummer - 1 and the same shared scratch slot.
        /// </summary>
        public static void schiebe_zeile_nach_unten(int nummer)
        {
            // The last movable row comes from ListBox1's item count, not from the arrays. With 3
            // listed rows number_max is 2, so row 2 stays put. With an empty list number_max is
            // -1, the same value the no-row check returns on.
            int number_max = oki_zugriff_Form1.ListBox1.Items.Count - 1;
            if (nummer == -1)
            {
                return;
            }
            if (nummer == number_max)
            {
                return;
            }
            // The lower row is saved first, because the next block overwrites it with row nummer.
            variable.bearbeitung_elemente_temp.nummer[0] = variable.bearbeitung_elemente.nummer[nummer + 1];
            variable.bearbeitung_elemente_temp.art[0] = variable.bearbeitung_elemente.art[nummer + 1];
            variable.bearbeitung_elemente_temp.wz_d[0] = variable.bearbeitung_elemente.wz_d[nummer + 1];
            variable.bearbeitung_elemente_temp.feed_xy[0] = variable.bearbeitung_elemente.feed_xy[nummer + 1];
            variable.bearbeitung_elemente_temp.feed_z_minus[0] = variable.bearbeitung_elemente.feed_z_minus[nummer + 1];
            variable.bearbeitung_elemente_temp.feed_z_plus[0] = variable.bearbeitung_elemente.feed_z_plus[nummer + 1];
            variable.bearbeitung_elemente_temp.z_frei[0] = variable.bearbeitung_elemente.z_frei[nummer + 1];
            variable.bearbeitung_elemente_temp.z_tief[0] = variable.bearbeitung_elemente.z_tief[nummer + 1];
            variable.bearbeitung_elemente_temp.z_zustell[0] = variable.bearbeitung_elemente.z_zustell[nummer + 1];
            variable.bearbeitung_elemente_temp.par_1[0] = variable.bearbeitung_elemente.par_1[nummer + 1];
            variable.bearbeitung_elemente_temp.par_2[0] = variable.bearbeitung_elemente.par_2[nummer + 1];
            variable.bearbeitung_elemente_temp.par_3[0] = variable.bearbeitung_elemente.par_3[nummer + 1];
            variable.bearbeitung_elemente_temp.par_4[0] = variable.bearbeitung_elemente.par_4[nummer + 1];
            variable.bearbeitung_elemente_temp.par_5[0] = variable.bearbeitung_elemente.par_5[nummer + 1];
            variable.bearbeitung_elemente_temp.par_6[0] = variable.bearbeitung_elemente.par_6[nummer + 1];
            variable.bearbeitung_elemente_temp.par_7[0] = variable.bearbeitung_elemente.par_7[nummer + 1];
            variable.bearbeitung_elemente_temp.par_8[0] = variable.bearbeitung_elemente.par_8[nummer + 1];
            variable.bearbeitung_elemente_temp.par_9[0] = variable.bearbeitung_elemente.par_9[nummer + 1];
            variable.bearbeitung_elemente_temp.bahn_korrektur[0] = variable.bearbeitung_elemente.bahn_korrektur[nummer + 1];

            variable.bearbeitung_elemente.nummer[nummer + 1] = variable.bearbeitung_elemente.nummer[nummer];
            variable.bearbeitung_elemente.art[nummer + 1] = variable.bearbeitung_elemente.art[nummer];
            variable.bearbeitung_elemente.wz_d[nummer + 1] = variable.bearbeitung_elemente.wz_d[nummer];
            variable.bearbeitung_elemente.feed_xy[nummer + 1] = variable.bearbeitung_elemente.feed_xy[nummer];
            variable.bearbeitung_elemente.feed_z_minus[nummer + 1] = variable.bearbeitung_elemente.feed_z_minus[nummer];
            variable.bearbeitung_elemente.feed_z_plus[nummer + 1] = variable.bearbeitung_elemente.feed_z_plus[nummer];
            variable.bearbeitung_elemente.z_frei[nummer + 1] = variable.bearbeitung_elemente.z_frei[nummer];
            variable.bearbeitung_elemente.z_tief[nummer + 1] = variable.bearbeitung_elemente.z_tief[nummer];
            variable.bearbeitung_elemente.z_zustell[nummer + 1] = variable.bearbeitung_elemente.z_zustell[nummer];
            variable.bearbeitung_elemente.par_1[nummer + 1] = variable.bearbeitung_elemente.par_1[nummer];
            variable.bearbeitung_elemente.par_2[nummer + 1] = variable.bearbeitung_elemente.par_2[nummer];
            variable.bearbeitung_elemente.par_3[nummer + 1] = variable.bearbeitung_elemente.par_3[nummer];
            variable.bearbeitung_elemente.par_4[nummer + 1] = variable.bearbeitung_elemente.par_4[nummer];
            variable.bearbeitung_elemente.par_5[nummer + 1] = variable.bearbeitung_elemente.par_5[nummer];
            variable.bearbeitung_elemente.par_6[nummer + 1] = variable.bearbeitung_elemente.par_6[nummer];
            variable.bearbeitung_elemente.par_7[nummer + 1] = variable.bearbeitung_elemente.par_7[nummer];
            variable.bearbeitung_elemente.par_8[nummer + 1] = variable.bearbeitung_elemente.par_8[nummer];
            variable.bearbeitung_elemente.par_9[nummer + 1] = variable.bearbeitung_elemente.par_9[nummer];
            variable.bearbeitung_elemente.bahn_korrektur[nummer + 1] = variable.bearbeitung_elemente.bahn_korrektur[nummer];

            // Puts the saved lower row at nummer; for example, [A, B, C] with nummer 0 becomes [B,
            // A, C].
            variable.bearbeitung_elemente.nummer[nummer] = variable.bearbeitung_elemente_temp.nummer[0];
            variable.bearbeitung_elemente.art[nummer] = variable.bearbeitung_elemente_temp.art[0];
            variable.bearbeitung_elemente.wz_d[nummer] = variable.bearbeitung_elemente_temp.wz_d[0];
            variable.bearbeitung_elemente.feed_xy[nummer] = variable.bearbeitung_elemente_temp.feed_xy[0];
            variable.bearbeitung_elemente.feed_z_minus[nummer] = variable.bearbeitung_elemente_temp.feed_z_minus[0];
            variable.bearbeitung_elemente.feed_z_plus[nummer] = variable.bearbeitung_elemente_temp.feed_z_plus[0];
            variable.bearbeitung_elemente.z_frei[nummer] = variable.bearbeitung_elemente_temp.z_frei[0];
            variable.bearbeitung_elemente.z_tief[nummer] = variable.bearbeitung_elemente_temp.z_tief[0];
            variable.bearbeitung_elemente.z_zustell[nummer] = variable.bearbeitung_elemente_temp.z_zustell[0];
            variable.bearbeitung_elemente.par_1[nummer] = variable.bearbeitung_elemente_temp.par_1[0];
            variable.bearbeitung_elemente.par_2[nummer] = variable.bearbeitung_elemente_temp.par_2[0];
            variable.bearbeitung_elemente.par_3[nummer] = variable.bearbeitung_elemente_temp.par_3[0];
            variable.bearbeitung_elemente.par_4[nummer] = variable.bearbeitung_elemente_temp.par_4[0];
            variable.bearbeitung_elemente.par_5[nummer] = variable.bearbeitung_elemente_temp.par_5[0];
            variable.bearbeitung_elemente.par_6[nummer] = variable.bearbeitung_elemente_temp.par_6[0];
            variable.bearbeitung_elemente.par_7[nummer] = variable.bearbeitung_elemente_temp.par_7[0];
            variable.bearbeitung_elemente.par_8[nummer] = variable.bearbeitung_elemente_temp.par_8[0];
            variable.bearbeitung_elemente.par_9[nummer] = variable.bearbeitung_elemente_temp.par_9[0];
            variable.bearbeitung_elemente.bahn_korrektur[nummer] = variable.bearbeitung_elemente_temp.bahn_korrektur[0];
            ListBox_aus_array_aufbauen();
        }
        /// <summary>
        /// Clears ListBox1 and lists the art of each row whose art is one of the five known names.
        /// Empty, null or unknown arts are skipped without a placeholder. A list position therefore
        /// equals its array index only while the known rows run without gaps from index 0. The move
        /// and delete methods rely on this when they use a list index as an array index.
        /// </summary>
        public static void ListBox_aus_array_aufbauen()
        {
            oki_zugriff_Form1.ListBox1.Items.Clear();
            // The bound is array_menge - 1, so index array_menge - 1 itself is never listed; with
            // array_menge 100, indices 0 to 98 are checked.
            for (int number = 0; number < variable.array_menge - 1; number++)
            {
                // The five checks are separate ifs, but each compares against a different name, so
                // each row adds at most one item.
                if(variable.bearbeitung_elemente.art[number] == "Bohren")
                {
                    oki_zugriff_Form1.ListBox1.Items.Add(variable.bearbeitung_elemente.art[number]);
                }
                if (variable.bearbeitung_elemente.art[number] == "Kreis")
                {
                    oki_zugriff_Form1.ListBox1.Items.Add(variable.bearbeitung_elemente.art[number]);
                }
                if (variable.bearbeitung_elemente.art[number] == "Rechteck")
                {
                    oki_zugriff_Form1.ListBox1.Items.Add(variable.bearbeitung_elemente.art[number]);
                }
                if (variable.bearbeitung_elemente.art[number] == "Trapez")
                {
                    oki_zugriff_Form1.ListBox1.Items.Add(variable.bearbeitung_elemente.art[number]);
                }
                if (variable.bearbeitung_elemente.art[number] == "Langloch")
                {
                    oki_zugriff_Form1.ListBox1.Items.Add(variable.bearbeitung_elemente.art[number]);
                }
            }
        }
    }
}
