/*
 * Checks single rules either through a fresh form or by calling the static helpers directly. The
 * form tests fill the shared element table by clicking Hinzufügen, regenerate G-code from that
 * table and compare the lines. Some tests then edit the table or the static screen values directly
 * and regenerate. Because that state is static, tests that change the culture or the screen scale
 * restore it in a finally block.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace nc_edit.Tests
{
    /// <summary>
    /// The rules the jobs rest on: G-code per type and path correction, depth passes, geometry,
    /// input checks, the list's ends, the decimal point and the layout scale.
    /// </summary>
    public class RegelTest
    {
        /// <summary>
        /// Lift to the safe height at feed 200. The trailing '|' lets the pieces be joined, and the
        /// test trims the last one before splitting.
        /// </summary>
        const string an = "G01 Z5.000 F200|";
        /// <summary>
        /// Touch the surface, then make the single pass to -0.5 at feed 10.
        /// </summary>
        const string ab = "G01 Z0.000 F10|G01 Z-0.500 F10|";

        // One depth pass (Z-Tiefe = Z-Zustellung = -0.5), tool 2 mm unless given.
        [Theory]
        [InlineData(1, "ohne", 2, "20 15 5", ";---Kreis|" + an + "G00 X15.000 Y15.000|" + ab + "G02 X15.000 Y15.000 I5.000 F45|" + an)]
        [InlineData(1, "innen", 2, "20 15 5", ";---Kreis|" + an + "G00 X16.000 Y15.000|" + ab + "G02 X16.000 Y15.000 I4.000 F45|" + an)]
        [InlineData(1, "Tasche", 2, "20 15 5", ";---Kreis|" + an + "G00 X20.000 Y15.000|" + ab +
            "G01 X19.000 Y15.000 F45|G02 X19.000 Y15.000 I1.000 F45|G01 X18.000 Y15.000 F45|G02 X18.000 Y15.000 I2.000 F45|" +
            "G01 X17.000 Y15.000 F45|G02 X17.000 Y15.000 I3.000 F45|G01 X16.000 Y15.000 F45|G02 X16.000 Y15.000 I4.000 F45|G01 X20.000 Y15.000 F45|" + an)]
        [InlineData(2, "ohne", 2, "40 20 20 8 10 0", ";---Rechteck|" + an + "G00 X30.000 Y25.000|" + ab +
            "G01 X30.000 Y25.000 F45|G01 X50.000 Y25.000 F45|G01 X50.000 Y15.000 F45|G01 X30.000 Y15.000 F45|G01 X30.000 Y25.000 F45|" + an)]
        [InlineData(2, "innen", 2, "40 20 20 8 10 0", ";---Rechteck|" + an + "G00 X31.000 Y24.000|" + ab +
            "G01 X31.000 Y24.000 F45|G01 X49.000 Y24.000 F45|G01 X49.000 Y16.000 F45|G01 X31.000 Y16.000 F45|G01 X31.000 Y24.000 F45|" + an)]
        [InlineData(2, "Tasche", 2, "40 20 8 8 6 0", ";---Rechteck|" + an + "G00 X40.000 Y20.000|" + ab +
            "G01 X39.000 Y20.667 F45|G01 X41.000 Y20.667 F45|G01 X41.000 Y19.333 F45|G01 X39.000 Y19.333 F45|G01 X39.000 Y20.667 F45|" +
            "G01 X38.000 Y21.333 F45|G01 X42.000 Y21.333 F45|G01 X42.000 Y18.667 F45|G01 X38.000 Y18.667 F45|G01 X38.000 Y21.333 F45|" +
            "G01 X37.000 Y22.000 F45|G01 X43.000 Y22.000 F45|G01 X43.000 Y18.000 F45|G01 X37.000 Y18.000 F45|G01 X37.000 Y22.000 F45|" +
            "G01 X40.000 Y20.000 F45|G01 Z-0.500 F10|" + an)]
        [InlineData(3, "innen", 2, "50 30 30 16 12 0", ";---Trapez|" + an + "G00 X36.741 Y35.000|" + ab +
            "G01 X36.741 Y35.000 F45|G01 X63.259 Y35.000 F45|G01 X57.426 Y25.000 F45|G01 X42.574 Y25.000 F45|G01 X36.741 Y35.000 F45|" + an)]
        [InlineData(3, "innen", 2, "50 30 16 30 12 0", ";---Trapez|" + an + "G00 X42.574 Y35.000|" + ab +
            "G01 X42.574 Y35.000 F45|G01 X57.426 Y35.000 F45|G01 X63.259 Y25.000 F45|G01 X36.741 Y25.000 F45|G01 X42.574 Y35.000 F45|" + an)]
        [InlineData(4, "ohne", 2, "40 30 10 8 5 0", ";---Langloch start|" + an + "G00 X35.000 Y32.500|" + ab + ";0...90|;0...-90|" +
            "G01 X35.000 Y32.500 F45|G01 X45.000 Y32.500 F45|G02 X45.000 Y27.500 I0.000 J-2.500 F45|G01 X35.000 Y27.500 F45|G02 X35.000 Y32.500 I0.000 J2.500 F45|" + an)]
        [InlineData(4, "innen", 2, "40 30 10 8 5 0", ";---Langloch start|" + an + "G00 X35.000 Y31.500|" + ab + ";0...90|;0...-90|" +
            "G01 X35.000 Y31.500 F45|G01 X45.000 Y31.500 F45|G02 X45.000 Y28.500 I0.000 J-1.500 F45|G01 X35.000 Y28.500 F45|G02 X35.000 Y31.500 I0.000 J1.500 F45|" + an)]
        public void G_code_je_art_und_bahn_korrektur(int art, string korrektur, double wz_d, string werte, string erwartet)
        {
            using (var form = Hilfe.neues_form())
            {
                form.numeric_z_tiefe.Value = -0.5m;
                form.numeric_d_wz.Value = (decimal)wz_d;
                // For the circle "20 15 5" (centre 20,15, radius 5), "ohne" starts at X15 with I5.
                // "innen" with the 2 mm tool moves in by half the tool, giving X16 and I4.
                // "Tasche" widens rings from the centre in 1 mm steps up to radius 4. The two
                // "innen" trapezoid rows swap the third and fourth values, and the 63.259/36.741
                // edge changes from top to bottom.
                Hilfe.hinzufuegen(form, art, korrektur, werte.Split(' ').Select(w => decimal.Parse(w)).ToArray());

                var zeilen = Hilfe.g_code(form);

                // The first six and last two lines around each job block are skipped, so only the
                // job's own lines are compared.
                Assert.Equal(erwartet.TrimEnd('|').Split('|'), zeilen.Skip(6).Take(zeilen.Length - 8));
            }
        }

        [Fact]
        public void Trapez_tasche_faehrt_zur_mitte_und_kehrt_je_durchgang_dorthin_zurueck()
        {
            using (var form = Hilfe.neues_form())
            {
                form.numeric_d_wz.Value = 4;
                Hilfe.hinzufuegen(form, 3, "Tasche", 50, 30, 40, 20, 10, 0);

                // Skip(6) drops the lines before the job; here the end of the program is kept and
                // checked.
                var zeilen = Hilfe.g_code(form).Skip(6).ToArray();

                Assert.Equal(new[] { ";---Trapez", "G01 Z5.000 F200", "G00 X50.000 Y30.000", "G01 Z0.000 F10", "G01 Z-0.500 F10" }, zeilen.Take(5));
                // One visit to (50, 30) is the first approach. The remaining four are the returns
                // to the middle after each pass.
                Assert.Equal(4, zeilen.Count(z => z == "G00 X50.000 Y30.000") - 1);
                Assert.Equal(new[] { "G00 X50.000 Y30.000", "G01 Z5.000 F200", "M05", "M30" }, zeilen.Skip(zeilen.Length - 4));
            }
        }

        [Fact]
        public void Letzter_durchgang_endet_auf_z_tiefe()
        {
            using (var form = Hilfe.neues_form())
            {
                form.numeric_z_tiefe.Value = -1.2m;
                Hilfe.hinzufuegen(form, 0, "ohne", 20, 10);

                // Feed-10 lines other than the surface touch at Z0.000 are the depth passes. With
                // steps of 0.5, the last pass is cut short to -1.2 instead of going on to -1.5.
                var tiefen = Hilfe.g_code(form).Where(z => z.EndsWith("F10") && !z.Contains("Z0.000"));

                Assert.Equal(new[] { "G01 Z-0.500 F10", "G01 Z-1.000 F10", "G01 Z-1.200 F10" }, tiefen);

                // A step of 0, which only a job file can hold, cuts the whole depth at once.
                variable.bearbeitung_elemente.z_zustell[0] = 0;
                // The table is edited directly, and g_code rewrites the program from it, so no new
                // click is needed.
                Assert.Equal(new[] { "G01 Z-1.200 F10" }, Hilfe.g_code(form).Where(z => z.EndsWith("F10") && !z.Contains("Z0.000")));
                // With a depth of 0 as well there is no pass at all.
                variable.bearbeitung_elemente.z_tief[0] = 0;
                Assert.Empty(Hilfe.g_code(form).Where(z => z.EndsWith("F10") && !z.Contains("Z0.000")));
            }
        }

        [Fact]
        public void Drehen_und_anzahl_bahnen()
        {
            // d is the same object that drehen.rechnen reads. The results are then read back from
            // its px and py.
            var d = variable.punkte_drehen = new variable.dreh_werte();
            d.winkel = 90; d.dpx = 0; d.dpy = 0; d.px = 5; d.py = 0;
            // Turning (5, 0) by 90 about the origin gives (0, 5), which is a counter-clockwise
            // turn.
            drehen.rechnen();
            Assert.Equal(0, d.px, 9);
            Assert.Equal(5, d.py, 9);

            // A point left below the pivot (third quadrant) turns to the right below it.
            d.dpx = 1; d.dpy = 1; d.px = 0; d.py = 0;
            // Relative to the pivot (1, 1) the point is at (-1, -1). A 90 turn takes it to (1,
            // -1), which is (2, 0) in absolute terms.
            drehen.rechnen();
            Assert.Equal(2, d.px, 9);
            Assert.Equal(0, d.py, 9);

            // The second call swaps the first and second values and the third and fourth values,
            // and it uses a different last value. The expected count changes from 3 to 5.
            Assert.Equal(3, drehen.anzahl_bahnen(20, 10, 30, 12, 4));
            Assert.Equal(5, drehen.anzahl_bahnen(10, 20, 12, 30, 3));
        }

        static variable.punkt p(double x, double y)
        {
            return new variable.punkt { X = x, Y = y };
        }

        [Fact]
        public void Schnittpunkt_kreuzend_ausserhalb_und_parallel()
        {
            bool linien, strecken;
            variable.punkt s, n1, n2;

            // Segments (0,0)-(2,0) and (1,-1)-(1,1) cross at (1, 0), which lies on both, so both
            // flags are set.
            geo_math.finde_schnittpunkt(p(0, 0), p(2, 0), p(1, -1), p(1, 1), out linien, out strecken, out s, out n1, out n2);
            Assert.True(linien && strecken);
            Assert.Equal(new[] { 1.0, 0.0 }, new[] { s.X, s.Y });

            // The lines meet at (3, 0), which lies beyond the first segment, so strecken is false.
            // n1 is then (2, 0), the end of the first segment nearest that point.
            geo_math.finde_schnittpunkt(p(0, 0), p(2, 0), p(3, -1), p(3, 1), out linien, out strecken, out s, out n1, out n2);
            Assert.True(linien);
            Assert.False(strecken);
            Assert.Equal(new[] { 3.0, 0.0, 2.0, 0.0 }, new[] { s.X, s.Y, n1.X, n1.Y });

            // Parallel lines have no crossing, so both flags are false and the point is NaN.
            geo_math.finde_schnittpunkt(p(0, 0), p(2, 0), p(0, 1), p(2, 1), out linien, out strecken, out s, out n1, out n2);
            Assert.False(linien || strecken);
            Assert.True(double.IsNaN(s.X) && double.IsNaN(s.Y));

            // Lines on the same line also count as having no crossing.
            geo_math.finde_schnittpunkt(p(0, 0), p(2, 0), p(3, 0), p(5, 0), out linien, out strecken, out s, out n1, out n2);
            Assert.False(linien || strecken);
        }

        [Fact]
        public void Eingabe_pruefungen_ohne_meldung()
        {
            using (var form = Hilfe.neues_form())
            {
                form.numeric_par_1.Value = 99.9m;
                form.numeric_par_2.Value = 49.9m;
                // The checks take no arguments and return "OK" instead of showing a message, so
                // they can be asserted on directly.
                Assert.Equal("OK", fehler_fenster.bohren_check());

                // Without "innen" a tool of 0 mm is no fault.
                form.numeric_d_wz.Value = 0;
                form.cb_korrektur.SelectedItem = "Tasche";
                Assert.Equal("OK", fehler_fenster.kreis_check());
                Assert.Equal("OK", fehler_fenster.rechteck_check());
                Assert.Equal("OK", fehler_fenster.trapez_check());
                Assert.Equal("OK", fehler_fenster.langloch_check());
            }
        }

        [Fact]
        public void Loeschen_und_schieben_an_den_enden_der_liste()
        {
            using (var form = Hilfe.neues_form())
            {
                Hilfe.hinzufuegen(form, 0, "ohne", 10, 1);
                Hilfe.hinzufuegen(form, 1, "ohne", 20, 15, 5);
                var e = variable.bearbeitung_elemente;

                // With nothing selected, delete, up and down must leave both the list and the
                // table untouched.
                form.ListBox1.SelectedIndex = -1;
                form.bt_delete.PerformClick();
                form.bt_hoch.PerformClick();
                form.bt_runter.PerformClick();
                form.ListBox1.SelectedIndex = 0;
                // Moving the first entry up and the last entry down are no-ops. par_1 shows that
                // the table rows were not reordered either.
                form.bt_hoch.PerformClick();
                form.ListBox1.SelectedIndex = 1;
                form.bt_runter.PerformClick();
                Assert.Equal(new object[] { "Bohren", "Kreis" }, form.ListBox1.Items.Cast<object>());
                Assert.Equal(new[] { 10.0, 20.0 }, new[] { e.par_1[0], e.par_1[1] });

                // Index 1 is still selected, so Kreis is removed. Its table slot is emptied, to
                // null or "", rather than left holding the old job.
                form.bt_delete.PerformClick();
                Assert.Equal(new object[] { "Bohren" }, form.ListBox1.Items.Cast<object>());
                Assert.True(string.IsNullOrEmpty(e.art[1]));
            }
        }

        [Fact]
        public void G_code_schreibt_dezimalpunkt_auch_bei_deutscher_kultur()
        {
            // The culture belongs to the thread, and it is restored so that later tests on this
            // thread do not run with a decimal comma.
            var vorher = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // Three decimals with a point, even though de-DE would write 1,500. 1200.4 is
                // written without decimals as 1200.
                Assert.Equal(" X1.500", G_code_writer.wert_to_string3("X", 1.5));
                Assert.Equal(" F1200", G_code_writer.wert_to_string0("F", 1200.4));

                // SetCommaToPoint changes the current culture, so even the plain ToString
                // afterwards uses a point.
                CustomCulture.SetCommaToPoint();
                Assert.Equal("1.5", 1.5.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = vorher;
            }
        }

        [Fact]
        public void Layout_schrumpft_auf_kleinem_schirm_und_waechst_nie()
        {
            using (var form = Hilfe.neues_form())
            {
                try
                {
                    // Half the base width of 925 scales the layout to 0.5. Unticking cb_mit_Feld1
                    // makes the form lay itself out again with the new size.
                    variable.screen_breite = 925 / 2f;
                    variable.screen_höhe = 681;
                    form.cb_mit_Feld1.Checked = false;
                    Assert.Equal(0.5f, variable.screen_scale);
                    Assert.Equal(20, form.lb_technik.Left);
                    // At half scale lb_technik sits at 20, and the gap between the two labels is
                    // 310 + 7.
                    Assert.Equal(310 + 7, form.lb_meine_bearbeitung.Left - form.label_mat.Left);

                    // A screen twice as wide and three times as high keeps the scale at 1, so
                    // lb_technik returns to 40 and the layout does not grow.
                    variable.screen_breite = 925 * 2;
                    variable.screen_höhe = 681 * 3;
                    form.cb_mit_Feld1.Checked = true;
                    Assert.Equal(1f, variable.screen_scale);
                    Assert.Equal(40, form.lb_technik.Left);
                }
                finally
                {
                    // The scale is static, and resetting it keeps later tests from laying out at
                    // 0.5.
                    variable.screen_scale = 1;
                }
            }
        }
    }
}
