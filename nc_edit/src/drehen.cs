/*
 * Rotates the point (px, py) about the pivot (dpx, dpy). It uses values shared through
 * variable.punkte_drehen: rechnen loads them into static fields, computes the new point and writes
 * everything back. Intermediate angles are left in test_var_1 to test_var_8. anzahl_bahnen
 * separately counts how many spacings fit into half the largest dimension.
 */
using static nc_edit.geo_math;

namespace nc_edit
{
	class drehen
	{
		private static double _winkel;

		private static double _dpx;
		private static double _dpy;

		private static double _px;
		private static double _py;


		private static double _wa1_grad;
		private static double _wa1_rad;

		private static double _wn1_grad;
		private static double _wn1_rad;

		private static double _dr1;


		public static void rechnen()
		{
			werte_laden();

			var unterschied_x = System.Math.Abs(_px - _dpx);
			var unterschied_y = System.Math.Abs(_py - _dpy);

			// This is the distance from pivot to point, which the rotation keeps unchanged; the
			// absolute values do not alter it because both terms are squared.
			_dr1 = System.Math.Sqrt(System.Math.Pow(unterschied_x, 2) + System.Math.Pow(unterschied_y, 2));

			_wa1_grad = winkel_in_grad_aus_zwei_punkten(_dpx, _dpy, _px, _py);
			variable.punkte_drehen.test_var_1 = _wa1_grad;

			_wa1_rad = winkel_in_rad_aus_zwei_punkten(_dpx, _dpy, _px, _py);
			variable.punkte_drehen.test_var_2 = _wa1_rad;

			variable.punkte_drehen.test_var_3 = _winkel * -1;
			variable.punkte_drehen.test_var_4 = rad_in_grad(_winkel * -1);

			_wn1_grad = winkel_in_grad_aus_zwei_punkten(_dpx, _dpy, _px, _py) + _winkel;
			variable.punkte_drehen.test_var_5 = _wn1_grad;

			// The new direction is the pivot-to-point direction plus the angle, converted with
			// grad_in_rad before it is added to the radian value.
			_wn1_rad = winkel_in_rad_aus_zwei_punkten(_dpx, _dpy, _px, _py) + grad_in_rad(_winkel);
			variable.punkte_drehen.test_var_6 = _wn1_rad;

			variable.punkte_drehen.test_var_7 = System.Math.Cos(_wn1_rad) * _dr1;
			variable.punkte_drehen.test_var_8 = System.Math.Sin(_wn1_rad) * _dr1;

			// The point is rebuilt from the pivot at the same radius along the new direction; for
			// example, radius 2 and direction π/2 give the pivot plus (0, 2).
			_px = _dpx + (System.Math.Cos(_wn1_rad) * _dr1);
			_py = _dpy + (System.Math.Sin(_wn1_rad) * _dr1);

			// This must run last so callers read the rotated px, py; pivot and angle are written
			// back unchanged.
			werte_sichern();
		}


		private static void werte_laden()
		{
			_winkel = variable.punkte_drehen.winkel;

			_dpx = variable.punkte_drehen.dpx;
			_dpy = variable.punkte_drehen.dpy;

			_px = variable.punkte_drehen.px;
			_py = variable.punkte_drehen.py;
		}


		private static void werte_sichern()
		{
			variable.punkte_drehen.winkel = _winkel;

			variable.punkte_drehen.dpx = _dpx;
			variable.punkte_drehen.dpy = _dpy;

			variable.punkte_drehen.px = _px;
			variable.punkte_drehen.py = _py;
		}


		/// <summary>
		/// Example: heights 10 and 8 give 5, widths 6 and 12 give 6, and the larger value is 6.
		/// With distanz 2.5, 6 / 2.5 = 2.4 truncates to 2.
		/// </summary>
		public static int anzahl_bahnen(
									double hoch1, double hoch2,
									double breit1, double breit2,
									double distanz)
			{
				double max_hoch;
				double max_breit;

				if (hoch1 > hoch2)
				{
					max_hoch = hoch1 / 2;
				}
				else
				{
					max_hoch = hoch2 / 2;
				}

				if (breit1 > breit2)
				{
					max_breit = breit1 / 2;
				}
				else
				{
					max_breit = breit2 / 2;
				}


				double max_length;
				if (max_hoch > max_breit)
				{
					max_length = max_hoch;
				}
				else
				{
					max_length = max_breit;
				}
				var max_bahnen = (int)System.Math.Truncate(max_length / distanz);

				return max_bahnen;
			}
	}
}
