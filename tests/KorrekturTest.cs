/*
 * Drives the main form the way a user would and checks trapezoid and slot output plus field
 * layout. Each test starts from a fresh form with reset shared tables, adds jobs through the
 * form's own controls, and then either calls a writer in G_code_writer for one element index or
 * reads control positions. The writer appends to the form's G-code window, so what a test sees
 * there is everything written since the window was last cleared.
 */
using System.Linq;
using Xunit;

namespace nc_edit.Tests
{
    public class KorrekturTest
    {
        [Fact]
        public void Trapez_dreht_um_seine_mitte()
        {
            // Disposing the form at the end matters because neues_form shows it.
            using (var form = Hilfe.neues_form())
            {
                // The last value, 90, turns the trapezoid a quarter turn about its middle (50,
                // 30). Its height of 10 then runs along X (45 to 55), and its wider side of 40
                // runs along Y (10 to 50).
                Hilfe.hinzufuegen(form, 3, "ohne", 50, 30, 40, 20, 10, 90);
                G_code_writer.CNC_code_trapez(0);

                var wege = Hilfe.zeilen(form).Where(z => z.Contains(" X")).ToArray();
                Assert.Equal("G00 X45.000 Y10.000", wege[0]);
                // The 0.001 margins allow for rounding to three decimals when a turned corner is
                // written.
                Assert.All(wege, z => Assert.InRange(Hilfe.wert(z, 'X'), 44.999, 55.001));
                Assert.All(wege, z => Assert.InRange(Hilfe.wert(z, 'Y'), 9.999, 50.001));
            }
        }

        [Fact]
        public void Langloch_tasche_faehrt_erst_an_und_schreibt_nur_g_code()
        {
            using (var form = Hilfe.neues_form())
            {
                form.numeric_z_tiefe.Value = -0.5m;
                // The trapezoid is added first so that the slot becomes element 1. This shows that
                // the slot writer uses its own index.
                Hilfe.hinzufuegen(form, 3, "ohne", 50, 30, 40, 20, 10, 0);
                Hilfe.hinzufuegen(form, 4, "Tasche", 40, 30, 10, 8, 5, 0);
                G_code_writer.CNC_code_trapez(0);
                // Clearing here leaves only the lines that the slot writer produced, so the
                // expected list holds nothing from the trapezoid.
                form.G_Code_Fenster.Clear();
                G_code_writer.CNC_code_langloch(1);

                // The slot is centred at (40, 30) and 10 long, so its straight sides run from X35
                // to X45. The path first lifts to Z5, travels to the centre and plunges. It then
                // cuts rings with half-widths of 0.5, 1.0 and 1.5, and each ring is followed by
                // its own count comment.
                Assert.Equal(new[]
                {
                    ";---Langloch start", "G01 Z5.000 F200", "G00 X40.000 Y30.000", "G01 Z0.000 F10",
                    "G01 Z-0.500 F10", ";0...90", ";0...-90",
                    "G01 X35.000 Y30.500 F45", "G01 X45.000 Y30.500 F45", "G02 X45.000 Y29.500 I0.000 J-0.500 F45",
                    "G01 X35.000 Y29.500 F45", "G02 X35.000 Y30.500 I0.000 J0.500 F45", ";m_hoch = 1",
                    "G01 Z-0.500 F10", ";0...90", ";0...-90",
                    "G01 X35.000 Y31.000 F45", "G01 X45.000 Y31.000 F45", "G02 X45.000 Y29.000 I0.000 J-1.000 F45",
                    "G01 X35.000 Y29.000 F45", "G02 X35.000 Y31.000 I0.000 J1.000 F45", ";m_hoch = 2",
                    "G01 Z-0.500 F10", ";0...90", ";0...-90",
                    "G01 X35.000 Y31.500 F45", "G01 X45.000 Y31.500 F45", "G02 X45.000 Y28.500 I0.000 J-1.500 F45",
                    "G01 X35.000 Y28.500 F45", "G02 X35.000 Y31.500 I0.000 J1.500 F45", ";m_hoch = 3",
                    "G01 Z5.000 F200",
                }, Hilfe.zeilen(form));
            }
        }

        [Fact]
        public void Trapez_nach_rechteck_zeigt_feld_4_und_5_nebeneinander()
        {
            using (var form = Hilfe.neues_form())
            {
                // Switching from rectangle to trapezoid must relayout the parameter fields, not
                // keep the rectangle's positions.
                form.cb_bearbeitung_art.SelectedIndex = 2;
                form.cb_bearbeitung_art.SelectedIndex = 3;

                // The checks are that field 4 ends at or before the left edge of field 5, and that
                // the same holds for their labels, so neither pair overlaps.
                Assert.True(form.numeric_par_4.Left + form.numeric_par_4.Width <= form.numeric_par_5.Left);
                Assert.True(form.lb_par_4.Right <= form.lb_par_5.Left);
            }
        }
    }
}
