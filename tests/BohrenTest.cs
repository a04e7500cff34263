using nc_edit;
using Xunit;

namespace nc_edit.Tests
{
    public class BohrenTest
    {
        [Fact]
        public void Hinzufuegen_liefert_bohren_g_code()
        {
            variable.update_test = false;
            variable.bearbeitung_elemente = new variable.elemente();
            var form = new Form1();
            form.Show();
            form.numeric_par_1.Value = 20;
            form.numeric_par_2.Value = 10;

            form.bt_add.PerformClick();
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
                "",
            }, form.G_Code_Fenster.Text.Split(new[] { "\r\n" }, System.StringSplitOptions.None));
        }
    }
}
