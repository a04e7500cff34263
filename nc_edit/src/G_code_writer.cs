/*
 * Turns the machining settings of one element, read by index from the shared
 * variable.bearbeitung_elemente arrays, into G-code lines appended to the form's G_Code_Fenster
 * control. CNC_anfang writes a program header and CNC_ende a trailer, and the routines for
 * drilling, circles, rectangles, trapezoids and slots write the moves in between. Those routines
 * share small helpers for the start move, the plunge, one closed contour and the final retract.
 * Depth passes step down by z_zustell from Z0 to z_tief, and at each depth a routine cuts one
 * contour or a set of rings. Corner points go one at a time through the shared
 * variable.punkte_drehen record and drehen.rechnen, and Initialize must store the form before any
 * line is sent.
 */
using System;
using System.Windows.Forms;

namespace nc_edit {
    public class G_code_writer {
        /// <summary>
        /// The form that receives every line. Because the field is static, every call shares the
        /// one form stored last by Initialize.
        /// </summary>
        static Form1 oki_zugriff_Form1;
        /// <summary>
        /// Must run before any method here that writes output, because send_nc dereferences the
        /// stored form. Calling it again redirects all later lines to the new form.
        /// </summary>
        public static void Initialize(Form1 oki_my_Form1) {
            oki_zugriff_Form1 = oki_my_Form1;
        }

        /// <summary>
        /// Formats wert with no decimals, rounded to an integer, and prefixes a space and the
        /// address letter; the routines use it for feed words. The comma replacement keeps the text
        /// the same under a culture whose decimal separator is a comma, although F0 itself writes
        /// no decimal separator. Example: pre "F" and wert 299.6 give " F300".
        /// </summary>
        public static string wert_to_string0(string pre, double wert) {
            string zusammen = string.Format("{0:F0}", wert);
            if (zusammen.Contains(",")) {
                zusammen = zusammen.Replace(",", ".");
            }
            zusammen = " " + pre + zusammen;
            return zusammen;
        }

        /// <summary>
        /// Works like wert_to_string0 but always writes three decimals, and it is used for every
        /// coordinate and arc offset. Under a culture such as German, string.Format gives "-2,500"
        /// for -2.5, and the replacement turns it into "-2.500", so pre "Z" yields " Z-2.500".
        /// </summary>
        public static string wert_to_string3(string pre, double wert) {
            string zusammen = string.Format("{0:F3}", wert);
            if (zusammen.Contains(",")) {
                zusammen = zusammen.Replace(",", ".");
            }
            zusammen = " " + pre + zusammen;
            return zusammen;
        }
        // nc_code an Messagebox senden
        public static void send_nc(string text) {
            // Every line, including the ';' comment lines, ends with CR LF. Text is only appended,
            // so output from successive calls builds up in call order, and nothing here clears the
            // window.
            oki_zugriff_Form1.G_Code_Fenster.AppendText(text + "\r\n");
        }
        // nc_code CNC-anfangscode
        public static void CNC_anfang() {
            send_nc("; " + variable.Name + " " + variable.Version);
            send_nc("G21");
            send_nc("G90");
            send_nc("G17");
            send_nc("M3");
            send_nc("G04 P1");
        }
        // nc_code CNC_endecode
        public static void CNC_ende() {
            // M05 stops the spindle and M30 ends the program. No retract is written here; the
            // shape routines finish their cutting with a G01 to z_freifahr.
            send_nc("M05");
            send_nc("M30");
        }
        //nc_code ncbohren
        public static void CNC_code_bohren(int array_nummer) {
            // Reads one element's settings by array_nummer from the parallel arrays in
            // variable.bearbeitung_elemente, with par_1 and par_2 as the hole position. An index
            // outside the arrays throws before any line is written.
            double feed_xy = variable.bearbeitung_elemente.feed_xy[array_nummer];
            double feed_z_runter = variable.bearbeitung_elemente.feed_z_minus[array_nummer];
            double feed_z_hoch = variable.bearbeitung_elemente.feed_z_plus[array_nummer];
            double z_freifahr = variable.bearbeitung_elemente.z_frei[array_nummer];
            double z_tief = variable.bearbeitung_elemente.z_tief[array_nummer];
            double z_zustell = variable.bearbeitung_elemente.z_zustell[array_nummer];
            // A step of 0 cuts the whole depth in one pass.
            if (z_zustell == 0) { z_zustell = z_tief; }
            double x = variable.bearbeitung_elemente.par_1[array_nummer];
            double y = variable.bearbeitung_elemente.par_2[array_nummer];

            double z_runter = 0;// angefangen bei 0

            send_nc(";---Bohren");
            // The retract to z_freifahr comes before the G00, so the rapid XY move happens at
            // clearance height and not at whatever Z the previous output left.
            send_nc("G01" + wert_to_string3("Z", z_freifahr) + wert_to_string0("F", (feed_z_hoch)));
            send_nc("G00" + wert_to_string3("X", (x)) + wert_to_string3("Y", (y)));
            // Feeds down to Z0, the level from which the passes count, because z_runter starts at
            // 0 and every pass depth is measured from there.
            send_nc("G01" + wert_to_string3("Z", 0) + wert_to_string0("F", (feed_z_runter)));
            z_runter = 0;
            // Pass rule shared by all shapes: each pass goes z_zustell deeper and the last pass is
            // clamped to z_tief. Example: z_tief -5, z_zustell 2 gives passes at -2, -4, -5. A
            // z_tief of 0 emits no pass.
            for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                z_runter = z_runter - Math.Abs(z_zustell);
                if (z_runter < z_tief) { z_runter = z_tief; }
                send_nc("G01" + wert_to_string3("Z", (z_runter)) + wert_to_string0("F", (feed_z_runter)));
                // Each pass retracts fully to z_freifahr, so the next pass feeds down from
                // clearance height again and the routine ends at z_freifahr. For passes at -2, -4
                // and -5 that makes three plunge-and-retract pairs.
                send_nc("G01" + wert_to_string3("Z", (z_freifahr)) + wert_to_string0("F", (feed_z_hoch)));
            }
        }
        //nc_code ncKreis
        public static void CNC_code_kreis(int array_nummer) {
            // wz_d is a diameter, and halving it gives the tool radius used for the innen offset
            // and for the pocket ring spacing. Only bahn_korrektur values exactly equal to "ohne",
            // "innen" or "Tasche" produce a path, because the comparisons are ordinal and
            // case-sensitive.
            double wz_d_radius = (variable.bearbeitung_elemente.wz_d[array_nummer] / 2);

            double feed_xy = variable.bearbeitung_elemente.feed_xy[array_nummer];
            double feed_z_runter = variable.bearbeitung_elemente.feed_z_minus[array_nummer];
            double feed_z_hoch = variable.bearbeitung_elemente.feed_z_plus[array_nummer];
            double z_freifahr = variable.bearbeitung_elemente.z_frei[array_nummer];
            double z_tief = variable.bearbeitung_elemente.z_tief[array_nummer];

            double z_zustell = variable.bearbeitung_elemente.z_zustell[array_nummer];
            if (z_zustell == 0) { z_zustell = z_tief; }
            double xm = variable.bearbeitung_elemente.par_1[array_nummer];
            double ym = variable.bearbeitung_elemente.par_2[array_nummer];
            double radius = variable.bearbeitung_elemente.par_3[array_nummer];
            double z_runter = 0;

            // original nur Linie auf Kreis
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "ohne") {
                // The start helper puts the tool at (xm - radius, ym), the leftmost point of the
                // circle. Each pass's full circle starts and ends there, so the only move between
                // passes is the plunge.
                nc_kontur_kreis_start(xm, ym, radius, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) { z_runter = z_tief; }
                    nc_kontur_runter(z_runter, feed_z_runter);
                    nc_kontur_kreis(xm, ym, radius, feed_xy);
                }
            }
            // innen
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "innen") {
                // The path radius is reduced by the tool radius so that the cutter's edge runs on
                // the nominal circle. Example: radius 10 and wz_d 6 give wz_d_radius 3 and a path
                // of radius 7 that starts at (xm - 7, ym).
                nc_kontur_kreis_start(xm, ym, radius - wz_d_radius, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) { z_runter = z_tief; }
                    nc_kontur_runter(z_runter, feed_z_runter);
                    nc_kontur_kreis(xm, ym, radius - wz_d_radius, feed_xy);
                }
            }
            // tasche
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "Tasche") {
                int runden;
                int runden_orginal;
                int loops = 0;

                // The ring count is the usable radius divided by the tool radius, truncated.
                // Example: radius 10 with wz_d_radius 3 gives trunc(7 / 3) = 2 rings spaced
                // zu_stellung = 7 / 2 = 3.5, so the rings have radii 3.5 and 7, and the outer one
                // equals the innen path. If the usable radius is below the tool radius, runden is
                // 0. The double division then yields an infinite or NaN value without throwing,
                // and no ring is written at any depth.
                runden_orginal = (int)Math.Truncate((radius - wz_d_radius) / wz_d_radius);
                runden = runden_orginal;
                double zu_stellung = (radius - wz_d_radius) / (runden);

                // Passing xm + radius together with the same radius makes the start helper move to
                // xm + radius - radius, so the pocket starts at the centre (xm, ym).
                nc_kontur_kreis_start(xm + radius, ym, radius, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) { z_runter = z_tief; }
                    nc_kontur_runter(z_runter, feed_z_runter);

                    for (runden = runden_orginal; runden > 0; runden--) {
                        loops += 1;
                        send_nc("G01" + wert_to_string3("X", (xm - (zu_stellung * loops))) + wert_to_string3("Y", (ym)) + wert_to_string0("F", (feed_xy)));
                        send_nc("G02" + wert_to_string3("X", (xm - (zu_stellung * loops))) + wert_to_string3("Y", (ym)) + wert_to_string3("I", (zu_stellung * loops)) + wert_to_string0("F", (feed_xy)));
                    }
                    // loops is reset so that the next depth pass starts again with the smallest
                    // ring. The G01 back to the centre brings the tool to the point where the next
                    // plunge happens.
                    loops = 0;
                    send_nc("G01" + wert_to_string3("X", (xm)) + wert_to_string3("Y", (ym)) + wert_to_string0("F", (feed_xy)));

                }
            }
            // This retract sits outside the three branches, so it is written even when
            // bahn_korrektur matches none of them and no circle was cut.
            nc_kontur_hoch(z_freifahr, feed_z_hoch);
        }
        /// <summary>
        /// Shared opening for every circle cut: a header comment, a retract to z_freifahr at the up
        /// feed, a rapid move to the left end of the given radius, and a feed down to Z0. The
        /// plunge to the first pass depth is left to nc_kontur_runter.
        /// </summary>
        public static void nc_kontur_kreis_start(double xm, double ym, double radius, double z_freifahr, double feed_z_hoch, double feed_z_runter) {
            send_nc(";---Kreis");
            send_nc("G01" + wert_to_string3("Z", z_freifahr) + wert_to_string0("F", feed_z_hoch));
            send_nc("G00" + wert_to_string3("X", (xm - radius)) + wert_to_string3("Y", (ym)));
            send_nc("G01" + wert_to_string3("Z", 0) + wert_to_string0("F", feed_z_runter));
        }
        public static void nc_kontur_kreis(double xm, double ym, double radius, double feed_xy) {
            // The end point equals the start point, so a single G02 cuts the full circle
            // clockwise. I = radius puts the centre that far right of the start, at (xm, ym), and
            // J is left out, meaning 0. The tool must already be at (xm - radius, ym) when this
            // line is written.
            send_nc("G02" + wert_to_string3("X", (xm - radius)) + wert_to_string3("Y", (ym)) + wert_to_string3("I", (radius)) + wert_to_string0("F", (feed_xy)));
        }
        //nc_code ncRechteck
        public static void CNC_code_rechteck(int array_nummer) {
            // par_3 is the width and par_5 the height, both centred on (xm, ym), and par_6 is the
            // angle handed to drehen.rechnen with (xm, ym) as the pivot. If bahn_korrektur matches
            // none of the three strings, nothing at all is written for the rectangle.
            double wz_d_radius = (variable.bearbeitung_elemente.wz_d[array_nummer] / 2);

            double feed_xy = variable.bearbeitung_elemente.feed_xy[array_nummer];
            double feed_z_runter = variable.bearbeitung_elemente.feed_z_minus[array_nummer];
            double feed_z_hoch = variable.bearbeitung_elemente.feed_z_plus[array_nummer];
            double z_freifahr = variable.bearbeitung_elemente.z_frei[array_nummer];
            double z_tief = variable.bearbeitung_elemente.z_tief[array_nummer];

            double z_zustell = variable.bearbeitung_elemente.z_zustell[array_nummer];
            if (z_zustell == 0) { z_zustell = z_tief; }
            double xm = variable.bearbeitung_elemente.par_1[array_nummer];
            double ym = variable.bearbeitung_elemente.par_2[array_nummer];
            double breit = variable.bearbeitung_elemente.par_3[array_nummer];
            double hoch = variable.bearbeitung_elemente.par_5[array_nummer];
            double drehung = variable.bearbeitung_elemente.par_6[array_nummer];

            double z_runter = 0;

            double x1, y1, x2, y2, x3, y3, x4, y4, x11, y11, x22, y22, x33, y33, x44, y44;
            //original Kontur auf Rechteck
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "ohne" || variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "innen") {
                // For innen both sides shrink by the tool diameter, which moves each edge inward
                // by the tool radius. Example: breit 40, hoch 20 and wz_d 6 give a 34 by 14 path
                // with corners at xm ± 17 and ym ± 7 before turning.
                if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "innen") {
                    breit = breit - (wz_d_radius * 2);
                    hoch = hoch - (wz_d_radius * 2);
                }

                // The corners before turning run top-left, top-right, bottom-right, bottom-left.
                // The contour p1-p2-p3-p4-p1 therefore goes clockwise when the turn leaves the
                // points in place.
                x1 = xm - (breit / 2);
                y1 = ym + (hoch / 2);
                x2 = xm + (breit / 2);
                y2 = ym + (hoch / 2);
                x3 = xm + (breit / 2);
                y3 = ym - (hoch / 2);
                x4 = xm - (breit / 2);
                y4 = ym - (hoch / 2);

                // winkel, dpx and dpy stay set for all four corners. Each corner then only
                // replaces px and py, calls drehen.rechnen and reads px and py back. That
                // read-back overwrites the input, so the unturned values must be kept in x1..y4.
                variable.punkte_drehen.winkel = drehung;

                variable.punkte_drehen.dpx = xm;
                variable.punkte_drehen.dpy = ym;
                variable.punkte_drehen.px = x1;
                variable.punkte_drehen.py = y1;
                drehen.rechnen();

                double x1l;
                double y1l;
                x1l = variable.punkte_drehen.px;
                y1l = variable.punkte_drehen.py;

                // Only the turned first corner is needed for the rapid move and the plunge; the
                // full set of corners is computed inside the pass loop.
                nc_kontur_rechteck_start(x1l, y1l, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) { z_runter = z_tief; }
                    nc_kontur_runter(z_runter, feed_z_runter);

                    // The four corners are turned again on every pass from the unchanged x1..y4,
                    // so each pass cuts the same contour. Each result must be read back before the
                    // next px assignment, because the record holds only one point.
                    variable.punkte_drehen.px = x1;
                    variable.punkte_drehen.py = y1;
                    drehen.rechnen();
                    x11 = variable.punkte_drehen.px;
                    y11 = variable.punkte_drehen.py;
                    variable.punkte_drehen.px = x2;
                    variable.punkte_drehen.py = y2;
                    drehen.rechnen();
                    x22 = variable.punkte_drehen.px;
                    y22 = variable.punkte_drehen.py;
                    variable.punkte_drehen.px = x3;
                    variable.punkte_drehen.py = y3;
                    drehen.rechnen();
                    x33 = variable.punkte_drehen.px;
                    y33 = variable.punkte_drehen.py;
                    variable.punkte_drehen.px = x4;
                    variable.punkte_drehen.py = y4;
                    drehen.rechnen();
                    x44 = variable.punkte_drehen.px;
                    y44 = variable.punkte_drehen.py;



                    nc_kontur_rechteck(x11, y11, x22, y22, x33, y33, x44, y44, feed_xy);
                }
                nc_kontur_hoch(z_freifahr, feed_z_hoch);
            }

            // tasche
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "Tasche") {
                // The pocket uses the innen size as its outermost ring, so the rings stop exactly
                // at the tool-radius offset of the nominal rectangle.
                breit = breit - (wz_d_radius * 2);
                hoch = hoch - (wz_d_radius * 2);
                // runden is the ring count returned by drehen.anzahl_bahnen. The ring loop counts
                // it down to 0, so the same call is repeated after every depth pass.
                int runden = drehen.anzahl_bahnen(hoch, 0, breit, 0, wz_d_radius);

                variable.punkte_drehen.winkel = drehung;
                variable.punkte_drehen.dpx = xm;
                variable.punkte_drehen.dpy = ym;

                // Each ring pushes every corner out from the centre by one step, so after runden
                // rings the corners reach ±breit / 2 and ±hoch / 2. Example: a 34 by 14 pocket
                // with runden 2 steps 8.5 in X and 3.5 in Y, giving rings at ±8.5/±3.5 and ±17/±7.
                double breit_zu = (breit / 2) / runden;
                double hoch_zu = (hoch / 2) / runden;
                x1 = xm;
                x2 = xm;
                x3 = xm;
                x4 = xm;

                y1 = ym;
                y2 = ym;
                y3 = ym;
                y4 = ym;

                nc_kontur_rechteck_start(xm, ym, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) { z_runter = z_tief; }
                    nc_kontur_runter(z_runter, feed_z_runter);


                    // The ring loop has no initialiser, so it uses runden as the previous
                    // statements left it. The first ring's opening G01 carries the tool from the
                    // centre to its first corner at cutting depth.
                    for (; runden > 0; runden--) {
                        x1 = x1 - breit_zu;
                        y1 = y1 + hoch_zu;
                        x2 = x2 + breit_zu;
                        y2 = y2 + hoch_zu;
                        x3 = x3 + breit_zu;
                        y3 = y3 - hoch_zu;
                        x4 = x4 - breit_zu;
                        y4 = y4 - hoch_zu;


                        variable.punkte_drehen.px = x1;
                        variable.punkte_drehen.py = y1;
                        drehen.rechnen();
                        x11 = variable.punkte_drehen.px;
                        y11 = variable.punkte_drehen.py;
                        variable.punkte_drehen.px = x2;
                        variable.punkte_drehen.py = y2;
                        drehen.rechnen();
                        x22 = variable.punkte_drehen.px;
                        y22 = variable.punkte_drehen.py;
                        variable.punkte_drehen.px = x3;
                        variable.punkte_drehen.py = y3;
                        drehen.rechnen();
                        x33 = variable.punkte_drehen.px;
                        y33 = variable.punkte_drehen.py;
                        variable.punkte_drehen.px = x4;
                        variable.punkte_drehen.py = y4;
                        drehen.rechnen();
                        x44 = variable.punkte_drehen.px;
                        y44 = variable.punkte_drehen.py;


                        nc_kontur_rechteck(x11, y11, x22, y22, x33, y33, x44, y44, feed_xy);
                    }
                    // Without this reload and the corner reset below, every depth pass after the
                    // first would find runden at 0 and the corners at the outermost ring, and
                    // would cut no rings.
                    runden = drehen.anzahl_bahnen(hoch, 0, breit, 0, wz_d_radius);


                    x1 = xm;
                    x2 = xm;
                    x3 = xm;
                    x4 = xm;

                    y1 = ym;
                    y2 = ym;
                    y3 = ym;
                    y4 = ym;

                    // Returns to the centre at the current depth. The Z line that follows repeats
                    // z_runter, so the next pass plunges from the centre.
                    send_nc("G01" + wert_to_string3("X", (xm)) + wert_to_string3("Y", (ym)) + wert_to_string0("F", (feed_xy)));
                    send_nc("G01" + wert_to_string3("Z", (z_runter)) + wert_to_string0("F", (feed_z_runter)));

                }
                nc_kontur_hoch(z_freifahr, feed_z_hoch);
            }
        }
        /// <summary>
        /// Follows the same pattern as the circle start, under a ";---Rechteck" header: retract,
        /// rapid move to the given point, feed down to Z0. The rectangle routine passes in either
        /// the first turned corner or the centre.
        /// </summary>
        public static void nc_kontur_rechteck_start(double x1, double y1, double z_freifahr, double feed_z_hoch, double feed_z_runter) {
            send_nc(";---Rechteck");
            send_nc("G01" + wert_to_string3("Z", z_freifahr) + wert_to_string0("F", feed_z_hoch));
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", 0) + wert_to_string0("F", feed_z_runter));
        }
        /// <summary>
        /// A single feed move in Z. The shape routines call it before the contour of each depth
        /// pass.
        /// </summary>
        public static void nc_kontur_runter(double z_runter, double feed_runter) {
            send_nc("G01" + wert_to_string3("Z", z_runter) + wert_to_string0("F", feed_runter));
        }
        /// <summary>
        /// The final feed move up to clearance height. The shape routines write it once, after
        /// their last depth pass.
        /// </summary>
        public static void nc_kontur_hoch(double z_hoch, double feed_hoch) {
            send_nc("G01" + wert_to_string3("Z", z_hoch) + wert_to_string0("F", feed_hoch));
        }
        /// <summary>
        /// Five G01 moves visit the four corners and return to the first, closing the contour. The
        /// first move also carries the tool from wherever it stands to p1 at the current depth.
        /// </summary>
        public static void nc_kontur_rechteck(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4, double feed_xy) {
            send_nc("G01" + wert_to_string3("X", x1) + wert_to_string3("Y", y1) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", x2) + wert_to_string3("Y", y2) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", x3) + wert_to_string3("Y", y3) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", x4) + wert_to_string3("Y", y4) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", x1) + wert_to_string3("Y", y1) + wert_to_string0("F", (feed_xy)));
        }
        //nc_code ncTrapez
        public static void CNC_code_trapez(int array_nummer) {
            // par_3 and par_4 are the two parallel widths, par_5 the height and par_6 the angle.
            // Only the pocket branch uses bahnen. If bahn_korrektur matches none of the three
            // strings, nothing is written.
            double wz_d_radius = (variable.bearbeitung_elemente.wz_d[array_nummer] / 2);

            double feed_xy = variable.bearbeitung_elemente.feed_xy[array_nummer];
            double feed_z_runter = variable.bearbeitung_elemente.feed_z_minus[array_nummer];
            double feed_z_hoch = variable.bearbeitung_elemente.feed_z_plus[array_nummer];
            double z_freifahr = variable.bearbeitung_elemente.z_frei[array_nummer];
            double z_tief = variable.bearbeitung_elemente.z_tief[array_nummer];
            double z_zustell = variable.bearbeitung_elemente.z_zustell[array_nummer];
            if (z_zustell == 0) { z_zustell = z_tief; }
            double xm = variable.bearbeitung_elemente.par_1[array_nummer];
            double ym = variable.bearbeitung_elemente.par_2[array_nummer];
            double breit_unten = variable.bearbeitung_elemente.par_3[array_nummer];
            double breit_oben = variable.bearbeitung_elemente.par_4[array_nummer];
            double hoch = variable.bearbeitung_elemente.par_5[array_nummer];
            double drehung = variable.bearbeitung_elemente.par_6[array_nummer];
            int bahnen;
            double z_runter = 0;
            // original ohne
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "ohne") {
                variable.punkt p1, p2, p3, p4;
                // punkte_trapez puts the first width, here breit_unten, on p1-p2 at ym + hoch / 2,
                // and the second, breit_oben, on p3-p4 at ym - hoch / 2. Example: xm 0, ym 0,
                // widths 40 and 20 and hoch 10 give p1 (-20, 5), p2 (20, 5), p3 (10, -5) and p4
                // (-10, -5).
                punkte_trapez(xm, ym, breit_unten, breit_oben, hoch, out p1, out p2, out p3, out p4);

                variable.punkte_drehen.winkel = drehung;
                variable.punkte_drehen.dpx = xm;
                variable.punkte_drehen.dpy = ym;
                variable.punkte_drehen.px = p1.X;
                variable.punkte_drehen.py = p1.Y;
                drehen.rechnen();
                // The turned corners go into the shared fields variable.p1d..p4d, which
                // nc_kontur_trapez receives on every pass. After the routine returns, these fields
                // still hold the last trapezoid processed.
                variable.p1d.X = variable.punkte_drehen.px;
                variable.p1d.Y = variable.punkte_drehen.py;
                variable.punkte_drehen.px = p2.X;
                variable.punkte_drehen.py = p2.Y;
                drehen.rechnen();
                variable.p2d.X = variable.punkte_drehen.px;
                variable.p2d.Y = variable.punkte_drehen.py;
                variable.punkte_drehen.px = p3.X;
                variable.punkte_drehen.py = p3.Y;
                drehen.rechnen();
                variable.p3d.X = variable.punkte_drehen.px;
                variable.p3d.Y = variable.punkte_drehen.py;
                variable.punkte_drehen.px = p4.X;
                variable.punkte_drehen.py = p4.Y;
                drehen.rechnen();
                variable.p4d.X = variable.punkte_drehen.px;
                variable.p4d.Y = variable.punkte_drehen.py;

                nc_kontur_trapez_start(variable.p1d.X, variable.p1d.Y, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) { z_runter = z_tief; }
                    nc_kontur_runter(z_runter, feed_z_runter);
                    nc_kontur_trapez(variable.p1d, variable.p2d, variable.p3d, variable.p4d, feed_xy);
                }
                nc_kontur_hoch(z_freifahr, feed_z_hoch);
            }
            // innen
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "innen") {
                variable.punkt p1, p2, p3, p4;
                punkte_trapez(xm, ym, breit_unten, breit_oben, hoch, out p1, out p2, out p3, out p4);
                variable.mp.X = xm;
                variable.mp.Y = ym;
                variable.punkt p1v, p2v, p3v, p4v;
                // All four edges are offset by the tool radius, the sides as well as p1-p2 and
                // p3-p4. The new corners are where neighbouring offset edges meet, so the slanted
                // sides keep their angle. The offset is applied before the turn, around the centre
                // held in variable.mp.
                punkte_trapez_parallel_versetzen(p1, p2, p3, p4, variable.mp, wz_d_radius, wz_d_radius, out p1v, out p2v, out p3v, out p4v);

                variable.punkte_drehen.winkel = drehung;
                variable.punkte_drehen.dpx = xm;
                variable.punkte_drehen.dpy = ym;
                variable.punkte_drehen.px = p1v.X;
                variable.punkte_drehen.py = p1v.Y;
                drehen.rechnen();
                variable.p1d.X = variable.punkte_drehen.px;
                variable.p1d.Y = variable.punkte_drehen.py;
                variable.punkte_drehen.px = p2v.X;
                variable.punkte_drehen.py = p2v.Y;
                drehen.rechnen();
                variable.p2d.X = variable.punkte_drehen.px;
                variable.p2d.Y = variable.punkte_drehen.py;
                variable.punkte_drehen.px = p3v.X;
                variable.punkte_drehen.py = p3v.Y;
                drehen.rechnen();
                variable.p3d.X = variable.punkte_drehen.px;
                variable.p3d.Y = variable.punkte_drehen.py;
                variable.punkte_drehen.px = p4v.X;
                variable.punkte_drehen.py = p4v.Y;
                drehen.rechnen();
                variable.p4d.X = variable.punkte_drehen.px;
                variable.p4d.Y = variable.punkte_drehen.py;

                nc_kontur_trapez_start(variable.p1d.X, variable.p1d.Y, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) { z_runter = z_tief; }
                    nc_kontur_runter(z_runter, feed_z_runter);
                    nc_kontur_trapez(variable.p1d, variable.p2d, variable.p3d, variable.p4d, feed_xy);
                }
                nc_kontur_hoch(z_freifahr, feed_z_hoch);
            }
            // tasche
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "Tasche") {
                // Variable setzen
                variable.mp.X = xm;
                variable.mp.Y = ym;

                // original punkte
                punkte_trapez(xm, ym, breit_unten, breit_oben, hoch, out variable.p1, out variable.p2, out variable.p3, out variable.p4);

                // The pocket starts at the centre. The first ring's opening G01 carries the tool
                // out to its first corner at cutting depth.
                nc_kontur_trapez_start(variable.mp.X, variable.mp.Y, z_freifahr, feed_z_hoch, feed_z_runter);

                // Länge vor Drehung teilen durch Werkzeugdurchmesser
                double laenge = (breit_oben + breit_unten) / 4;
                z_runter = 0;

                // The count from drehen.anzahl_bahnen is halved by integer division, so 5 becomes
                // 2 and 1 becomes 0. With 0 the ring loop never runs, and each depth pass only
                // plunges and returns to the centre.
                bahnen = drehen.anzahl_bahnen(hoch, 0, breit_oben, breit_unten, wz_d_radius);

                int nochmal;

                bahnen = bahnen / 2;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) { z_runter = z_tief; }
                    nc_kontur_runter(z_runter, feed_z_runter);
                    // Rings run from nochmal = bahnen down to 1, and the offset passed on grows
                    // with nochmal. The offset therefore shrinks from ring to ring, and the last
                    // ring has the smallest offset.
                    for (nochmal = bahnen; nochmal > 0; nochmal--) {

                        // The unturned corners are rebuilt into the shared variable.p1..p4 before
                        // every ring. The offset then always starts from the full trapezoid, and
                        // the checks below compare against it.
                        punkte_trapez(xm, ym, breit_unten, breit_oben, hoch, out variable.p1, out variable.p2, out variable.p3, out variable.p4);
                        punkte_trapez_versetzen(variable.p1, variable.p2, variable.p3, variable.p4, variable.mp, nochmal, bahnen, out variable.p1v, out variable.p2v, out variable.p3v, out variable.p4v);


                        // Fräsradius ist länger als die längste Seite
                        // nur Mittelpunkt fräsen
                        if (Math.Abs(variable.p4v.X - variable.p3v.X) > Math.Abs(variable.p4.X - variable.p3.X)) {
                            // Setting nochmal to 0 does not skip the current ring: the turn and
                            // contour below still run, and the loop's decrement then ends the
                            // rings for this depth. This test compares the X spans of the p3-p4
                            // edge before and after offsetting, and the next test does the same
                            // for p1-p2.
                            nochmal = 0;
                        }
                        // Fräsradius ist länger als die kürze Seite
                        // nur Mittelpunkt fräsen
                        if (Math.Abs(variable.p2v.X - variable.p1v.X) > Math.Abs(variable.p2.X - variable.p1.X)) {
                            nochmal = 0;
                        }

                        // Angle and pivot are set again for each ring; the pivot is variable.mp,
                        // which holds (xm, ym).
                        variable.punkte_drehen.winkel = drehung;
                        variable.punkte_drehen.dpx = variable.mp.X;
                        variable.punkte_drehen.dpy = variable.mp.Y;
                        variable.punkte_drehen.px = variable.p1v.X;
                        variable.punkte_drehen.py = variable.p1v.Y;
                        drehen.rechnen();
                        variable.p1d.X = variable.punkte_drehen.px;
                        variable.p1d.Y = variable.punkte_drehen.py;
                        variable.punkte_drehen.px = variable.p2v.X;
                        variable.punkte_drehen.py = variable.p2v.Y;
                        drehen.rechnen();
                        variable.p2d.X = variable.punkte_drehen.px;
                        variable.p2d.Y = variable.punkte_drehen.py;
                        variable.punkte_drehen.px = variable.p3v.X;
                        variable.punkte_drehen.py = variable.p3v.Y;
                        drehen.rechnen();
                        variable.p3d.X = variable.punkte_drehen.px;
                        variable.p3d.Y = variable.punkte_drehen.py;
                        variable.punkte_drehen.px = variable.p4v.X;
                        variable.punkte_drehen.py = variable.p4v.Y;
                        drehen.rechnen();
                        variable.p4d.X = variable.punkte_drehen.px;
                        variable.p4d.Y = variable.punkte_drehen.py;

                        nc_kontur_trapez(variable.p1d, variable.p2d, variable.p3d, variable.p4d, feed_xy);
                    }
                    // The G00 returns to the centre at the current depth, and the next depth pass
                    // plunges from there.
                    send_nc("G00" + wert_to_string3("X", variable.mp.X) + wert_to_string3("Y", variable.mp.Y));

                }
                nc_kontur_hoch(z_freifahr, feed_z_hoch);
            }
        }
        /// <summary>
        /// Same start pattern as the rectangle, under a ";---Trapez" header: retract, rapid move to
        /// (x1, y1), feed down to Z0.
        /// </summary>
        public static void nc_kontur_trapez_start(double x1, double y1, double z_freifahr, double feed_z_hoch, double feed_z_runter) {
            send_nc(";---Trapez");
            send_nc("G01" + wert_to_string3("Z", z_freifahr) + wert_to_string0("F", feed_z_hoch));
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", 0) + wert_to_string0("F", feed_z_runter));
        }
        /// <summary>
        /// Cuts the closed four-corner contour through p1, p2, p3, p4 and back to p1 with G01
        /// moves. The first move carries the tool from its current position to p1 at cutting depth.
        /// </summary>
        public static void nc_kontur_trapez(variable.punkt p1, variable.punkt p2, variable.punkt p3, variable.punkt p4, double feed_xy) {
            send_nc("G01" + wert_to_string3("X", p1.X) + wert_to_string3("Y", p1.Y) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", p2.X) + wert_to_string3("Y", p2.Y) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", p3.X) + wert_to_string3("Y", p3.Y) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", p4.X) + wert_to_string3("Y", p4.Y) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", p1.X) + wert_to_string3("Y", p1.Y) + wert_to_string0("F", (feed_xy)));
        }
        /// <summary>
        /// Builds an unturned trapezoid centred on (xm, ym). x_breit1 is the width of the edge at
        /// ym + y_hoch / 2 (p1 left, p2 right), and x_breit2 is the width at ym - y_hoch / 2 (p3
        /// right, p4 left). With equal widths it gives the same corners as punkte_langloch.
        /// </summary>
        public static void punkte_trapez(double xm, double ym, double x_breit1, double x_breit2, double y_hoch, out variable.punkt p1, out variable.punkt p2, out variable.punkt p3, out variable.punkt p4) {
            p1 = new variable.punkt();
            p1.X = xm - (x_breit1 / 2);
            p1.Y = ym + (y_hoch / 2);
            p2 = new variable.punkt();
            p2.X = xm + (x_breit1 / 2);
            p2.Y = ym + (y_hoch / 2);
            p3 = new variable.punkt();
            p3.X = xm + (x_breit2 / 2);
            p3.Y = ym - (y_hoch / 2);
            p4 = new variable.punkt();
            p4.X = xm - (x_breit2 / 2);
            p4.Y = ym - (y_hoch / 2);
        }
        public static void punkte_trapez_versetzen(variable.punkt p1, variable.punkt p2, variable.punkt p3, variable.punkt p4, variable.punkt mp,
            double bahn_nr, double bahnen, out variable.punkt p1v, out variable.punkt p2v, out variable.punkt p3v, out variable.punkt p4v) {
            // Strecke unten
            double laenge = ((p2.X - p1.X) + (p3.X - p4.X)) / 4;
            // Turns a ring number into offsets. The side step is half the p1-p2 width divided by
            // bahnen, and the top/bottom step is half the height divided by bahnen; both are
            // multiplied by bahn_nr. Example: p1-p2 width 40, height 10 and bahnen 2 give steps 10
            // and 2.5, so bahn_nr 2 offsets the sides by 20 and the other edges by 5, and bahn_nr
            // 1 by 10 and 2.5.
            double seite_x_versatz = ((p2.X - p1.X) / 2) / bahnen;
            // Strecke außen
            double seite_y_versatz = ((p1.Y - p4.Y) / 2) / bahnen;
            punkte_trapez_parallel_versetzen(p1, p2, p3, p4, mp, seite_x_versatz * bahn_nr, seite_y_versatz * bahn_nr, out p1v, out p2v, out p3v, out p4v);
        }
        /// <summary>
        /// Moves the side edges by versatz_x and top and bottom by versatz_y toward mp.
        /// </summary>
        public static void punkte_trapez_parallel_versetzen(variable.punkt p1, variable.punkt p2, variable.punkt p3, variable.punkt p4, variable.punkt mp,
            double versatz_x, double versatz_y, out variable.punkt p1v, out variable.punkt p2v, out variable.punkt p3v, out variable.punkt p4v) {
            // The edges form a fixed ring: g1 p4→p1, g2 p1→p2, g3 p2→p3, g4 p3→p4. The sides g1
            // and g3 get versatz_x, and the p1-p2 and p3-p4 edges get versatz_y.
            variable.gerade g1 = new variable.gerade();
            g1.Start = p4;
            g1.Ende = p1;
            variable.gerade g2 = new variable.gerade();
            g2.Start = p1;
            g2.Ende = p2;
            variable.gerade g3 = new variable.gerade();
            g3.Start = p2;
            g3.Ende = p3;
            variable.gerade g4 = new variable.gerade();
            g4.Start = p3;
            g4.Ende = p4;

            variable.gerade g1v = geo_math.parallel_versatz_gerade_richtung_mp(g1, versatz_x, mp);
            variable.gerade g2v = geo_math.parallel_versatz_gerade_richtung_mp(g2, versatz_y, mp);
            variable.gerade g3v = geo_math.parallel_versatz_gerade_richtung_mp(g3, versatz_x, mp);
            variable.gerade g4v = geo_math.parallel_versatz_gerade_richtung_mp(g4, versatz_y, mp);


            bool gerade_Eins_ist_Linie;
            bool gerade_Zwei_ist_Linie;

            // Each new corner is the crossing of the two offset edges that met at the old corner:
            // p1v from g1v and g2v, p2v from g2v and g3v, p3v from g3v and g4v, p4v from g4v and
            // g1v. Only Linien_Schnittpunkt is used from each call. The out variables need
            // distinct names because their declarations share the method's scope.
            geo_math.finde_schnittpunkt(g1v.Start, g1v.Ende, g2v.Start, g2v.Ende,
                out gerade_Eins_ist_Linie, out gerade_Zwei_ist_Linie, out variable.punkt Linien_Schnittpunkt, out variable.punkt SchnittpunktL1, out variable.punkt SchnittpunktL2);
            p1v = Linien_Schnittpunkt;

            geo_math.finde_schnittpunkt(g2v.Start, g2v.Ende, g3v.Start, g3v.Ende,
                out gerade_Eins_ist_Linie, out gerade_Zwei_ist_Linie, out variable.punkt Linien_Schnittpunkt1, out variable.punkt SchnittpunktL1_1, out variable.punkt SchnittpunktL2_1);
            p2v = Linien_Schnittpunkt1;

            geo_math.finde_schnittpunkt(g3v.Start, g3v.Ende, g4v.Start, g4v.Ende,
                out gerade_Eins_ist_Linie, out gerade_Zwei_ist_Linie, out variable.punkt Linien_Schnittpunkt2, out variable.punkt SchnittpunktL1_2, out variable.punkt SchnittpunktL2_2);
            p3v = Linien_Schnittpunkt2;

            geo_math.finde_schnittpunkt(g4v.Start, g4v.Ende, g1v.Start, g1v.Ende,
                out gerade_Eins_ist_Linie, out gerade_Zwei_ist_Linie, out variable.punkt Linien_Schnittpunkt3, out variable.punkt SchnittpunktL1_3, out variable.punkt SchnittpunktL2_3);
            p4v = Linien_Schnittpunkt3;
        }
        /// <summary>
        /// The corner layout matches the rectangle: p1 top-left, p2 top-right, p3 bottom-right, p4
        /// bottom-left around (xm, ym). nc_kontur_langloch joins p2-p3 and p4-p1 with half circles,
        /// so x_breit is the length of the straight edges, y_hoch is the slot width, and the
        /// unturned overall length is x_breit + y_hoch.
        /// </summary>
        public static void punkte_langloch(double xm, double ym, double x_breit, double y_hoch, out variable.punkt p1, out variable.punkt p2, out variable.punkt p3, out variable.punkt p4) {
            p1 = new variable.punkt();
            p1.X = xm - (x_breit / 2);
            p1.Y = ym + (y_hoch / 2);
            p2 = new variable.punkt();
            p2.X = xm + (x_breit / 2);
            p2.Y = ym + (y_hoch / 2);
            p3 = new variable.punkt();
            p3.X = xm + (x_breit / 2);
            p3.Y = ym - (y_hoch / 2);
            p4 = new variable.punkt();
            p4.X = xm - (x_breit / 2);
            p4.Y = ym - (y_hoch / 2);
        }
        // nc_code ncLanglochCode
        public static void CNC_code_langloch(int array_nummer) {
            // par_3 is the straight-edge length, par_5 the slot width including the end arcs, and
            // par_6 the angle. The centre is stored in variable.mp and used as the pivot. If
            // bahn_korrektur matches none of the three strings, nothing is written.
            double wz_d_radius = (variable.bearbeitung_elemente.wz_d[array_nummer] / 2);

            double feed_xy = variable.bearbeitung_elemente.feed_xy[array_nummer];
            double feed_z_runter = variable.bearbeitung_elemente.feed_z_minus[array_nummer];
            double feed_z_hoch = variable.bearbeitung_elemente.feed_z_plus[array_nummer];
            double z_freifahr = variable.bearbeitung_elemente.z_frei[array_nummer];
            double z_tief = variable.bearbeitung_elemente.z_tief[array_nummer];
            double z_zustell = variable.bearbeitung_elemente.z_zustell[array_nummer];
            if (z_zustell == 0) { z_zustell = z_tief; }
            double xm = variable.bearbeitung_elemente.par_1[array_nummer];
            double ym = variable.bearbeitung_elemente.par_2[array_nummer];
            double breit = variable.bearbeitung_elemente.par_3[array_nummer];
            double hoch = variable.bearbeitung_elemente.par_5[array_nummer];
            double drehung = variable.bearbeitung_elemente.par_6[array_nummer];
            // original ohne
            double z_runter = 0;
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "ohne") {
                variable.mp.X = xm;
                variable.mp.Y = ym;

                // The corners go into the shared variable.p1..p4 and their turned copies into
                // variable.p1d..p4d. nc_kontur_langloch works out the arc offsets from the turned
                // corners alone.
                punkte_langloch(xm, ym, breit, hoch, out variable.p1, out variable.p2, out variable.p3, out variable.p4);

                // The pivot must be set before drehen.rechnen is called.
                variable.punkte_drehen.winkel = drehung;
                variable.punkte_drehen.dpx = variable.mp.X;
                variable.punkte_drehen.dpy = variable.mp.Y;
                variable.punkte_drehen.px = variable.p1.X;
                variable.punkte_drehen.py = variable.p1.Y;
                drehen.rechnen();
                variable.p1d.X = variable.punkte_drehen.px;
                variable.p1d.Y = variable.punkte_drehen.py;

                variable.punkte_drehen.px = variable.p2.X;
                variable.punkte_drehen.py = variable.p2.Y;
                drehen.rechnen();
                variable.p2d.X = variable.punkte_drehen.px;
                variable.p2d.Y = variable.punkte_drehen.py;

                variable.punkte_drehen.px = variable.p3.X;
                variable.punkte_drehen.py = variable.p3.Y;
                drehen.rechnen();
                variable.p3d.X = variable.punkte_drehen.px;
                variable.p3d.Y = variable.punkte_drehen.py;

                variable.punkte_drehen.px = variable.p4.X;
                variable.punkte_drehen.py = variable.p4.Y;
                drehen.rechnen();
                variable.p4d.X = variable.punkte_drehen.px;
                variable.p4d.Y = variable.punkte_drehen.py;

                // The rapid move goes to the turned first corner, which is also where each pass's
                // contour begins and ends.
                nc_kontur_langloch_start(variable.p1d.X, variable.p1d.Y, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) {
                        z_runter = z_tief;
                    }
                    nc_kontur_runter(z_runter, feed_z_runter);
                    nc_kontur_langloch(variable.p1d, variable.p2d, variable.p3d, variable.p4d, feed_xy);
                }
                nc_kontur_hoch(z_freifahr, feed_z_hoch);
            }
            // innen
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "innen") {
                variable.mp.X = xm;
                variable.mp.Y = ym;
                // Only the width shrinks, by the tool diameter. The end arcs keep their centres at
                // ±breit / 2 and lose one tool radius, and the straight edges move in by the same
                // amount, which offsets the whole slot inward. Example: breit 30, hoch 12 and wz_d
                // 4 give hoch 8, with end arcs of radius 4 whose centres lie 15 from the middle.
                hoch = hoch - wz_d_radius * 2;
                punkte_langloch(xm, ym, breit, hoch, out variable.p1, out variable.p2, out variable.p3, out variable.p4);

                variable.punkte_drehen.winkel = drehung;
                variable.punkte_drehen.dpx = variable.mp.X;
                variable.punkte_drehen.dpy = variable.mp.Y;
                variable.punkte_drehen.px = variable.p1.X;
                variable.punkte_drehen.py = variable.p1.Y;
                drehen.rechnen();
                variable.p1d.X = variable.punkte_drehen.px;
                variable.p1d.Y = variable.punkte_drehen.py;

                variable.punkte_drehen.px = variable.p2.X;
                variable.punkte_drehen.py = variable.p2.Y;
                drehen.rechnen();
                variable.p2d.X = variable.punkte_drehen.px;
                variable.p2d.Y = variable.punkte_drehen.py;

                variable.punkte_drehen.px = variable.p3.X;
                variable.punkte_drehen.py = variable.p3.Y;
                drehen.rechnen();
                variable.p3d.X = variable.punkte_drehen.px;
                variable.p3d.Y = variable.punkte_drehen.py;

                variable.punkte_drehen.px = variable.p4.X;
                variable.punkte_drehen.py = variable.p4.Y;
                drehen.rechnen();
                variable.p4d.X = variable.punkte_drehen.px;
                variable.p4d.Y = variable.punkte_drehen.py;

                nc_kontur_langloch_start(variable.p1d.X, variable.p1d.Y, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) {
                        z_runter = z_tief;
                    }
                    nc_kontur_runter(z_runter, feed_z_runter);
                    nc_kontur_langloch(variable.p1d, variable.p2d, variable.p3d, variable.p4d, feed_xy);
                }
                nc_kontur_hoch(z_freifahr, feed_z_hoch);
            }
            // tasche
            if (variable.bearbeitung_elemente.bahn_korrektur[array_nummer] == "Tasche") {
                variable.mp.X = xm;
                variable.mp.Y = ym;

                // The widest loop of the pocket is the innen contour. Loops start at width
                // wz_d_radius and grow by wz_d_radius. Example: hoch 12 and wz_d 4 give hoch 8 and
                // loops of width 2, 4, 6 and 8 at each depth; a reduced hoch of 9 gives 2, 4, 6, 8
                // and then a clamped 9.
                hoch = hoch - wz_d_radius * 2;


                double m_hoch = wz_d_radius;

                // Angle and pivot are set once for the whole pocket, since only px and py change
                // inside the loops.
                variable.punkte_drehen.winkel = drehung;
                variable.punkte_drehen.dpx = variable.mp.X;
                variable.punkte_drehen.dpy = variable.mp.Y;

                // The pocket starts at the centre. Each loop opens with a feed move at cutting
                // depth to its own first corner, coming from the centre or from the previous
                // loop's end point.
                nc_kontur_langloch_start(variable.mp.X, variable.mp.Y, z_freifahr, feed_z_hoch, feed_z_runter);

                z_runter = 0;
                for (; Math.Abs(z_runter) < Math.Abs(z_tief);) {
                    z_runter = z_runter - Math.Abs(z_zustell);
                    if (z_runter < z_tief) {
                        z_runter = z_tief;
                    }
                    // If the reduced height is below the tool radius this loop is skipped and no
                    // cut is written at any depth. The clamp below makes the last loop exactly
                    // hoch, the innen contour; after it the loop stops.
                    for (; m_hoch <= hoch;) {
                        punkte_langloch(xm, ym, breit, m_hoch, out variable.p1, out variable.p2, out variable.p3, out variable.p4);

                        variable.punkte_drehen.px = variable.p1.X;
                        variable.punkte_drehen.py = variable.p1.Y;
                        drehen.rechnen();
                        variable.p1d.X = variable.punkte_drehen.px;
                        variable.p1d.Y = variable.punkte_drehen.py;

                        variable.punkte_drehen.px = variable.p2.X;
                        variable.punkte_drehen.py = variable.p2.Y;
                        drehen.rechnen();
                        variable.p2d.X = variable.punkte_drehen.px;
                        variable.p2d.Y = variable.punkte_drehen.py;

                        variable.punkte_drehen.px = variable.p3.X;
                        variable.punkte_drehen.py = variable.p3.Y;
                        drehen.rechnen();
                        variable.p3d.X = variable.punkte_drehen.px;
                        variable.p3d.Y = variable.punkte_drehen.py;

                        variable.punkte_drehen.px = variable.p4.X;
                        variable.punkte_drehen.py = variable.p4.Y;
                        drehen.rechnen();
                        variable.p4d.X = variable.punkte_drehen.px;
                        variable.p4d.Y = variable.punkte_drehen.py;

                        // The plunge is written before every loop, not once per depth. After the
                        // first loop it repeats the current z_runter and does not move the tool.
                        nc_kontur_runter(z_runter, feed_z_runter);
                        nc_kontur_langloch(variable.p1d, variable.p2d, variable.p3d, variable.p4d, feed_xy);

                        // This comment line uses ToString without the comma replacement, so its
                        // decimal separator follows the current culture.
                        send_nc(";m_hoch = " + m_hoch.ToString());
                        if (m_hoch == hoch) {
                            break;
                        }
                        m_hoch = m_hoch + wz_d_radius;
                        if (m_hoch > hoch) {
                            m_hoch = hoch;
                        }
                    }
                    // Reset so that every depth pass cuts the full set of loops again, starting
                    // from the narrowest.
                    m_hoch = wz_d_radius;
                }
                nc_kontur_hoch(z_freifahr, feed_z_hoch);
            }
        }
        /// <summary>
        /// Same start pattern as the other shapes, under a ";---Langloch start" header: retract,
        /// rapid move to (x1, y1), feed down to Z0.
        /// </summary>
        public static void nc_kontur_langloch_start(double x1, double y1, double z_freifahr, double feed_z_hoch, double feed_z_runter) {
            send_nc(";---Langloch start");
            send_nc("G01" + wert_to_string3("Z", z_freifahr) + wert_to_string0("F", feed_z_hoch));
            send_nc("G00" + wert_to_string3("X", x1) + wert_to_string3("Y", y1));
            send_nc("G01" + wert_to_string3("Z", 0) + wert_to_string0("F", feed_z_runter));

        }
        public static void nc_kontur_langloch(variable.punkt p1, variable.punkt p2, variable.punkt p3, variable.punkt p4, double feed_xy) {
            double l_bo_lu = 0;
            double l_bu_x = 0;

            double l_la_ob = 0;
            double l_bu_y = 0;


            // drehen 0...90
            if (p2.Y >= p3.Y && p2.Y >= p1.Y) {
                send_nc(";0...90");

                // At zero turn p1.Y equals p2.Y, so this test and the 0...-90 test below both
                // hold. The later test overwrites these values with the same magnitudes: I 0 and J
                // minus half the p2-p3 distance, then I 0 and J plus half the p4-p1 distance.
                l_bu_x = Math.Abs((p3.X - p2.X) / 2);
                l_bu_y = Math.Abs((p3.Y - p2.Y) / 2) * -1;
                l_bo_lu = Math.Abs((p1.X - p4.X) / 2) * -1;
                l_la_ob = Math.Abs((p1.Y - p4.Y) / 2);

            }
            // drehen 90...180
            if (p3.Y > p2.Y && p3.Y > p4.Y) {
                send_nc(";90...180");

                l_bu_x = Math.Abs((p3.X - p2.X) / 2);
                l_bu_y = Math.Abs((p3.Y - p2.Y) / 2);
                l_bo_lu = Math.Abs((p1.X - p4.X) / 2) * -1;
                l_la_ob = Math.Abs((p1.Y - p4.Y) / 2) * -1;

            }
            // drehen -0...-90
            if (p2.Y >= p3.Y && p1.Y >= p2.Y) {
                send_nc(";0...-90");

                l_bu_x = Math.Abs((p3.X - p2.X) / 2) * -1;
                l_bu_y = Math.Abs((p3.Y - p2.Y) / 2) * -1;
                l_bo_lu = Math.Abs((p1.X - p4.X) / 2);
                l_la_ob = Math.Abs((p1.Y - p4.Y) / 2);
            }
            // drehen -90...-180
            if (p3.Y > p2.Y && p1.Y > p2.Y) {
                send_nc(";-90...-180");

                l_bu_x = Math.Abs((p3.X - p2.X) / 2) * -1;
                l_bu_y = Math.Abs((p3.Y - p2.Y) / 2);
                l_bo_lu = Math.Abs((p1.X - p4.X) / 2);
                l_la_ob = Math.Abs((p1.Y - p4.Y) / 2) * -1;
            }

            send_nc("G01" + wert_to_string3("X", p1.X) + wert_to_string3("Y", p1.Y) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", p2.X) + wert_to_string3("Y", p2.Y) + wert_to_string0("F", (feed_xy)));
            send_nc("G02" + wert_to_string3("X", p3.X) + wert_to_string3("Y", p3.Y) + wert_to_string3("I", l_bu_x) + wert_to_string3("J", l_bu_y) + wert_to_string0("F", (feed_xy)));
            send_nc("G01" + wert_to_string3("X", p4.X) + wert_to_string3("Y", p4.Y) + wert_to_string0("F", (feed_xy)));
            send_nc("G02" + wert_to_string3("X", p1.X) + wert_to_string3("Y", p1.Y) + wert_to_string3("I", l_bo_lu) + wert_to_string3("J", l_la_ob) + wert_to_string0("F", (feed_xy)));
        }
    }
}
