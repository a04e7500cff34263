using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using nc_edit.GraphicsDisplay;

namespace nc_edit
{
    /// <summary>
    /// Drawing helpers for the form frames and the bed preview. The shape methods take
    /// millimetres with Y already flipped by the caller and scale them to pixels.
    /// </summary>
    public class zeichnen
    {
        static Form1 oki_zugriff_Form1;
        public static void Initialize(Form1 oki_my_Form1)
        {
            oki_zugriff_Form1 = oki_my_Form1;
        }

        public static void zeichne_oki_rechteck_mit_rundung(Graphics g, int x, int y, int breite, int höhe, int radius, Color farbe)
        {
            int d = radius * 2;
            using (Pen pen = new Pen(farbe, 1))
            using (GraphicsPath pfad = new GraphicsPath())
            {
                pfad.AddArc(x, y, d, d, 180, 90);
                pfad.AddArc(x + breite - d, y, d, d, 270, 90);
                pfad.AddArc(x + breite - d, y + höhe - d, d, d, 0, 90);
                pfad.AddArc(x, y + höhe - d, d, d, 90, 90);
                pfad.CloseFigure();
                g.DrawPath(pen, pfad);
            }
        }

        public static void zeichne_oki_rechteck_mit_rundung(int x, int y, int breite, int höhe, int radius, Color farbe)
        {
            using (Graphics g = oki_zugriff_Form1.CreateGraphics())
                zeichne_oki_rechteck_mit_rundung(g, x, y, breite, höhe, radius, farbe);
        }

        public static void zeichne_kreuz(Graphics g, int x, int y, int lang, Color farbe)
        {
            new Kreuz(g, x, y, lang, farbe).Draw();
        }

        public static void zeichne_cursor(Graphics g, int x, int y, int lang, Color farbe)
        {
            new Rechteck(g, x, y, lang, lang, farbe).Draw();
        }

        public static void ZeichneKreis(Graphics g, float mx, float my, float r, Color farbe)
        {
            new Kreis(g, (int)mx, (int)my, (int)r, farbe).Draw();
        }

        public static void ZeichneRechteckMitte(Graphics g, double xm, double ym, double breite, double höhe, double winkel, Color farbe)
        {
            ZeichneTrapezMitte(g, xm, ym, breite, breite, höhe, winkel, farbe);
        }

        public static void ZeichneTrapezMitte(Graphics g, double xm, double ym, double breite_oben, double breite_unten, double höhe, double winkel, Color farbe)
        {
            variable.punkt p1, p2, p3, p4;
            G_code_writer.punkte_trapez(0, 0, breite_oben, breite_unten, höhe, out p1, out p2, out p3, out p4);
            List<PointF> punkte = new List<PointF>();
            foreach (variable.punkt p in new[] { p1, p2, p3, p4 })
                punkte.Add(punkt_auf_schirm(xm, ym, p.X, p.Y, winkel));
            zeichne_umriss(g, punkte, farbe);
        }

        /// <summary>
        /// länge is the straight part between the centres of the two half circles, as
        /// G_code_writer.punkte_langloch takes it.
        /// </summary>
        public static void ZeichneLanglochMitte(Graphics g, double xm, double ym, double länge, double durchmesser, double winkel, Color farbe)
        {
            double r = durchmesser / 2;
            List<PointF> punkte = new List<PointF>();
            // Right half circle from top to bottom, then the left one from bottom to top.
            for (int grad = 90; grad >= -90; grad -= 5)
                punkte.Add(punkt_auf_schirm(xm, ym, länge / 2 + r * Math.Cos(geo_math.grad_in_rad(grad)), r * Math.Sin(geo_math.grad_in_rad(grad)), winkel));
            for (int grad = 270; grad >= 90; grad -= 5)
                punkte.Add(punkt_auf_schirm(xm, ym, -länge / 2 + r * Math.Cos(geo_math.grad_in_rad(grad)), r * Math.Sin(geo_math.grad_in_rad(grad)), winkel));
            zeichne_umriss(g, punkte, farbe);
        }

        /// <summary>
        /// Turns the offset dx, dy (mm, Y up) counter-clockwise by winkel degrees about the centre
        /// xm, ym (mm, Y down) and scales the result to pixels.
        /// </summary>
        static PointF punkt_auf_schirm(double xm, double ym, double dx, double dy, double winkel)
        {
            double w = geo_math.grad_in_rad(winkel);
            double faktor = konstanten.disp_window_scale * variable.screen_scale;
            double x = xm + dx * Math.Cos(w) - dy * Math.Sin(w);
            double y = ym - (dx * Math.Sin(w) + dy * Math.Cos(w));
            return new PointF((float)(x * faktor), (float)(y * faktor));
        }

        static void zeichne_umriss(Graphics g, List<PointF> punkte, Color farbe)
        {
            using (Pen pen = new Pen(farbe, 1))
                g.DrawPolygon(pen, punkte.ToArray());
        }
    }
}
