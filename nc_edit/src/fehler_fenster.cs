/*
 * Copies the main form's numeric inputs and its correction choice into public static fields, then
 * runs plausibility checks for each machining shape. Each _check method first calls its own hole_
 * loader, so the fields hold the form's current values when tested, and every loader starts with
 * hole_allgemeine_daten for stock, tool, feed and Z values. The rules in a check run in a fixed
 * order and stop at the first one that fires. That rule shows a velrotro_msg_box, stores "OK" or
 * "Abbrechen" in variable.msg_box_ergebnis and returns the same string. The fields keep the last
 * values read, so other code reading them sees whatever the most recent loader fetched.
 */
using System;
using System.Windows.Forms;

namespace nc_edit
{
	/// <summary>
	/// Reads machining inputs from Form1 into static fields and warns about bad values before code
	/// is made. Initialize must run before any hole_ or _check method, or _form1 is null.
	/// </summary>
	public class fehler_fenster
	{
		/// <summary>
		/// Every loader reads its controls through this one form reference, shared by all static
		/// methods.
		/// </summary>
		private static Form1 _form1;

		/// <summary>
		/// bohren_check uses material_x and material_y as exclusive bounds for the drill position,
		/// and material_z as the depth limit.
		/// </summary>
		public static double material_x;
		public static double material_y;
		public static double material_z;

		public static double werkzeug_durchmesser;
		public static double feed_xy;
		public static double feed_z_runter;
		public static double feed_z_hoch;

		public static double z_freifahren;
		public static double z_tief;
		public static double z_zustellung;

		public static double mitte_x;
		public static double mitte_y;

		public static double kreis_radius;

		public static double rechteck_x;
		public static double rechteck_y;
		public static double trapez_breit1;
		public static double trapez_breit2;
		public static double trapez_hoch;
		public static double winkel;

		public static string korrektur;



		/// <summary>
		/// Only stores the reference; nothing is read from the form until a hole_ method runs, and
		/// a second call switches every loader to the new form.
		/// </summary>
		public static void Initialize(Form1 velrotro_my_Form1)
		{
			_form1 = velrotro_my_Form1;
		}


		/// <summary>
		/// Each NumericUpDown Value is a decimal cast to double; all four shape loaders call this
		/// first, so a change here reaches every check.
		/// </summary>
		public static void hole_allgemeine_daten()
		{
			material_x = (double)_form1.numeric_mat_x.Value;
			material_y = (double)_form1.numeric_mat_y.Value;
			material_z = (double)_form1.numeric_mat_z.Value;

			werkzeug_durchmesser = (double)_form1.numeric_d_wz.Value;
			feed_xy = (double)_form1.numeric_f_xy.Value;
			feed_z_runter = (double)_form1.numeric_f_z_runter.Value;
			feed_z_hoch = (double)_form1.numeric_f_z_hoch.Value;

			z_freifahren = (double)_form1.numeric_z_freifahr.Value;
			z_tief = (double)_form1.numeric_z_tiefe.Value;
			z_zustellung = (double)_form1.numeric_z_zustellung.Value;
		}

		/// <summary>
		/// Drilling reads only the centre; kreis_radius, korrektur and the shape fields keep
		/// whatever an earlier loader left in them.
		/// </summary>
		public static void hole_bohren_daten()
		{
			hole_allgemeine_daten();

			mitte_x = (double)_form1.numeric_par_1.Value;
			mitte_y = (double)_form1.numeric_par_2.Value;
		}

		public static void hole_kreis_daten()
		{
			hole_allgemeine_daten();

			mitte_x = (double)_form1.numeric_par_1.Value;
			mitte_y = (double)_form1.numeric_par_2.Value;
			kreis_radius = (double)_form1.numeric_par_3.Value;

			// SelectedItem is null when nothing is selected in cb_korrektur, and ToString then
			// throws.
			korrektur = _form1.cb_korrektur.SelectedItem.ToString();
		}

		/// <summary>
		/// Besides the rectangle sizes this also fills the trapezoid fields and winkel from the
		/// same controls that hole_trapez_daten reads.
		/// </summary>
		public static void hole_rechteck_daten()
		{
			hole_allgemeine_daten();

			mitte_x = (double)_form1.numeric_par_1.Value;
			mitte_y = (double)_form1.numeric_par_2.Value;
			kreis_radius = (double)_form1.numeric_par_3.Value;

			// rechteck_x, kreis_radius and trapez_breit1 all read numeric_par_3, and rechteck_y
			// and trapez_hoch both read numeric_par_5, so the same fields feed each shape.
			rechteck_x = (double)_form1.numeric_par_3.Value;
			rechteck_y = (double)_form1.numeric_par_5.Value;

			trapez_breit1 = (double)_form1.numeric_par_3.Value;
			trapez_breit2 = (double)_form1.numeric_par_4.Value;
			trapez_hoch = (double)_form1.numeric_par_5.Value;
			winkel = (double)_form1.numeric_par_6.Value;

			korrektur = _form1.cb_korrektur.SelectedItem.ToString();
		}

		public static void hole_trapez_daten()
		{
			hole_allgemeine_daten();

			mitte_x = (double)_form1.numeric_par_1.Value;
			mitte_y = (double)_form1.numeric_par_2.Value;

			trapez_breit1 = (double)_form1.numeric_par_3.Value;
			trapez_breit2 = (double)_form1.numeric_par_4.Value;
			trapez_hoch = (double)_form1.numeric_par_5.Value;
			winkel = (double)_form1.numeric_par_6.Value;

			korrektur = _form1.cb_korrektur.SelectedItem.ToString();
		}


		//
		// ab hier wird die Eingabe Parameter auf
		// unzulässige Werte geprüft.
		//

		public static string bohren_check()
		{
			// Reloads so the rules below test the current form values, not those from an earlier
			// call.
			hole_bohren_daten();

			// A coordinate of 0 or equal to the material size counts as on the edge.
			if (mitte_x >= material_x || mitte_y >= material_y || mitte_x <= 0 || mitte_y <= 0)
			{
				// Example: material 100 x 50 with centre (100, 20) or (0, 20) lands here, while
				// (99.9, 20) passes on to the depth rules.
				var msg_box = new velrotro_msg_box(
											"Meldung aus: " + variable.Name + " " + variable.Version,
											"Ihre Eingabe Parameter wurden überprüft.",
											"Die Bohrkoordinate liegt auf der Werkstück Kante; oder " +
											"außerhalb des Werkstückes.  Es ist möglich das die " +
											"Bohrung verläuft und nicht senkrecht wird.  \r\n",
											DialogButtons.OKCancel,
											true);

				// Choosing OK returns "OK" at once, so the two depth rules below are not evaluated
				// in this call; any other result returns "Abbrechen".
				if (msg_box.ShowDialog() == DialogResult.OK)
				{
					variable.msg_box_ergebnis = "OK";
				}
				else
				{
					variable.msg_box_ergebnis = "Abbrechen";
				}

				return variable.msg_box_ergebnis;
			}


			// Depths are compared by absolute value, so positive and negative Z entries give the
			// same result.
			if (System.Math.Abs(z_zustellung) > System.Math.Abs(material_z))
			{
				var msg_box = new velrotro_msg_box(
											"Meldung aus: " + variable.Name + " " + variable.Version,
											"Ihre Eingabe Parameter wurden überprüft.",
											"Zustellung in Z ist größer als die Material Dicke " +
											"Es ist möglich das Sie in das Maschinenbett bohren.  \r\n",
											DialogButtons.Cancel,
											true);

				if (msg_box.ShowDialog() == DialogResult.OK)
				{
					variable.msg_box_ergebnis = "OK";
				}
				else
				{
					variable.msg_box_ergebnis = "Abbrechen";
				}

				return variable.msg_box_ergebnis;
			}


			// Example: z_tief -5 and z_zustellung -8 give 8 > 5, but with material_z 6 the
			// material rule above fires first and its message is shown instead.
			if (System.Math.Abs(z_zustellung) > System.Math.Abs(z_tief))
			{
				var msg_box = new velrotro_msg_box(
											"Meldung aus: " + variable.Name + " " + variable.Version,
											"Ihre Eingabe Parameter wurden überprüft.",
											"Zustellung in Z ist größer als die Z Bohrtiefe " +
											"Dicke \r\n",
											DialogButtons.Cancel,
											true);

				if (msg_box.ShowDialog() == DialogResult.OK)
				{
					variable.msg_box_ergebnis = "OK";
				}
				else
				{
					variable.msg_box_ergebnis = "Abbrechen";
				}

				return variable.msg_box_ergebnis;
			}


			// Reached only when no rule fired; variable.msg_box_ergebnis is left unchanged, so it
			// may still hold the choice from an earlier dialog.
			return "OK";
		}


		public static string kreis_check()
		{
			// The loader reads cb_korrektur, so with no correction selected kreis_check throws
			// before any rule is tested.
			hole_kreis_daten();

			// Exact double equality: a tool diameter that is only almost twice the radius does not
			// trigger this warning.
			if (werkzeug_durchmesser == kreis_radius * 2)
			{
				// Example: kreis_radius 5 and a 10 mm tool match exactly and show this warning;
				// radius 5 with a 9.99 mm tool passes.
				var msg_box = new velrotro_msg_box(
											"Meldung aus: " + variable.Name + " " + variable.Version,
											"Ihre Eingabe Parameter wurden überprüft.",
											"Kreis Durchmesser ist gleich Werkzeug Durchmesser.  Wählen " +
											"Sie die Bearbeitungs Art Bohren\r\n",
											DialogButtons.Cancel,
											true);

				if (msg_box.ShowDialog() == DialogResult.OK)
				{
					variable.msg_box_ergebnis = "OK";
				}
				else
				{
					variable.msg_box_ergebnis = "Abbrechen";
				}

				return variable.msg_box_ergebnis;
			}


			// The zero-diameter check applies only when the correction is "innen"; other
			// correction values pass with a 0 mm tool.
			if (werkzeug_durchmesser == 0 && korrektur == "innen")
			{
				var msg_box = new velrotro_msg_box(
											"Meldung aus: " + variable.Name + " " + variable.Version,
											"Ihre Eingabe Parameter wurden überprüft.",
											"Werkzeug Durchmesser ist 0 mm.  Bahnkorrektur ist deshalb " +
											"nicht möglich.\r\n",
											DialogButtons.Cancel,
											true);

				if (msg_box.ShowDialog() == DialogResult.OK)
				{
					variable.msg_box_ergebnis = "OK";
				}
				else
				{
					variable.msg_box_ergebnis = "Abbrechen";
				}

				return variable.msg_box_ergebnis;
			}


			return "OK";
		}


		public static string rechteck_check()
		{
			hole_rechteck_daten();

			// The comparison with "innen" is an exact, case-sensitive match against the combo
			// item's text; rectangle sizes are not tested against tool or stock here.
			if (werkzeug_durchmesser == 0 && korrektur == "innen")
			{
				var msg_box = new velrotro_msg_box(
											"Meldung aus: " + variable.Name + " " + variable.Version,
											"Ihre Eingabe Parameter wurden überprüft.",
											"Werkzeug Durchmesser ist 0 mm.  Bahnkorrektur ist deshalb " +
											"nicht möglich.\r\n",
											DialogButtons.Cancel,
											true);

				if (msg_box.ShowDialog() == DialogResult.OK)
				{
					variable.msg_box_ergebnis = "OK";
				}
				else
				{
					variable.msg_box_ergebnis = "Abbrechen";
				}

				return variable.msg_box_ergebnis;
			}

			return "OK";
		}


		public static string trapez_check()
		{
			hole_trapez_daten();

			// Same single rule as rechteck_check, applied to the values from the trapezoid loader.
			if (werkzeug_durchmesser == 0 && korrektur == "innen")
			{
				var msg_box = new velrotro_msg_box(
											"Meldung aus: " + variable.Name + " " + variable.Version,
											"Ihre Eingabe Parameter wurden überprüft.",
											"Werkzeug Durchmesser ist 0 mm.  Bahnkorrektur ist deshalb " +
											"nicht möglich.\r\n",
											DialogButtons.Cancel,
											true);

				if (msg_box.ShowDialog() == DialogResult.OK)
				{
					variable.msg_box_ergebnis = "OK";
				}
				else
				{
					variable.msg_box_ergebnis = "Abbrechen";
				}

				return variable.msg_box_ergebnis;
			}

			return "OK";
		}

		public static string langloch_check()
		{
			// A slot reads the same form fields as a trapezoid, so it shares the trapezoid loader.
			hole_trapez_daten();

			// Identical to trapez_check, so a slot and a trapezoid with the same inputs give the
			// same result.
			if (werkzeug_durchmesser == 0 && korrektur == "innen")
			{
				var msg_box = new velrotro_msg_box(
											"Meldung aus: " + variable.Name + " " + variable.Version,
											"Ihre Eingabe Parameter wurden überprüft.",
											"Werkzeug Durchmesser ist 0 mm.  Bahnkorrektur ist deshalb " +
											"nicht möglich.\r\n",
											DialogButtons.Cancel,
											true);

				if (msg_box.ShowDialog() == DialogResult.OK)
				{
					variable.msg_box_ergebnis = "OK";
				}
				else
				{
					variable.msg_box_ergebnis = "Abbrechen";
				}

				return variable.msg_box_ergebnis;
			}

			return "OK";
		}
	}
}
