/*
 * Main window of a CNC job editor. The user picks one of five machining types, fills in the
 * parameter fields and adds the result to a job. The job is held as a list box that mirrors, row
 * by row, the shared element table in variable.bearbeitung_elemente. The job can be saved as a
 * .dat file with one value per line and loaded back. G-code is built from the table through
 * G_code_writer into the text box, and is then saved as a .txt file or copied to the clipboard.
 * The picture box previews the workpiece, the shape being edited and every stored shape. The
 * static helper classes reach the form through the Initialize calls in the constructor, so those
 * calls come before any handler that uses them.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using nc_edit.Properties;
using System.Drawing;
using nc_edit.GraphicsDisplay;
using Utilities.Common;

namespace nc_edit
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the controls, hands the form to each static helper, then replaces the designer's
        /// combo entries with the five types the rest of the form uses.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // These calls must stay ahead of the combo setup below, because selecting index 0
            // fires cb_bearbeitung_art_SelectedIndexChanged. That handler calls into G_code_bohren
            // and redraws the picture box.
            zeichnen.Initialize(this);
            G_code_writer.Initialize(this);
            Form1_aufbauen.Initialize(this);
            G_code_bohren.Initialize(this);
            G_code_kreis.Initialize(this);
            G_code_rechteck.Initialize(this);
            G_code_trapez.Initialize(this);
            G_code_langloch.Initialize(this);
            array_handling.Initialize(this);
            ElementStore.Initialize(this);
            fehler_fenster.Initialize(this);

            // From here on the indexes are fixed as Bohren 0, Kreis 1, Rechteck 2, Trapez 3 and
            // Langloch 4. Every SelectedIndex comparison in this class relies on this order, and
            // the entry texts are the art strings stored in the element table and in saved files.
            cb_bearbeitung_art.Items.Clear();
            cb_bearbeitung_art.Items.Add("Bohren");
            cb_bearbeitung_art.Items.Add("Kreis");
            cb_bearbeitung_art.Items.Add("Rechteck");
            cb_bearbeitung_art.Items.Add("Trapez");
            cb_bearbeitung_art.Items.Add("Langloch");
            // Changing the index from -1 to 0 raises SelectedIndexChanged, so the drilling field
            // layout is shown before the form first appears.
            cb_bearbeitung_art.SelectedIndex = 0;

            // Starts the path correction combo on its first entry.
            cb_korrektur.SelectedIndex = 0;

            // Stores the working area of the primary screen, without the taskbar, for other code
            // that sizes the layout.
            variable.screen_breite = Screen.PrimaryScreen.WorkingArea.Width;
            variable.screen_höhe = Screen.PrimaryScreen.WorkingArea.Height;
        }

        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            numeric_z_zustellung.Minimum = numeric_z_tiefe.Value;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Prepares the drilling display once the form loads. The type-specific layout is set again
        /// whenever the combo selection changes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            G_code_bohren.disp_bohren_init();
        }

        /// <summary>
        /// Each material field is written to the user settings and saved at once, so the value
        /// survives a restart. X and Y also repaint the preview, because the workpiece rectangle is
        /// drawn from them.
        /// </summary>
        private void numeric_mat_x_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_mat_x = numeric_mat_x.Value;
            Settings.Default.Save();
            pictureBox1.Invalidate();
        }

        private void numeric_mat_y_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_mat_y = numeric_mat_y.Value;
            Settings.Default.Save();
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Z is only persisted and not repainted, because the preview is a top view that never uses
        /// the material thickness.
        /// </summary>
        private void numeric_mat_z_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_mat_z = numeric_mat_z.Value;
            Settings.Default.Save();
        }

        /// <summary>
        /// Tool diameter is persisted at once and does not change the preview.
        /// </summary>
        private void numeric_d_wz_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_d_wz = numeric_d_wz.Value;
            Settings.Default.Save();
        }

        /// <summary>
        /// Runs when the user picks a type and when code sets SelectedIndex, for example after a
        /// list row is clicked. It records the type, relabels the parameter group and lets the
        /// matching helper set up its fields.
        /// </summary>
        private void cb_bearbeitung_art_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Other code reads the selected type from this shared field rather than from the
            // combo.
            variable.bearbeitungs_art = cb_bearbeitung_art.SelectedIndex;
            lb_bearbeit.Text = "Bearbeitung  " + Convert.ToString(cb_bearbeitung_art.SelectedItem);

            if (variable.bearbeitungs_art == 0)  //bohren
                G_code_bohren.disp_bohren("Bohren");

            if (variable.bearbeitungs_art == 1)  //kreis
                G_code_kreis.disp_kreis("Kreis");

            if (variable.bearbeitungs_art == 2) //rechteck
            {
                // Rectangles show field 5 in column 4; the trapezoid puts it back into column 5.
                Form1_aufbauen.Feld5_pos_4(this);
                G_code_rechteck.disp_rechteck("Rechteck");
            }

            if (variable.bearbeitungs_art == 3) //trapez
            {
                Form1_aufbauen.Feld5_pos_5(this);
                G_code_trapez.disp_trapez("Trapez");
            }

            if (variable.bearbeitungs_art == 4) //langloch
                G_code_langloch.disp_langloch("Langloch");

            // The yellow preview shape depends on the type, so the picture box is redrawn after
            // every change.
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Resets the window title from the program name and version each time the window is
        /// activated.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            Text = variable.Name + variable.Version;
        }

        /// <summary>
        /// Appends the current field values as a new element at the end of the job. The matching
        /// check in fehler_fenster runs first. "Abbrechen" ends the handler, "OK" writes the row,
        /// and any other answer writes nothing but still rebuilds the list.
        /// </summary>
        private void neue_bearbeitung_Click(object sender, EventArgs e) //ListBox1 ist die aktuelle bearbeitung  Array ist die Datenbank
        {
            // The new element goes to the row after the last one. With three entries (rows 0 to 2)
            // it is written at row 3, and with an empty list at row 0.
            int zeilen_index = ListBox1.Items.Count;
            // Once the list holds 101 entries, the count of 101 exceeds 100 and nothing more is
            // added. A list of 100 entries still accepts one more, at row 100.
            if (zeilen_index > 100) return;

            if (cb_bearbeitung_art.SelectedIndex == 0)  //bohrung bohren
            {
                // Only one of the five blocks can match, since the combo has a single selected
                // index. Each block writes through schreibe_array_zeile with the type text taken
                // from the combo.
                string rc = fehler_fenster.bohren_check();
                if (rc == "Abbrechen") return;

                if (rc == "OK")
                {
                    array_handling.schreibe_array_zeile(cb_bearbeitung_art.SelectedItem.ToString(), zeilen_index);
                }
            }

            if (cb_bearbeitung_art.SelectedIndex == 1)  //kreis
            {
                string rc = fehler_fenster.kreis_check();
                if (rc == "Abbrechen") return;

                if (rc == "OK")
                {
                    array_handling.schreibe_array_zeile(cb_bearbeitung_art.SelectedItem.ToString(), zeilen_index);
                }
            }

            if (cb_bearbeitung_art.SelectedIndex == 2)  //Rechteck
            {
                string rc = fehler_fenster.rechteck_check();
                if (rc == "Abbrechen") return;

                if (rc == "OK")
                {
                    array_handling.schreibe_array_zeile(cb_bearbeitung_art.SelectedItem.ToString(), zeilen_index);
                }
            }

            if (cb_bearbeitung_art.SelectedIndex == 3)  //Trapez
            {
                string rc = fehler_fenster.trapez_check();
                if (rc == "Abbrechen") return;

                if (rc == "OK")
                {
                    array_handling.schreibe_array_zeile(cb_bearbeitung_art.SelectedItem.ToString(), zeilen_index);
                }
            }

            if (cb_bearbeitung_art.SelectedIndex == 4)  //langloch
            {
                string rc = fehler_fenster.langloch_check();
                if (rc == "Abbrechen") return;

                if (rc == "OK")
                {
                    array_handling.schreibe_array_zeile(cb_bearbeitung_art.SelectedItem.ToString(), zeilen_index);
                }
            }

            // Rebuilds the list box from the element table so that both stay in the same order and
            // length.
            array_handling.ListBox_aus_array_aufbauen();

            // Remembers the parameter values that were just used. Only the first seven fields are
            // kept here.
            variable.last_par_1 = (double)numeric_par_1.Value;
            variable.last_par_2 = (double)numeric_par_2.Value;
            variable.last_par_3 = (double)numeric_par_3.Value;
            variable.last_par_4 = (double)numeric_par_4.Value;
            variable.last_par_5 = (double)numeric_par_5.Value;
            variable.last_par_6 = (double)numeric_par_6.Value;
            variable.last_par_7 = (double)numeric_par_7.Value;


            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Loads the clicked row back into the input fields. Both checks together avoid using an
        /// index or item when the list is empty or nothing is selected.
        /// </summary>
        private void checkedListBox1_MouseDown(object sender, MouseEventArgs e) //beim klicken eines listenelementes
        {
            if ((ListBox1.Items.Count > 0) && (ListBox1.SelectedItems.Count > 0))
            {
                int index = ListBox1.SelectedIndex;
                string zeile = ListBox1.SelectedItem.ToString();
                array_handling.display_array_zeile(zeile, index);
                // The stored row text is a type name, so this finds the combo entry with the same
                // text. Setting it raises SelectedIndexChanged and shows the matching layout and
                // preview.
                cb_bearbeitung_art.SelectedIndex = cb_bearbeitung_art.FindStringExact(zeile, 0);
            }
        }

        /// <summary>
        /// Saves the job in two steps. First the element table goes to a .dat file, then G-code is
        /// built and a second dialog saves the text box as a .txt file. Cancelling the first dialog
        /// stops everything, while cancelling the second leaves the G-code only in the text box.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // An empty list means there is nothing to save, and no dialog is shown.
            if (ListBox1.Items.Count <= 0) //schreibe programm-dat-file 
                return;

            // Opens in the last folder used for saving if it still exists, otherwise at the root
            // of drive C.
            if (Directory.Exists(Settings.Default.pfad_schreibe_pg))
                saveFileDialog1.InitialDirectory = Settings.Default.pfad_schreibe_pg;
            else
                saveFileDialog1.InitialDirectory = "C:\\";
            saveFileDialog1.Filter = "nc-edit programme (*.dat)|*.dat";
            saveFileDialog1.FilterIndex = 0;

            // The folder is remembered only after the user confirms a file name.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            Settings.Default.pfad_schreibe_pg = Path.GetDirectoryName(saveFileDialog1.FileName);
            Settings.Default.Save();
            try
            {
                // The file name without extension is kept as the default name for the G-code file.
                variable.datei_name = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                // Open the text file using a stream writer.
                using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName))
                {
                    // schreibe die speicher-datei-zeile
                    for (int i = 0; i < variable.array_menge; i++)
                    {
                        // Each element starts with its type line and seven common values in this
                        // fixed order, then a type-specific tail. Bohren writes 10 lines, Kreis
                        // 12, Rechteck 15, Trapez 16 and Langloch 14. The loader reads the same
                        // order, so both sides must change together. Numbers use the current
                        // culture's format, so a file has to be read under a culture with the same
                        // decimal separator.
                        sw.WriteLine(variable.bearbeitung_elemente.art[i]);
                        sw.WriteLine(variable.bearbeitung_elemente.wz_d[i]);
                        sw.WriteLine(variable.bearbeitung_elemente.feed_xy[i]);
                        sw.WriteLine(variable.bearbeitung_elemente.feed_z_minus[i]);
                        sw.WriteLine(variable.bearbeitung_elemente.feed_z_plus[i]);
                        sw.WriteLine(variable.bearbeitung_elemente.z_frei[i]);
                        sw.WriteLine(variable.bearbeitung_elemente.z_tief[i]);
                        sw.WriteLine(variable.bearbeitung_elemente.z_zustell[i]);
                        // Rechteck and Langloch skip par_4, and Rechteck keeps par_7 while
                        // Langloch does not. These tails must match the reads in button6_Click_1
                        // line for line. A row whose type is none of the five gets only the eight
                        // common lines, and the loader passes over them as unknown lines.
                        if (variable.bearbeitung_elemente.art[i] == "Bohren")
                        {
                            sw.WriteLine(variable.bearbeitung_elemente.par_1[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_2[i]);
                        }
                        if (variable.bearbeitung_elemente.art[i] == "Kreis")
                        {
                            sw.WriteLine(variable.bearbeitung_elemente.par_1[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_2[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_3[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.bahn_korrektur[i]);
                        }
                        if (variable.bearbeitung_elemente.art[i] == "Rechteck")
                        {
                            sw.WriteLine(variable.bearbeitung_elemente.par_1[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_2[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_3[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_5[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_6[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_7[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.bahn_korrektur[i]);
                        }
                        if (variable.bearbeitung_elemente.art[i] == "Trapez")
                        {
                            sw.WriteLine(variable.bearbeitung_elemente.par_1[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_2[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_3[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_4[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_5[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_6[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_7[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.bahn_korrektur[i]);
                        }
                        if (variable.bearbeitung_elemente.art[i] == "Langloch")
                        {
                            sw.WriteLine(variable.bearbeitung_elemente.par_1[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_2[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_3[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_5[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.par_6[i]);
                            sw.WriteLine(variable.bearbeitung_elemente.bahn_korrektur[i]);
                        }
                    }
                }
            }
            catch (Exception f)
            {
                // A failed .dat write is only reported. The method still goes on to build and
                // offer the G-code file.
                MessageBox.Show("Error: kann datei nicht schreiben. Original error: " + f.Message);
            }

            //jetzt G-Code schreiben und in neue Datei mit gleichen namen und type *txt schreiben
            g_code_schreiben();

            //speichern
            if (Directory.Exists(Settings.Default.pfad_schreibe_nc))
            {
                saveFileDialog2.InitialDirectory = Settings.Default.pfad_schreibe_nc;
                lb_bearbeitungen.Text = "Datei gespeichert: " + Path.GetFileNameWithoutExtension(saveFileDialog1.FileName) + ".dat"; 
            }
            else
                saveFileDialog2.InitialDirectory = "C:\\";
            saveFileDialog2.Filter = "nc programme (*.txt)|*.txt";
            saveFileDialog2.FilterIndex = 0;
            // The G-code file is offered under the same base name as the job file, with a .txt
            // extension.
            saveFileDialog2.FileName = variable.datei_name + ".txt";

            // Cancelling here leaves the freshly generated G-code in the text box without writing
            // it to disk.
            if (saveFileDialog2.ShowDialog() != DialogResult.OK)
                return;
            Settings.Default.pfad_schreibe_nc = Path.GetDirectoryName(saveFileDialog2.FileName);
            Settings.Default.Save();
            // Writes the whole text box as it stands, so anything the user typed into it after
            // generation is saved too.
            try
            {
                // Welcher Text soll in Die Datei geschrieben werden
                string saveText = G_Code_Fenster.Text;
                // Open the text file using a stream writer.
                using (StreamWriter outputFile = new StreamWriter(saveFileDialog2.FileName))
                {
                    // Write the text directly to the file
                    outputFile.WriteLine(saveText);
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("Error: kann datei nicht schreiben. Original error: " + f.Message);
            }
        }
        /// <summary>
        /// Loads a job file. The list and the element table are cleared first, so only the
        /// file's elements remain.
        /// </summary>
        public void button6_Click_1(object sender, EventArgs e)    //Import
        {
            // zeile counts the elements loaded so far. It is the table row for the next recognised
            // record and advances only after a record has been read completely.
            string line;
            int zeile = 0;

            // A fresh dialog is made on each load. Its start folder is the last folder loaded
            // from, or the root of drive C.
            OpenFileDialog ofd_1 = new OpenFileDialog();
            if (Directory.Exists(Settings.Default.pfad_lese_pg))
                ofd_1.InitialDirectory = Settings.Default.pfad_lese_pg;
            else
                ofd_1.InitialDirectory = "C:\\";
            ofd_1.Filter = "nc-edit programme (*.dat)|*.dat";
            ofd_1.FilterIndex = 0;
            // RestoreDirectory puts the process working directory back after the dialog closes.
            ofd_1.RestoreDirectory = true;

            if (ofd_1.ShowDialog() != DialogResult.OK)
                return;
            lb_bearbeitungen.Text = "Datei geladen: " + Path.GetFileNameWithoutExtension(ofd_1.FileName) + ".dat";
            Settings.Default.pfad_lese_pg = System.IO.Path.GetDirectoryName(ofd_1.FileName);
            Settings.Default.Save();
            try
            {
                // The list and the table are emptied before the file is read, so a cancelled or
                // failed read after this point leaves only what was read so far.
                ListBox1.Items.Clear();
                variable.bearbeitung_elemente = new variable.elemente();
                // Open the text file using a stream reader.
                using (StreamReader sr = new StreamReader(ofd_1.FileName))
                {
                    // Peek returns -1 at the end of the stream, so the loop stops after the last
                    // line.
                    while (sr.Peek() >= 0) // Read to end of file
                    {
                        line = sr.ReadLine();
                        // A line is treated as a record only if it equals a type name exactly. Any
                        // other line, such as a value left over from an unknown record, is read
                        // and dropped. Each branch then reads its fixed number of following lines,
                        // so a short or non-numeric line throws and ends the load in the catch
                        // below.
                        if (line == "Bohren")
                        {
                            variable.bearbeitung_elemente.art[zeile] = line;
                            variable.bearbeitung_elemente.wz_d[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_xy[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_minus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_plus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_frei[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_tief[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_zustell[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_1[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_2[zeile] = Convert.ToDouble(sr.ReadLine());

                            // Prints the loaded fields into the G-code text box as a readable
                            // dump. The box is not cleared first, so the dump goes after any text
                            // already there.
                            G_Code_Fenster.AppendText("art    " + variable.bearbeitung_elemente.art[zeile] + "\r\n"); ;
                            G_Code_Fenster.AppendText("wz_d   " + variable.bearbeitung_elemente.wz_d[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_xy   " + variable.bearbeitung_elemente.feed_xy[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_z_minus   " + variable.bearbeitung_elemente.feed_z_minus[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_z_plus   " + variable.bearbeitung_elemente.feed_z_plus[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_frei   " + variable.bearbeitung_elemente.z_frei[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_tief   " + variable.bearbeitung_elemente.z_tief[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_zustell   " + variable.bearbeitung_elemente.z_zustell[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_1   " + variable.bearbeitung_elemente.par_1[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_2   " + variable.bearbeitung_elemente.par_2[zeile].ToString() + "\r\n");

                            // The list entry is the type name, the same text the combo uses, so
                            // clicking it later finds the matching combo entry.
                            ListBox1.Items.Add(variable.bearbeitung_elemente.art[zeile]);
                            zeile++;
                        }

                        if (line == "Kreis")
                        {
                            variable.bearbeitung_elemente.art[zeile] = line;
                            variable.bearbeitung_elemente.wz_d[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_xy[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_minus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_plus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_frei[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_tief[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_zustell[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_1[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_2[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_3[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.bahn_korrektur[zeile] = (sr.ReadLine());

                            G_Code_Fenster.AppendText("art    " + variable.bearbeitung_elemente.art[zeile] + "\r\n"); ;
                            G_Code_Fenster.AppendText("wz_d   " + variable.bearbeitung_elemente.wz_d[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_xy   " + variable.bearbeitung_elemente.feed_xy[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_z_minus   " + variable.bearbeitung_elemente.feed_z_minus[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_z_plus   " + variable.bearbeitung_elemente.feed_z_plus[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_frei   " + variable.bearbeitung_elemente.z_frei[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_tief   " + variable.bearbeitung_elemente.z_tief[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_zustell   " + variable.bearbeitung_elemente.z_zustell[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_1   " + variable.bearbeitung_elemente.par_1[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_2   " + variable.bearbeitung_elemente.par_2[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_3   " + variable.bearbeitung_elemente.par_3[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("bahn_korrektur  " + variable.bearbeitung_elemente.bahn_korrektur[zeile] + "\r\n");

                            ListBox1.Items.Add(variable.bearbeitung_elemente.art[zeile]);
                            zeile++;
                        }

                        if (line == "Rechteck")
                        {
                            variable.bearbeitung_elemente.art[zeile] = line;
                            variable.bearbeitung_elemente.wz_d[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_xy[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_minus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_plus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_frei[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_tief[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_zustell[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_1[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_2[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_3[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_5[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_6[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_7[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.bahn_korrektur[zeile] = (sr.ReadLine());

                            G_Code_Fenster.AppendText("art    " + variable.bearbeitung_elemente.art[zeile] + "\r\n"); ;
                            G_Code_Fenster.AppendText("wz_d   " + variable.bearbeitung_elemente.wz_d[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_xy   " + variable.bearbeitung_elemente.feed_xy[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_z_minus   " + variable.bearbeitung_elemente.feed_z_minus[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_z_plus   " + variable.bearbeitung_elemente.feed_z_plus[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_frei   " + variable.bearbeitung_elemente.z_frei[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_tief   " + variable.bearbeitung_elemente.z_tief[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_zustell   " + variable.bearbeitung_elemente.z_zustell[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_1   " + variable.bearbeitung_elemente.par_1[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_2   " + variable.bearbeitung_elemente.par_2[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_3   " + variable.bearbeitung_elemente.par_3[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_4   " + variable.bearbeitung_elemente.par_4[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_5   " + variable.bearbeitung_elemente.par_5[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_6   " + variable.bearbeitung_elemente.par_6[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_7   " + variable.bearbeitung_elemente.par_7[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("bahn_korrektur  " + variable.bearbeitung_elemente.bahn_korrektur[zeile] + "\r\n");

                            ListBox1.Items.Add(variable.bearbeitung_elemente.art[zeile]);
                            zeile++;
                        }

                        if (line == "Trapez")
                        {
                            variable.bearbeitung_elemente.art[zeile] = line;
                            variable.bearbeitung_elemente.wz_d[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_xy[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_minus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_plus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_frei[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_tief[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_zustell[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_1[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_2[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_3[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_4[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_5[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_6[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_7[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.bahn_korrektur[zeile] = (sr.ReadLine());

                            G_Code_Fenster.AppendText("art    " + variable.bearbeitung_elemente.art[zeile] + "\r\n"); ;
                            G_Code_Fenster.AppendText("wz_d   " + variable.bearbeitung_elemente.wz_d[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_xy   " + variable.bearbeitung_elemente.feed_xy[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_z_minus   " + variable.bearbeitung_elemente.feed_z_minus[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("feed_z_plus   " + variable.bearbeitung_elemente.feed_z_plus[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_frei   " + variable.bearbeitung_elemente.z_frei[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_tief   " + variable.bearbeitung_elemente.z_tief[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("z_zustell   " + variable.bearbeitung_elemente.z_zustell[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_1   " + variable.bearbeitung_elemente.par_1[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_2   " + variable.bearbeitung_elemente.par_2[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_3   " + variable.bearbeitung_elemente.par_3[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_4   " + variable.bearbeitung_elemente.par_4[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_5   " + variable.bearbeitung_elemente.par_5[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_6   " + variable.bearbeitung_elemente.par_6[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("par_7   " + variable.bearbeitung_elemente.par_7[zeile].ToString() + "\r\n");
                            G_Code_Fenster.AppendText("bahn_korrektur  " + variable.bearbeitung_elemente.bahn_korrektur[zeile] + "\r\n");

                            ListBox1.Items.Add(variable.bearbeitung_elemente.art[zeile]);
                            zeile++;
                        }

                        if (line == "Langloch")
                        {
                            variable.bearbeitung_elemente.art[zeile] = line;
                            variable.bearbeitung_elemente.wz_d[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_xy[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_minus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.feed_z_plus[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_frei[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_tief[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.z_zustell[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_1[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_2[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_3[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_5[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.par_6[zeile] = Convert.ToDouble(sr.ReadLine());
                            variable.bearbeitung_elemente.bahn_korrektur[zeile] = (sr.ReadLine());

                            // A Langloch record is added to the table and the list without
                            // printing a field dump.
                            ListBox1.Items.Add(variable.bearbeitung_elemente.art[zeile]);
                            zeile++;
                        }
                    }
                }
            }
            catch (Exception f)
            {
                // Any read or number conversion error shows the message text and keeps the
                // elements loaded up to that point.
                MessageBox.Show("Error: kann datei nicht lesen. Original error: " + f.Message);
            }
        }

        /// <summary>
        /// Removes the selected element from the table through array_handling. The selected index
        /// is written to the text box before and after the call, so the effect on the selection can
        /// be seen.
        /// </summary>
        private void bt_delete_Click(object sender, EventArgs e) //löscht den ausgewählten Eintrag der Liste
        {
            G_Code_Fenster.AppendText("-1- gelöscht " + ListBox1.SelectedIndex.ToString() + "\r\n");
            array_handling.lösche_array_zeile(ListBox1.SelectedIndex);
            G_Code_Fenster.AppendText("-2- gelöscht " + ListBox1.SelectedIndex.ToString() + "\r\n");
        }

        /// <summary>
        /// Overwrites the selected element with the current field values and type. It does nothing
        /// when no row is selected, which gives an index of -1.
        /// </summary>
        private void bt_edit_save_Click(object sender, EventArgs e) //überschreibt den gewählten eintrag mit denm aktuellen
        {
            string zeile;
            int index = ListBox1.SelectedIndex;
            if (index < 0)
                return;

            if (cb_bearbeitung_art.SelectedIndex == 0)  //bohrung bohren
            {
                zeile = cb_bearbeitung_art.SelectedItem.ToString();
                array_handling.schreibe_array_zeile(zeile, index);
                // Only the row text is replaced and the list is not rebuilt. The row keeps its
                // position, and the new type name is what a later click looks up in the combo.
                ListBox1.Items[index] = zeile;
            }

            if (cb_bearbeitung_art.SelectedIndex == 1)  //kreis
            {
                zeile = cb_bearbeitung_art.SelectedItem.ToString();
                array_handling.schreibe_array_zeile(zeile, index);
                ListBox1.Items[index] = zeile;
            }

            if (cb_bearbeitung_art.SelectedIndex == 2)  //Rechteck
            {
                zeile = cb_bearbeitung_art.SelectedItem.ToString();
                array_handling.schreibe_array_zeile(zeile, index);
                ListBox1.Items[index] = zeile;
            }

            if (cb_bearbeitung_art.SelectedIndex == 3)  //Trapez
            {
                zeile = cb_bearbeitung_art.SelectedItem.ToString();
                array_handling.schreibe_array_zeile(zeile, index);
                ListBox1.Items[index] = zeile;
            }

            if (cb_bearbeitung_art.SelectedIndex == 4)  //langloch
            {
                zeile = cb_bearbeitung_art.SelectedItem.ToString();
                array_handling.schreibe_array_zeile(zeile, index);
                ListBox1.Items[index] = zeile;
            }
        }

        /// <summary>
        /// Clears the G-code text box only and leaves the job untouched.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            G_Code_Fenster.Clear();
        }

        /// <summary>
        /// Moving rows is left to array_handling, which gets the selected index, -1 when nothing is
        /// selected.
        /// </summary>
        private void bt_runter_Click(object sender, EventArgs e)
        {
            array_handling.schiebe_zeile_nach_unten(ListBox1.SelectedIndex);
        }

        private void bt_hoch_Click(object sender, EventArgs e)
        {
            array_handling.schiebe_zeile_nach_oben(ListBox1.SelectedIndex);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Feed and Z fields are persisted on every change, the same way as the material fields,
        /// and do not repaint the preview.
        /// </summary>
        private void numeric_f_xy_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_f_xy = numeric_f_xy.Value;
            Settings.Default.Save();
        }

        private void numeric_f_z_runter_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_f_z_runter = numeric_f_z_runter.Value;
            Settings.Default.Save();
        }

        private void numeric_f_z_hoch_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_f_z_hoch = numeric_f_z_hoch.Value;
            Settings.Default.Save();
        }

        private void numeric_z_freifahr_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_z_freifahr = numeric_z_freifahr.Value;
            Settings.Default.Save();
        }

        /// <summary>
        /// Z depth and Z step are saved separately, and each keeps its own designer limits.
        /// </summary>
        private void numeric_z_tiefe_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_z_tiefe = numeric_z_tiefe.Value;
            Settings.Default.Save();
        }

        private void numeric_z_zustellung_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.numeric_z_zustellung = numeric_z_zustellung.Value;
            Settings.Default.Save();
        }

        /// <summary>
        /// Writes the G-code for the save and clipboard buttons into the text box.
        /// </summary>
        public void g_code_schreiben()
        {
            // The box is cleared so the output holds only the header, one block per element in
            // table order, and the footer.
            G_Code_Fenster.Clear();
            G_code_writer.CNC_anfang();
            // Walks variable.array_menge rows of the element table. A row whose type matches none
            // of the five names adds no code.
            for (int i = 0; i < variable.array_menge; i++)
            {
                if (variable.bearbeitung_elemente.art[i] == "Bohren")
                    G_code_writer.CNC_code_bohren(i);
                if (variable.bearbeitung_elemente.art[i] == "Kreis")
                    G_code_writer.CNC_code_kreis(i);
                if (variable.bearbeitung_elemente.art[i] == "Rechteck")
                    G_code_writer.CNC_code_rechteck(i);
                if (variable.bearbeitung_elemente.art[i] == "Trapez")
                    G_code_writer.CNC_code_trapez(i);
                if (variable.bearbeitung_elemente.art[i] == "Langloch")
                    G_code_writer.CNC_code_langloch(i);
            }
            // The closing block is added last, after every element block.
            G_code_writer.CNC_ende();
        }

        /// <summary>
        /// Builds the G-code, puts it on the clipboard and opens an online NC viewer in the default
        /// browser so it can be pasted there.
        /// </summary>
        private void bt_zwischenablage_Click(object sender, EventArgs e)
        {
            g_code_schreiben();

            // hier wird die Zwischenablage gefüllt.
            Clipboard.SetDataObject(G_Code_Fenster.Text, true);

            // Before the viewer is opened, a test request to a public web host checks that the
            // internet can be reached.
            if (IsConnected("http://www.google.de"))
            {
                // Process.Start with a web address opens it through the shell, normally in the
                // default browser.
                System.Diagnostics.Process.Start("https://ncviewer.com/");
            }
            else
            {
                MessageBox.Show("kein Internet.");
            }
        }

        /// <summary>
        /// Reports whether a request to the given address gets an answer. WebRequest throws for
        /// network failures and for HTTP error statuses, so any exception here counts as not
        /// connected. The call is synchronous, so the UI thread waits until the server answers or
        /// the request times out.
        /// </summary>
        public static bool IsConnected(string Hostname)
        {
            WebRequest req = WebRequest.Create(new Uri(Hostname));
            try
            {
                // Closing the response frees its connection. Only getting a response matters here,
                // and its content is never read.
                req.GetResponse().Close();
                req = null;
                return true;
            }
            catch
            {
                req = null;
                return false;
            }
        }

        /// <summary>
        /// After the window first appears it may check for a newer version, then builds the final
        /// layout. The layout call follows the await, so it waits until the version check has
        /// finished or failed.
        /// </summary>
        private async void Form1_Shown(object sender, EventArgs e)
        {
            // Only runs the check while the stored flag allows it. The notification's stop event
            // clears that flag.
            if (variable.update_test)
            {
                try
                {
                    UpdateNotification Abfrage = new UpdateNotification();
                    Abfrage.StopShowNotification += new EventHandler(UpdateAbfrage_StopShowNotification);
                    // Any error from the version check is swallowed so that a failed check never
                    // blocks startup.
                    await Abfrage.CheckVersionAsync(variable.Version, "http://updates.example/Data/Version/nc-edit.xml");
                }
                catch (Exception)
                {
                }
            }

            // Lays the controls out for the current window and then repaints the form and all its
            // children.
            Form1_aufbauen.InitFormAufbauen(this);
            this.Invalidate(true);
        }

        /// <summary>
        /// Turns the update check off for this session and stores that choice, so later starts skip
        /// it too.
        /// </summary>
        private void UpdateAbfrage_StopShowNotification(object sender, EventArgs e)
        {
            variable.update_test = false;
            Settings.Default.update_test = false;
            Settings.Default.Save();
        }

        /// <summary>
        /// Rebuilds the layout when the material checkbox changes, because the material frame is
        /// only drawn while it is checked. Any layout error is ignored and the old layout stays.
        /// </summary>
        private void cb_mit_Feld1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Form1_aufbauen.InitFormAufbauen(this);
                this.Invalidate(true);
            }
            catch (Exception)
            { return; }
        }

        /// <summary>
        /// Resizing reuses the checkbox handler, so the whole layout is worked out again for the
        /// new size.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            cb_mit_Feld1_CheckedChanged(sender, e);
            this.Invalidate(true);
        }

        /// <summary>
        /// Repaints the form and its children after the window moves so the drawn frames are
        /// redrawn.
        /// </summary>
        private void Form1_Move(object sender, EventArgs e)
        {
            this.Invalidate(true);
        }

        /// <summary>
        /// Draws rounded frames around the control groups, placed relative to their heading labels.
        /// Every offset and size is multiplied by screen_scale so the frames grow with the scaled
        /// layout.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            // The material frame appears only while "Material zeigen" is checked. The tool,
            // machining and job frames are always drawn.
            if (cb_mit_Feld1.Checked)
                zeichnen.zeichne_oki_rechteck_mit_rundung(e.Graphics, label_mat.Left - (int)(20f * variable.screen_scale), label_mat.Top + (int)(8f * variable.screen_scale), (int)(621f * variable.screen_scale), (int)(100f * variable.screen_scale), (int)(8f * variable.screen_scale), Color.Black);
            zeichnen.zeichne_oki_rechteck_mit_rundung(e.Graphics, label_mat.Left - (int)(20f * variable.screen_scale), lb_technik.Top + (int)(8f * variable.screen_scale), (int)(621f * variable.screen_scale), (int)(180f * variable.screen_scale), (int)(8f * variable.screen_scale), Color.Black);
            zeichnen.zeichne_oki_rechteck_mit_rundung(e.Graphics, label_mat.Left - (int)(20f * variable.screen_scale), lb_bearbeit.Top + (int)(8f * variable.screen_scale), (int)(621f * variable.screen_scale), (int)(190f * variable.screen_scale), (int)(8f * variable.screen_scale), Color.Black);
            zeichnen.zeichne_oki_rechteck_mit_rundung(e.Graphics, lb_meine_bearbeitung.Left + (int)(-22f * variable.screen_scale), lb_meine_bearbeitung.Top + (int)(8 * variable.screen_scale), (int)(380f * variable.screen_scale), (int)(500f * variable.screen_scale), (int)(8 * variable.screen_scale), Color.Black);

        }        

        /// <summary>
        /// The designer wires all nine parameter fields to this handler, so any parameter change
        /// redraws the preview.
        /// </summary>
        private void numeric_par_3_ValueChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Paints the preview in three layers. The workpiece comes first, then the cursor with the
        /// yellow shape being edited, then every stored shape in red, so stored shapes lie on top.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Millimetres times disp_window_scale times screen_scale give pixels. Y is flipped
            // because picture y grows downward while workpiece Y grows upward, so Y 0 is the
            // bottom edge.
            int height = pictureBox1.Size.Height - (int)(((float)numeric_mat_y.Value * konstanten.disp_window_scale)*variable.screen_scale);

            // Order matters: later calls paint over earlier ones.
            ZeichneWerkstueck(g, height);
            ZeichneCursorUndDerzeitigesGeoObjekt(g);
            ZeichneGeoObjekteAusDatenbank(g);
        }

        /// <summary>
        /// Fills the workpiece as a black rectangle anchored at the bottom-left corner of the
        /// picture box and labels it in white at its top right. If disp_window_scale times
        /// screen_scale were 2, a 100 by 50 workpiece would be 200 by 100 pixels with its top edge
        /// at Height minus 100.
        /// </summary>
        private void ZeichneWerkstueck(Graphics g, int height)
        {
            // Convert.ToInt32 rounds the decimal to the nearest whole millimetre, with ties going
            // to the even number. For example 100.5 becomes 100 and 101.5 becomes 102, so tenths
            // in the material size do not appear in the drawing.
            float width = Convert.ToInt32(numeric_mat_x.Value) * konstanten.disp_window_scale * variable.screen_scale;
            float height1 = Convert.ToInt32(numeric_mat_y.Value) * konstanten.disp_window_scale * variable.screen_scale;

            Brush brush1 = new SolidBrush(Color.Black);
            // The top edge is picture height minus workpiece height, so the rectangle ends on the
            // bottom edge where workpiece Y is 0.
            g.FillRectangle(brush1, 0, pictureBox1.Height - (int)height1, (int)width, (int)height1);       //Material
            brush1.Dispose();

            Brush brush2 = new SolidBrush(Color.White);
            Font font = new Font(this.Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            // The label width is measured so the text can end at the workpiece's right edge. It
            // sits one pixel below the top edge.
            int x = TextRenderer.MeasureText("Werkstück", font).Width;
            g.DrawString("Werkstück", font, brush2, (int)width - x, (pictureBox1.Height - (int)height1 + 1));
            brush2.Dispose();
            font.Dispose();
        }

        /// <summary>
        /// Draws the cursor at the position in fields 1 and 2 and the yellow shape for the current
        /// combo selection. This is the preview of what Hinzufügen or Änderung Speichern would
        /// store.
        /// </summary>
        public void ZeichneCursorUndDerzeitigesGeoObjekt(Graphics g)
        {
            // Field 1 is X in millimetres, converted to pixels with the two scale factors.
            int cursor_x = (int)(((float)numeric_par_1.Value * konstanten.disp_window_scale) * variable.screen_scale);
            // Field 2 is Y, turned upward from the bottom edge. With a scale product of 2 and a
            // picture height of 255, Y 12 lands at pixel row 231.
            int cursor_y = pictureBox1.Height - (int)(((float)numeric_par_2.Value * konstanten.disp_window_scale) * variable.screen_scale);
            zeichnen.zeichne_cursor(g, cursor_x, cursor_y, (int)(15 * variable.screen_scale), Color.LightCyan);

            if (cb_bearbeitung_art.SelectedIndex == 0)      //bohren
            {
                zeichnen.zeichne_kreuz(g, cursor_x, cursor_y, (int)(15 * variable.screen_scale), Color.Yellow);
            }

            if (cb_bearbeitung_art.SelectedIndex == 1)      //kreis
            {
                float m_x = ((float)numeric_par_1.Value * konstanten.disp_window_scale) * variable.screen_scale;
                float m_y = (pictureBox1.Height - ((float)numeric_par_2.Value * konstanten.disp_window_scale) * variable.screen_scale);
                float radi = ((float)numeric_par_3.Value * konstanten.disp_window_scale) * variable.screen_scale;
                zeichnen.ZeichneKreis(g, m_x, m_y, radi, Color.Yellow);
            }

            if (cb_bearbeitung_art.SelectedIndex == 2)      //Rechteck
            {
                // The shape helpers get millimetres, not pixels. Y is flipped in millimetre units
                // by dividing the picture height by the same scale product. With a height of 255
                // and a product of 2.55, the height is 100 mm, so Y 12 becomes 88. Rechteck uses
                // fields 3, 5 and 6, Trapez 3 to 6 and Langloch 3, 5 and 6, the same fields stored
                // for each type.
                zeichnen.ZeichneRechteckMitte(g, (double)numeric_par_1.Value, (pictureBox1.Height / (konstanten.disp_window_scale * variable.screen_scale) - (double)numeric_par_2.Value), (double)numeric_par_3.Value, (double)numeric_par_5.Value, (double)numeric_par_6.Value, Color.Yellow);
            }

            if (cb_bearbeitung_art.SelectedIndex == 3)      //Trapez
            {
                zeichnen.ZeichneTrapezMitte(g, (double)numeric_par_1.Value, (pictureBox1.Height / (konstanten.disp_window_scale * variable.screen_scale) - (double)numeric_par_2.Value), (double)numeric_par_3.Value, (double)numeric_par_4.Value, (double)numeric_par_5.Value, (double)numeric_par_6.Value, Color.Yellow);
            }
            if (cb_bearbeitung_art.SelectedIndex == 4)      //Langloch
            {
                zeichnen.ZeichneLanglochMitte(g, (double)numeric_par_1.Value, (pictureBox1.Height / (konstanten.disp_window_scale * variable.screen_scale) - (double)numeric_par_2.Value), (double)numeric_par_3.Value, (double)numeric_par_5.Value, (double)numeric_par_6.Value, Color.Yellow);
            }
        }

        /// <summary>
        /// Draws every stored element in red from the element table. It walks the list box count,
        /// so it depends on the list and the table having the same length and order.
        /// </summary>
        public void ZeichneGeoObjekteAusDatenbank(Graphics g)
        {
            // With an empty list nothing is drawn.
            int item_array_menge = ListBox1.Items.Count;

            if (item_array_menge > 0)
            {
                for (int i = 0; i < item_array_menge; i++)
                {
                    if (variable.bearbeitung_elemente.art[i] == "Bohren")
                    {
                        double par1 = variable.bearbeitung_elemente.par_1[i];
                        double par2 = variable.bearbeitung_elemente.par_2[i];
                        // Stored drill positions pass through Convert.ToInt32 and are rounded to
                        // whole millimetres, ties to even. A hole at X 12.5 is drawn at 12, while
                        // the yellow preview uses 12.5.
                        float cursor_x = ((Convert.ToInt32(par1)) * konstanten.disp_window_scale * variable.screen_scale);    //Bohrung
                        float cursor_y = (pictureBox1.Height - (Convert.ToInt32(par2)) * konstanten.disp_window_scale * variable.screen_scale);         //Bohrung
                        zeichnen.zeichne_kreuz(g, (int)cursor_x, (int)cursor_y, (int)(15 * variable.screen_scale), Color.Red);
                    }

                    if (variable.bearbeitung_elemente.art[i] == "Kreis")
                    {
                        // Circles are scaled to pixels here, with Y flipped from the bottom edge
                        // and par_3 as the radius, just like the yellow preview.
                        zeichnen.ZeichneKreis(g, (float)(variable.bearbeitung_elemente.par_1[i] * konstanten.disp_window_scale * variable.screen_scale), (float)(pictureBox1.Height - variable.bearbeitung_elemente.par_2[i] * konstanten.disp_window_scale * variable.screen_scale), (float)(variable.bearbeitung_elemente.par_3[i] * konstanten.disp_window_scale * variable.screen_scale), Color.Red);
                    }

                    if (variable.bearbeitung_elemente.art[i] == "Rechteck")
                    {
                        // Rectangles, trapezoids and slots get the same millimetre coordinates and
                        // Y flip as the preview, read from the stored fields instead of the
                        // inputs.
                        zeichnen.ZeichneRechteckMitte(
                            g,
                            variable.bearbeitung_elemente.par_1[i],
                            (pictureBox1.Height / (konstanten.disp_window_scale * variable.screen_scale) - variable.bearbeitung_elemente.par_2[i]),
                            variable.bearbeitung_elemente.par_3[i],
                            variable.bearbeitung_elemente.par_5[i],
                            variable.bearbeitung_elemente.par_6[i],
                            Color.Red);
                    }
                    if (variable.bearbeitung_elemente.art[i] == "Trapez")
                    {
                        zeichnen.ZeichneTrapezMitte(
                            g,
                            variable.bearbeitung_elemente.par_1[i],
                            pictureBox1.Height / (konstanten.disp_window_scale * variable.screen_scale) - variable.bearbeitung_elemente.par_2[i],
                            variable.bearbeitung_elemente.par_3[i],
                            variable.bearbeitung_elemente.par_4[i],
                            variable.bearbeitung_elemente.par_5[i],
                            variable.bearbeitung_elemente.par_6[i],
                            Color.Red);
                    }
                    if (variable.bearbeitung_elemente.art[i] == "Langloch")
                    {
                        zeichnen.ZeichneLanglochMitte(
                            g,
                            variable.bearbeitung_elemente.par_1[i],
                            (pictureBox1.Height / (konstanten.disp_window_scale * variable.screen_scale)) - variable.bearbeitung_elemente.par_2[i],
                            variable.bearbeitung_elemente.par_3[i],
                            variable.bearbeitung_elemente.par_5[i],
                            variable.bearbeitung_elemente.par_6[i],
                            Color.Red);
                    }
                }
            }
        }
    }
}
