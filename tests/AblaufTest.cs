/*
 * Drives the main window through its controls in xUnit tests. Most tests build a form with
 * Hilfe.neues_form, set fields or click buttons, and then check the list box, the shared
 * variable.bearbeitung_elemente table, the generated G-code lines or the saved Settings. The tests
 * read and write static state in variable, konstanten and Settings.Default, so a test that needs a
 * value sets it itself. Two tests answer modal dialogs with a WinForms Timer. Its Tick runs in the
 * dialog's message loop while the test's call is blocked inside ShowDialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using nc_edit.GraphicsDisplay;
using nc_edit.Properties;
using Utilities.Common;
using Xunit;

namespace nc_edit.Tests
{
    /// <summary>
    /// One test for each job of the main window.
    /// </summary>
    public class AblaufTest
    {
        /// <summary>
        /// Lists the visible parameter fields as their 1-based numbers, followed by K when the
        /// correction box is visible. Fields 1 to 3 plus the box give "123K"; no visible control
        /// gives "".
        /// </summary>
        static string sichtbar(Form1 form)
        {
            var felder = new[] { form.numeric_par_1, form.numeric_par_2, form.numeric_par_3, form.numeric_par_4, form.numeric_par_5, form.numeric_par_6, form.numeric_par_7, form.numeric_par_8, form.numeric_par_9 };
            return string.Concat(felder.Select((f, i) => f.Visible ? (i + 1).ToString() : "")) + (form.cb_korrektur.Visible ? "K" : "");
        }

        [Fact]
        public void Start_zeigt_bohren_und_baut_das_layout()
        {
            using (var form = Hilfe.neues_form())
            {
                // The item order is the index order the other tests select by: 0 Bohren, 1 Kreis,
                // 2 Rechteck, 3 Trapez, 4 Langloch.
                Assert.Equal(new object[] { "Bohren", "Kreis", "Rechteck", "Trapez", "Langloch" }, form.cb_bearbeitung_art.Items.Cast<object>());
                Assert.Equal("Bohren", form.cb_bearbeitung_art.SelectedItem);
                Assert.Equal("12", sichtbar(form));
                Assert.Equal("X-Mitte", form.lb_par_1.Text);
                Assert.Equal("Technologie", form.lb_technik.Text);
                // 155 by 75 mm at three pixels per mm gives a 465 by 225 pixel preview.
                Assert.Equal(new Size(155 * 3, 75 * 3), form.pictureBox1.Size);
            }
        }

        [Fact]
        public void Geaenderte_felder_stehen_in_den_einstellungen()
        {
            using (var form = Hilfe.neues_form())
            {
                // Only the Value of each field is set. The test passes only if a change both sets
                // and saves the matching setting, because Reload below discards unsaved values.
                form.numeric_mat_x.Value = 120;
                form.numeric_mat_y.Value = 60;
                form.numeric_mat_z.Value = 8;
                form.numeric_d_wz.Value = 3;
                form.numeric_f_xy.Value = 100;
                form.numeric_f_z_runter.Value = 20;
                form.numeric_f_z_hoch.Value = 300;
                form.numeric_z_freifahr.Value = 10;
                form.numeric_z_tiefe.Value = -3;
                form.numeric_z_zustellung.Value = -1;

                // Read back from the user settings file, as after a restart.
                Settings.Default.Reload();
                var s = Settings.Default;
                // The expected values follow the order in which the fields were set above, one to
                // one.
                Assert.Equal(new decimal[] { 120, 60, 8, 3, 100, 20, 300, 10, -3, -1 },
                    new[] { s.numeric_mat_x, s.numeric_mat_y, s.numeric_mat_z, s.numeric_d_wz, s.numeric_f_xy, s.numeric_f_z_runter, s.numeric_f_z_hoch, s.numeric_z_freifahr, s.numeric_z_tiefe, s.numeric_z_zustellung });
            }
        }

        /// <summary>
        /// Each row gives the kind index, the expected sichtbar string and the labels of fields 3
        /// and 5. A label is compared only when it is visible, so for Bohren ("12") the lb_par_3
        /// and lb_par_5 entries are never checked.
        /// </summary>
        [Theory]
        [InlineData(0, "12", "X-Mitte", "lb_par_3")]
        [InlineData(1, "123K", "Radius", "lb_par_5")]
        [InlineData(2, "12356K", "X-Breite", "Y-Höhe")]
        [InlineData(3, "123456K", "X-Breit 1", "Y-Höhe")]
        [InlineData(4, "12356K", "X-Breite", "Durchmesser")]
        public void Art_zeigt_ihre_felder(int art, string felder, string text_3, string text_5)
        {
            using (var form = Hilfe.neues_form())
            {
                // The test relies on the selection change alone to relayout the fields.
                form.cb_bearbeitung_art.SelectedIndex = art;

                Assert.Equal(felder, sichtbar(form));
                if (form.lb_par_3.Visible)
                    Assert.Equal(text_3, form.lb_par_3.Text);
                if (form.lb_par_5.Visible)
                    Assert.Equal(text_5, form.lb_par_5.Text);
            }
        }

        [Fact]
        public void Ueberschrift_nennt_die_gewaehlte_art()
        {
            using (var form = Hilfe.neues_form())
            {
                form.cb_bearbeitung_art.SelectedIndex = 4;

                // The expected heading has two spaces between "Bearbeitung" and the kind name.
                Assert.Equal("Bearbeitung  Langloch", form.lb_bearbeit.Text);
            }
        }

        [Fact]
        public void Hinzufuegen_speichert_zeile_und_listet_sie()
        {
            using (var form = Hilfe.neues_form())
            {
                // The Kreis lands in row 0. The expected tool diameter 2 and depth -2 are the
                // DefaultSettingValue of numeric_d_wz and numeric_z_tiefe.
                Hilfe.hinzufuegen(form, 1, "innen", 20, 15, 5);

                var e = variable.bearbeitung_elemente;
                Assert.Equal(new object[] { "Kreis" }, form.ListBox1.Items.Cast<object>());
                // The columns are double, so the expected values are written 20.0 and not 20. A
                // boxed int would not equal a boxed double in this object comparison.
                Assert.Equal(new object[] { "Kreis", 20.0, 15.0, 5.0, "innen", 2.0, -2.0 }, new object[] { e.art[0], e.par_1[0], e.par_2[0], e.par_3[0], e.bahn_korrektur[0], e.wz_d[0], e.z_tief[0] });
            }
        }

        [Fact]
        public void Gelistetes_element_kommt_in_die_felder_zurueck()
        {
            using (var form = Hilfe.neues_form())
            {
                // The tool diameter changes between the two adds. Getting 3 back therefore shows
                // that displaying row 0 restores its own stored wz_d, not the current field value.
                form.numeric_d_wz.Value = 3;
                Hilfe.hinzufuegen(form, 2, "Tasche", 40, 20, 30, 8, 10, 45);
                form.numeric_d_wz.Value = 2;
                Hilfe.hinzufuegen(form, 0, "ohne", 5, 6);

                // Row 0 is shown again as Rechteck. Its par_4 (8) is not among the checked fields.
                array_handling.display_array_zeile("Rechteck", 0);

                Assert.Equal(new decimal[] { 3, 40, 20, 30, 10, 45 }, new[] { form.numeric_d_wz.Value, form.numeric_par_1.Value, form.numeric_par_2.Value, form.numeric_par_3.Value, form.numeric_par_5.Value, form.numeric_par_6.Value });
                Assert.Equal("Tasche", form.cb_korrektur.SelectedItem);
                Assert.Equal(new[] { "+0", "+Rechteck", "+3", "+45" }, Hilfe.zeilen(form));
            }
        }

        [Fact]
        public void Aenderung_speichern_ueberschreibt_die_gewaehlte_zeile()
        {
            using (var form = Hilfe.neues_form())
            {
                Hilfe.hinzufuegen(form, 0, "ohne", 5, 6);
                Hilfe.hinzufuegen(form, 0, "ohne", 7, 8);
                // Row 0 is selected and then its kind and two fields are changed. bt_edit_save
                // must write them into row 0 only, leaving row 1 (Bohren, par_1 7) as it was.
                form.ListBox1.SelectedIndex = 0;
                form.cb_bearbeitung_art.SelectedIndex = 1;
                form.numeric_par_1.Value = 30;
                form.numeric_par_3.Value = 4;

                form.bt_edit_save.PerformClick();

                var e = variable.bearbeitung_elemente;
                Assert.Equal(new object[] { "Kreis", "Bohren" }, form.ListBox1.Items.Cast<object>());
                Assert.Equal(new object[] { "Kreis", 30.0, 4.0, "Bohren", 7.0 }, new object[] { e.art[0], e.par_1[0], e.par_3[0], e.art[1], e.par_1[1] });
            }
        }

        [Fact]
        public void Loeschen_entfernt_die_zeile_und_schliesst_die_luecke()
        {
            using (var form = Hilfe.neues_form())
            {
                Hilfe.hinzufuegen(form, 0, "ohne", 10, 1);
                Hilfe.hinzufuegen(form, 1, "ohne", 20, 15, 5);
                Hilfe.hinzufuegen(form, 0, "ohne", 30, 3);
                form.ListBox1.SelectedIndex = 1;

                // Deleting the middle one of three rows must move row 2 up to row 1. IsNullOrEmpty
                // accepts either a null or an empty art in the freed row 2.
                form.bt_delete.PerformClick();

                var e = variable.bearbeitung_elemente;
                Assert.Equal(new object[] { "Bohren", "Bohren" }, form.ListBox1.Items.Cast<object>());
                Assert.Equal(new[] { 10.0, 30.0 }, new[] { e.par_1[0], e.par_1[1] });
                Assert.True(string.IsNullOrEmpty(e.art[2]));
            }
        }

        [Fact]
        public void Hoch_und_runter_tauschen_zeilen()
        {
            using (var form = Hilfe.neues_form())
            {
                Hilfe.hinzufuegen(form, 0, "ohne", 10, 1);
                Hilfe.hinzufuegen(form, 1, "ohne", 20, 15, 5);
                var e = variable.bearbeitung_elemente;

                form.ListBox1.SelectedIndex = 1;
                // Moving row 1 up must swap it with row 0 in the list box and in the columns,
                // checked through par_1 (20 and 10). Moving row 0 down then swaps them back.
                form.bt_hoch.PerformClick();
                Assert.Equal(new object[] { "Kreis", "Bohren" }, form.ListBox1.Items.Cast<object>());
                Assert.Equal(new[] { 20.0, 10.0 }, new[] { e.par_1[0], e.par_1[1] });

                form.ListBox1.SelectedIndex = 0;
                form.bt_runter.PerformClick();
                Assert.Equal(new object[] { "Bohren", "Kreis" }, form.ListBox1.Items.Cast<object>());
                Assert.Equal(new[] { 10.0, 20.0 }, new[] { e.par_1[0], e.par_1[1] });
            }
        }

        [Fact]
        public void G_code_hat_kopf_bloecke_in_listenreihenfolge_und_ende()
        {
            using (var form = Hilfe.neues_form())
            {
                Hilfe.hinzufuegen(form, 1, "ohne", 20, 15, 5);
                Hilfe.hinzufuegen(form, 0, "ohne", 10, 1);
                form.ListBox1.SelectedIndex = 1;
                // The Kreis is added first and then moved below the Bohren. The block comments
                // must therefore follow the list order, not the order of adding.
                form.bt_hoch.PerformClick();

                var zeilen = Hilfe.g_code(form);

                // A comment with the name and version from variable, then millimetres (G21),
                // absolute coordinates (G90), the XY plane (G17), spindle on (M3) and a dwell with
                // P1.
                Assert.Equal(new[] { "; nc-edit 1.0.0", "G21", "G90", "G17", "M3", "G04 P1" }, zeilen.Take(6));
                Assert.Equal(new[] { ";---Bohren", ";---Kreis" }, zeilen.Where(z => z.StartsWith(";---")));
                // The last two lines stop the spindle (M05) and end the program (M30).
                Assert.Equal(new[] { "M05", "M30" }, zeilen.Skip(zeilen.Length - 2));
            }
        }

        [Fact]
        public void Laden_ersetzt_die_elemente()
        {
            using (var form = Hilfe.neues_form())
            using (var timer = new Timer { Interval = 200 })
            {
                Hilfe.hinzufuegen(form, 0, "ohne", 10, 1);
                Hilfe.hinzufuegen(form, 0, "ohne", 30, 3);
                string datei = Path.GetTempFileName() + ".dat";
                // The file holds one element as twelve lines. Loading it must replace the two
                // Bohren rows rather than add to them.
                File.WriteAllLines(datei, new[] { "Kreis", "2", "45", "10", "200", "5", "-1", "-1", "20", "15", "5", "ohne" });
                // Types the file name into the open dialog and clicks "Open".
                timer.Tick += (s, e) =>
                {
                    // Every open form other than the main window is treated as the file dialog.
                    // The set is empty until the dialog is open, so earlier ticks do nothing.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                    {
                        // The name goes into the first plain ComboBox with empty text. Comparing
                        // GetType excludes classes derived from ComboBox.
                        dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = datei;
                        // The button is found by its English text, so this step depends on the
                        // language of the dialog.
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                    }
                };
                timer.Start();

                // The handler is called directly and returns only after the dialog closes, because
                // the ticks answer it from inside its modal loop.
                form.button6_Click_1(null, EventArgs.Empty);
                File.Delete(datei);

                Assert.Equal(new object[] { "Kreis" }, form.ListBox1.Items.Cast<object>());
                // The G-code check confirms that the old Bohren rows are gone from the table, not
                // only from the list box.
                Assert.Equal(new[] { ";---Kreis" }, Hilfe.g_code(form).Where(z => z.StartsWith(";---")));
            }
        }

        [Fact]
        public void Textfeld_leeren()
        {
            using (var form = Hilfe.neues_form())
            {
                // G-code is generated first so the text box has content; button5 must then empty
                // it.
                Hilfe.g_code(form);
                form.button5.PerformClick();
                Assert.Equal("", form.G_Code_Fenster.Text);
            }
        }

        [Fact]
        public void Materialfeld_aus_und_an_verschiebt_die_technologie()
        {
            using (var form = Hilfe.neues_form())
            {
                // The checks read konstanten.bett_y, a shared static that the form sets. It is 400
                // while the stock field is hidden and 520 when it is shown.
                form.cb_mit_Feld1.Checked = false;
                Assert.False(form.label_mat.Visible || form.numeric_mat_x.Visible || form.numeric_mat_z.Visible);
                Assert.Equal(12, form.lb_technik.Top);
                Assert.Equal(400, konstanten.bett_y);

                form.cb_mit_Feld1.Checked = true;
                Assert.True(form.label_mat.Visible && form.numeric_mat_x.Visible && form.numeric_mat_z.Visible);
                Assert.Equal(form.label_mat.Top + 115, form.lb_technik.Top);
                Assert.Equal(520, konstanten.bett_y);
            }
        }

        [Fact]
        public async Task Update_pruefung_gleiche_version_und_nicht_erreichbar()
        {
            string datei = Path.GetTempFileName();
            // The file carries the same version as variable.Version, so the newer-than comparison
            // is false. CheckVersionAsync then returns without showing the dialog or raising the
            // event.
            File.WriteAllText(datei, "<?xml version=\"1.0\"?><AppInfo><Name>nc-edit</Name><Version>" + variable.Version + "</Version><DownloadUrl>x</DownloadUrl></AppInfo>");
            var abfrage = new UpdateNotification();
            bool gemeldet = false;
            abfrage.StopShowNotification += (s, e) => gemeldet = true;

            // A file URI lets WebClient read the version file from disk instead of from a server.
            await abfrage.CheckVersionAsync(variable.Version, new Uri(datei).AbsoluteUri);
            File.Delete(datei);

            Assert.False(gemeldet);
            Assert.Empty(Application.OpenForms.OfType<UpdateInfoDialog>());
            // After the delete the same URI cannot be read. CheckVersionAsync has no catch, so the
            // download error reaches the awaiting caller.
            await Assert.ThrowsAnyAsync<Exception>(() => abfrage.CheckVersionAsync(variable.Version, new Uri(datei).AbsoluteUri));
        }

        [Fact]
        public void Erinnerung_nicht_mehr_zeigen_schaltet_die_pruefung_ab()
        {
            using (var form = Hilfe.neues_form())
            using (var timer = new Timer { Interval = 200 })
            {
                // The flag is set to true first, so a false at the end can only come from the
                // event handler.
                variable.update_test = true;
                string datei = Path.GetTempFileName();
                // 9.0.0 is newer than variable.Version, so the dialog is shown.
                File.WriteAllText(datei, "<?xml version=\"1.0\"?><AppInfo><Name>nc-edit</Name><Version>9.0.0</Version><DownloadUrl>x</DownloadUrl></AppInfo>");
                var abfrage = new UpdateNotification();
                // The form's handler is bound by name; CreateDelegate throws if no method with
                // that name and an EventHandler signature exists.
                abfrage.StopShowNotification += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "UpdateAbfrage_StopShowNotification");
                // Ticks the box and clicks "Schließen" in the dialog that CheckVersionAsync shows.
                timer.Tick += (s, e) =>
                {
                    foreach (var dialog in Application.OpenForms.OfType<UpdateInfoDialog>().ToArray())
                    {
                        // The dialog is expected to have exactly one CheckBox and one Button;
                        // Single throws otherwise.
                        dialog.Controls.OfType<CheckBox>().Single().Checked = true;
                        dialog.Controls.OfType<Button>().Single().PerformClick();
                    }
                };
                timer.Start();

                // The form's synchronization context runs the check's continuation in the message loop.
                var pruefung = abfrage.CheckVersionAsync(variable.Version, new Uri(datei).AbsoluteUri);
                // Blocking on the task would hang, because the continuation after the download is
                // posted to this thread. The loop pumps messages until that continuation has run.
                while (!pruefung.IsCompleted)
                    Application.DoEvents();
                // GetResult rethrows any exception raised by the check.
                pruefung.GetAwaiter().GetResult();
                File.Delete(datei);

                Assert.False(variable.update_test);
                // Reload makes the second assert read the saved file, not the value held in
                // memory.
                Settings.Default.Reload();
                Assert.False(Settings.Default.update_test);
            }
        }

        [Theory]
        [InlineData(0, "30 20")]
        [InlineData(1, "30 20 8")]
        [InlineData(2, "40 20 20 8 10 30")]
        [InlineData(3, "40 20 20 10 10 -60")]
        [InlineData(4, "40 20 20 8 6 30")]
        public void Vorschau_zeigt_das_element_wo_sein_g_code_schneidet(int art, string werte)
        {
            using (var form = Hilfe.neues_form())
            {
                // Each row's space-separated values are parsed to decimals and passed as the
                // element's parameters, with correction "ohne".
                Hilfe.hinzufuegen(form, art, "ohne", werte.Split(' ').Select(w => decimal.Parse(w)).ToArray());
                // Only G-code lines with both an X and a Y word become points to check.
                var punkte = Hilfe.g_code(form).Where(z => z.Contains(" X") && z.Contains(" Y")).ToArray();
                // Only the element in the fields is drawn, in yellow; stored ones would cover it in red.
                form.ListBox1.Items.Clear();
                var bild = new Bitmap(form.pictureBox1.Width, form.pictureBox1.Height);
                form.pictureBox1.DrawToBitmap(bild, new Rectangle(Point.Empty, bild.Size));

                foreach (string punkt in punkte)
                {
                    // Millimetres become pixels at three per mm. Y is flipped against the bitmap
                    // height because G-code Y grows upwards, so X20 Y15 is looked up at pixel (60,
                    // 225 - 45 = 180).
                    int x = (int)Math.Round(Hilfe.wert(punkt, 'X') * 3);
                    int y = bild.Height - (int)Math.Round(Hilfe.wert(punkt, 'Y') * 3);
                    bool gelb = false;
                    // The 3 by 3 neighbourhood allows for rounding and one-pixel lines. GetPixel
                    // throws outside the bitmap, so each point must lie at least one pixel inside
                    // it.
                    for (int dx = -1; dx <= 1; dx++)
                        for (int dy = -1; dy <= 1; dy++)
                            gelb |= bild.GetPixel(x + dx, y + dy).ToArgb() == Color.Yellow.ToArgb();
                    // The G-code line is the assert message and names the point that was not
                    // yellow.
                    Assert.True(gelb, punkt);
                }
            }
        }
    }
}
