namespace nc_edit
{
    public static class konstanten
    {
        // Travel of the MF70 in mm, the maxima of the stock fields.
        public static decimal MF70_Verfahweg_x = 155;
        public static decimal MF70_Verfahweg_y = 73;
        // Pixels per mm of the bed preview.
        public static float disp_window_scale = 3;
        public static float bett_y;
        public static int Feld_1_Top;
        public static int Feld_1_Left;
    }
}
