/*
 * Checks the G-code for one Bohren element at X20 Y10 made with the default technology values. The
 * tool rises to Z5, moves rapidly to the point, then drills down in 0.5 steps to -2, retracting at
 * feed 200 after each step.
 */
using Xunit;

namespace nc_edit.Tests
{
    public class BohrenTest
    {
        [Fact]
        public void Hinzufuegen_liefert_bohren_g_code()
        {
            using (var form = Hilfe.neues_form())
            {
                Hilfe.hinzufuegen(form, 0, "ohne", 20, 10);
                // Row 0 is the element just added.
                G_code_writer.CNC_code_bohren(0);

                Assert.Equal(new[] { "Bohren" }, new[] { form.ListBox1.Items[0] });
                Assert.Equal(new[]
                {
                    ";---Bohren",
                    "G01 Z5.000 F200",
                    "G00 X20.000 Y10.000",
                    "G01 Z0.000 F10",
                    "G01 Z-0.500 F10", "G01 Z5.000 F200",
                    "G01 Z-1.000 F10", "G01 Z5.000 F200",
                    "G01 Z-1.500 F10", "G01 Z5.000 F200",
                    "G01 Z-2.000 F10", "G01 Z5.000 F200",
                }, Hilfe.zeilen(form));
            }
        }
    }
}
