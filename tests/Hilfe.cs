using System.Globalization;
using System.Linq;
using nc_edit.GraphicsDisplay;
using nc_edit.Properties;

namespace nc_edit.Tests
{
    static class Hilfe
    {
        /// <summary>
        /// The program as it starts: empty element table, default settings, no update check, the
        /// form shown (so that its buttons click) and laid out as after Form1_Shown.
        /// </summary>
        public static Form1 neues_form()
        {
            variable.update_test = false;
            variable.bearbeitung_elemente = new variable.elemente();
            variable.punkte_drehen = new variable.dreh_werte();
            // Mono resets only the values it has loaded, so one is read first.
            bool geladen = Settings.Default.update_test;
            Settings.Default.Reset();
            var form = new Form1();
            form.Show();
            Form1_aufbauen.InitFormAufbauen(form);
            return form;
        }

        /// <summary>
        /// Chooses the type, fills the fields par_1, par_2, ... in order and clicks Hinzufügen.
        /// </summary>
        public static void hinzufuegen(Form1 form, int art, string korrektur, params decimal[] werte)
        {
            form.cb_bearbeitung_art.SelectedIndex = art;
            form.cb_korrektur.SelectedItem = korrektur;
            var felder = new[] { form.numeric_par_1, form.numeric_par_2, form.numeric_par_3, form.numeric_par_4, form.numeric_par_5, form.numeric_par_6 };
            for (int i = 0; i < werte.Length; i++)
                felder[i].Value = werte[i];
            form.bt_add.PerformClick();
        }

        /// <summary>
        /// The G-code that the save and clipboard buttons write (neither can be clicked here:
        /// file dialog, connection test).
        /// </summary>
        public static string[] g_code(Form1 form)
        {
            form.g_code_schreiben();
            return zeilen(form);
        }

        /// <summary>
        /// The number after the address letter in a G-code line, e.g. 'X' in "G01 X1.500 Y2.000".
        /// </summary>
        public static double wert(string zeile, char adresse)
        {
            string wort = zeile.Split(' ').First(w => w[0] == adresse);
            return double.Parse(wort.Substring(1), CultureInfo.InvariantCulture);
        }

        public static string[] zeilen(Form1 form)
        {
            return form.G_Code_Fenster.Lines.Where(z => z != "").ToArray();
        }
    }
}
