/*
 * Provides plane geometry helpers: the intersection of two lines given as point pairs, degree and
 * radian conversion, the direction of a point around a centre, angles between lines, and a
 * parallel offset of a line. The offset routine builds a horizontal reference line in static
 * fields of variable and measures g1 against it with winkel_in_rad_aus_zwei_geraden, so each call
 * overwrites those fields. The angle methods take Math.Atan of dy/dx and rely on division by zero
 * giving infinity for vertical lines.
 */
using System;
using System.Windows.Forms;
using Utilities.Common;

namespace nc_edit
{ 
    class geo_math
    {
        public static bool is_schnittpunkt = false;
        public static bool segmente_schneiden = false;

        public static variable.punkt sp;
        public static variable.punkt cl_p1;
        public static variable.punkt cl_p2;
        /// <summary>
        /// Writes each point as p1 + t1·(p2 − p1) and p3 + t2·(p4 − p3) and solves for t1 and t2.
        /// Example: p1 (0,0), p2 (2,2), p3 (0,2), p4 (2,0) give denominator 2·2 − 2·(−2) = 8, t1 =
        /// 4/8 = 0.5 and t2 = −4/−8 = 0.5, so the intersection is (1,1) and the segments cross. The
        /// out parameters cl_p1 and cl_p2 hide the static fields of the same name, so only the
        /// caller's variables receive them.
        /// </summary>
        public static void finde_schnittpunkt(
        variable.punkt p1, variable.punkt p2,
        variable.punkt p3, variable.punkt p4,
        out bool lines_intersect, out bool segments_intersect,
        out variable.punkt intersection,
        out variable.punkt cl_p1, out variable.punkt cl_p2)
        {
            // Get the segments's parameters.
            double dx12 = p2.X - p1.X;
            double dy12 = p2.Y - p1.Y;
            double dx34 = p4.X - p3.X;
            double dy34 = p4.Y - p3.Y;
            // Solve for t1 and t2
            double denominator = dy12 * dx34 - dx12 * dy34;
            // A denominator of exactly zero gives infinity, or NaN when the numerator is also
            // zero (the lines coincide); both are caught below.
            double t1 =
                ((p1.X - p3.X) * dy34 + (p3.Y - p1.Y) * dx34)
                    / denominator;
            if (double.IsInfinity(t1) || double.IsNaN(t1))
            {
                // The lines are parallel (or close enough to it).
                lines_intersect = false;
                segments_intersect = false;
                intersection = new variable.punkt();
                intersection.X = double.NaN;
                intersection.Y = double.NaN;
                cl_p1 = new variable.punkt();
                cl_p1.X = double.NaN;
                cl_p1.Y = double.NaN;
                cl_p2 = new variable.punkt();
                cl_p2.X = double.NaN;
                cl_p2.Y = double.NaN;
                return;
            }
            // The lines meet in one point even when the segments do not, so intersection is filled
            // even when segments_intersect comes out false.
            lines_intersect = true;
            double t2 =
                ((p3.X - p1.X) * dy12 + (p1.Y - p3.Y) * dx12)
                    / -denominator;
            // Find the point of intersection.
            intersection = new variable.punkt();
            intersection.X = p1.X + dx12 * t1;
            intersection.Y = p1.Y + dy12 * t1;
            // The segments intersect if t1 and t2 are between 0 and 1.
            segments_intersect =
                ((t1 >= 0) && (t1 <= 1) &&
                 (t2 >= 0) && (t2 <= 1));

            // Clamping each parameter to 0..1 pins cl_p1 and cl_p2 to their segments. For example,
            // t1 = 1.5 becomes 1 and puts cl_p1 at p2. When the segments cross, both points equal
            // the intersection.
            if (t1 < 0) t1 = 0;
            else if (t1 > 1) t1 = 1;
            if (t2 < 0) t2 = 0;
            else if (t2 > 1) t2 = 1;
            cl_p1 = new variable.punkt();
            cl_p1.X = p1.X + dx12 * t1;
            cl_p1.Y = p1.Y + dy12 * t1;
            cl_p2 = new variable.punkt();//liegt auf geraden und nächst dem schnittpunkt
            cl_p2.X = p3.X + dx34 * t2;
            cl_p2.Y = p3.Y + dy34 * t2;
        }

        public static double grad_in_rad(double wert)
        {
            // Multiplies by π/180, so 180 degrees gives π.
            return 0.017453292519943295769236907684886 * wert;
        }
        public static double rad_in_grad(double wert)
        {
            return wert * 180.0 / Math.PI;
        }
        /// <summary>
        /// Math.Atan gives −90 to 90 degrees; the tests below shift it so that results run from 0
        /// up to below 360. Around (0,0): (−1,−1) gives 45 + 180 = 225, and (1,−1) gives −45 + 360
        /// = 315. Straight up, dx is 0 and dy/dx is +∞, giving 90; straight down gives −90 + 360 =
        /// 270. A point on the centre gives 0/0, so the result is NaN.
        /// </summary>
        public static double winkel_in_grad_aus_zwei_punkten(double _mpx, double _mpy, double _p1x, double _p1y)
        {
            double dWinkel;
            dWinkel = (Math.Atan((_p1y - _mpy) / (_p1x - _mpx)));
            dWinkel = rad_in_grad(dWinkel);

            if ((_p1x < _mpx) && (_p1y >= _mpy)) { dWinkel += 180; }
            if ((_p1x < _mpx) && (_p1y < _mpy)) { dWinkel += 180; }

            if ((_p1x >= _mpx) && (_p1y < _mpy)) { dWinkel += 360; }

            return dWinkel;
        }
        /// <summary>
        /// Uses the same quadrant shifts in radians, giving 0 up to below 2π; for example, (0,1)
        /// around (0,0) yields π/2.
        /// </summary>
        public static double winkel_in_rad_aus_zwei_punkten(double _mpx, double _mpy, double _p1x, double _p1y)
        {
            double dWinkel;
            dWinkel = (Math.Atan((_p1y - _mpy) / (_p1x - _mpx)));

            if ((_p1x < _mpx) && (_p1y >= _mpy)) { dWinkel += Math.PI; }
            if ((_p1x < _mpx) && (_p1y < _mpy)) { dWinkel += Math.PI; }

            if ((_p1x >= _mpx) && (_p1y < _mpy)) { dWinkel += 2 * Math.PI; }

            return dWinkel;
        }
        /// <summary>
        /// berechnet den Winkel von g2 zu g1
        /// </summary>
        public static double winkel_in_grad_aus_zwei_geraden(variable.gerade g1, variable.gerade g2)
        {
            double p1 = rad_in_grad(Math.Atan((g1.Ende.Y - g1.Start.Y) / (g1.Ende.X - g1.Start.X)));
            double p2 = rad_in_grad(Math.Atan((g2.Ende.Y - g2.Start.Y) / (g2.Ende.X - g2.Start.X)));
            return p2 - p1;
        }

        /// <summary>
        /// berechnet den Winkel von g2 zu g1
        /// </summary>
        public static double winkel_in_rad_aus_zwei_geraden(variable.gerade g1, variable.gerade g2)
        {
            double p1 = (Math.Atan((g1.Ende.Y - g1.Start.Y) / (g1.Ende.X - g1.Start.X)));
            double p2 = (Math.Atan((g2.Ende.Y - g2.Start.Y) / (g2.Ende.X - g2.Start.X)));
            return p2 - p1;
        }

        /// <summary>
        /// berechnet den paralellen versatz
        /// </summary>
        /// versatz eine gerade in richtung eines punktes um versatz mm verschieben
        public static variable.gerade parallel_versatz_gerade_richtung_mp(variable.gerade g1, double versatz, variable.punkt mp)
        {
            // Only the horizontal helper is used below. Its ±1000 span around mp.X gives it a
            // nonzero dx, so its slope angle is 0.
            variable.pw1.X = mp.X - 1000; variable.pw1.Y = 0; variable.pw2.X = mp.X + 1000; variable.pw2.Y = 0; variable.g_waagerecht.Start = variable.pw1; variable.g_waagerecht.Ende = variable.pw2;
            variable.ps1.X = 0; variable.ps1.Y = mp.Y + 1000; variable.ps2.X = 0; variable.ps2.Y = mp.Y - 1000; variable.g_senkrecht.Start = variable.ps1; variable.g_senkrecht.Ende = variable.ps2;
            variable.punkt p1 = new variable.punkt();
            variable.punkt p2 = new variable.punkt();
            variable.gerade rückgabe_gerade = new variable.gerade();
            rückgabe_gerade.Start = p1;
            rückgabe_gerade.Ende = p2;
            // For a horizontal g1, only Y moves: down when mp is below the line, and up otherwise,
            // including when mp lies on it. A zero-length g1 also takes this branch.
            if (g1.Start.Y == g1.Ende.Y)
            {
                rückgabe_gerade.Start.X = g1.Start.X; rückgabe_gerade.Ende.X = g1.Ende.X;
                if (mp.Y < g1.Start.Y)
                {
                    rückgabe_gerade.Start.Y = g1.Start.Y - versatz; rückgabe_gerade.Ende.Y = g1.Ende.Y - versatz;
                }
                else
                {
                    rückgabe_gerade.Start.Y = g1.Start.Y + versatz; rückgabe_gerade.Ende.Y = g1.Ende.Y + versatz;
                }
                return rückgabe_gerade;//dass hier kommt die neue gerade raus 
            }
            if (g1.Start.X == g1.Ende.X)
            {
                rückgabe_gerade.Start.Y = g1.Start.Y; rückgabe_gerade.Ende.Y = g1.Ende.Y;
                if (mp.X < g1.Start.X)
                {
                    rückgabe_gerade.Start.X = g1.Start.X - versatz; rückgabe_gerade.Ende.X = g1.Ende.X - versatz;
                }
                else
                {
                    rückgabe_gerade.Start.X = g1.Start.X + versatz; rückgabe_gerade.Ende.X = g1.Ende.X + versatz;
                }
                return rückgabe_gerade;//dass hier kommt die neue gerade raus 
            }
            {
                // With θ the slope angle of g1, winkel_v is −θ. That makes stellung_x |sin
                // θ|·versatz and stellung_y −cos θ·sign(sin θ)·versatz, a step of length versatz
                // at right angles to g1. Example: g1 from (0,0) to (10,10) with versatz 1 gives
                // about 0.707 and −0.707; with mp at (0,10), the first branch moves Start to about
                // (−0.707, 0.707).
                double winkel_v = geo_math.winkel_in_rad_aus_zwei_geraden(g1, variable.g_waagerecht);
                double stellung_x = Math.Abs((Math.Sin(winkel_v))) * versatz;
                double stellung_y = Math.Cos(winkel_v) * Math.Sign(Math.Sin(winkel_v)) * versatz;
                // The side is chosen from the end point's X; Y follows at right angles to g1.
                if (g1.Ende.X > mp.X)
                {
                    rückgabe_gerade.Start.X = g1.Start.X - stellung_x; rückgabe_gerade.Ende.X = g1.Ende.X - stellung_x;
                    rückgabe_gerade.Start.Y = g1.Start.Y - stellung_y; rückgabe_gerade.Ende.Y = g1.Ende.Y - stellung_y;
                }
                else
                {
                    rückgabe_gerade.Start.X = g1.Start.X + stellung_x; rückgabe_gerade.Ende.X = g1.Ende.X + stellung_x;
                    rückgabe_gerade.Start.Y = g1.Start.Y + stellung_y; rückgabe_gerade.Ende.Y = g1.Ende.Y + stellung_y;
                }

                return rückgabe_gerade;//dass hier kommt die neue gerade raus 
            }
        }
    }
}
