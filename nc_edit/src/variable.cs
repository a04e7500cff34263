using System.Collections.Generic;

namespace nc_edit
{
    /// <summary>
    /// Shared state of the program: every helper class reads and writes these static fields.
    /// </summary>
    public static class variable
    {
        public static string Name = "nc-edit";
        public static string Version = "1.0.0";

        public static bool update_test = true;
        public static bool custom_mode = false;

        public static float screen_breite;
        public static float screen_höhe;
        // Designed client size of Form1 (Form1.Designer.cs).
        public static float Form1_breite = 925;
        public static float Form1_höhe = 681;
        public static float screen_scale_x;
        public static float screen_scale_y;
        public static float screen_scale = 1;

        public static int bearbeitungs_art;
        public static double last_par_1, last_par_2, last_par_3, last_par_4, last_par_5, last_par_6, last_par_7, last_par_8, last_par_9;
        public static string datei_name;
        public static string msg_box_ergebnis;

        // Rows 0 to 100 can be added; the list reads up to array_menge - 2 and the delete reads
        // row array_menge, so every column has array_menge + 1 entries.
        public static int array_menge = 102;
        public static elemente bearbeitung_elemente = new elemente();
        public static elemente bearbeitung_elemente_temp = new elemente();

        /// <summary>
        /// Element table, one array per column, all indexed by the same row number.
        /// </summary>
        public class elemente
        {
            public int[] nummer = new int[array_menge + 1];
            public string[] art = new string[array_menge + 1];
            public string[] bahn_korrektur = new string[array_menge + 1];
            public double[] wz_d = new double[array_menge + 1];
            public double[] feed_xy = new double[array_menge + 1];
            public double[] feed_z_minus = new double[array_menge + 1];
            public double[] feed_z_plus = new double[array_menge + 1];
            public double[] z_frei = new double[array_menge + 1];
            public double[] z_tief = new double[array_menge + 1];
            public double[] z_zustell = new double[array_menge + 1];
            public double[] par_1 = new double[array_menge + 1];
            public double[] par_2 = new double[array_menge + 1];
            public double[] par_3 = new double[array_menge + 1];
            public double[] par_4 = new double[array_menge + 1];
            public double[] par_5 = new double[array_menge + 1];
            public double[] par_6 = new double[array_menge + 1];
            public double[] par_7 = new double[array_menge + 1];
            public double[] par_8 = new double[array_menge + 1];
            public double[] par_9 = new double[array_menge + 1];
            public List<int> nummer_2 = new List<int>();
        }

        public class punkt
        {
            public double X;
            public double Y;
        }

        public class gerade
        {
            public punkt Start;
            public punkt Ende;
        }

        public static punkt pw1 = new punkt(), pw2 = new punkt(), ps1 = new punkt(), ps2 = new punkt(), mp = new punkt();
        public static punkt p1, p2, p3, p4, p1v, p2v, p3v, p4v;
        public static punkt p1d = new punkt(), p2d = new punkt(), p3d = new punkt(), p4d = new punkt();
        public static gerade g_waagerecht = new gerade(), g_senkrecht = new gerade();

        /// <summary>
        /// Input and output of drehen.rechnen: angle, pivot and the point that is turned.
        /// </summary>
        public class dreh_werte
        {
            public double winkel, dpx, dpy, px, py;
            public double test_var_1, test_var_2, test_var_3, test_var_4, test_var_5, test_var_6, test_var_7, test_var_8;
        }

        public static dreh_werte punkte_drehen = new dreh_werte();
    }
}
