/*
 * Keeps user-scoped values through ApplicationSettingsBase. Each property reads and writes the
 * base indexer under a key spelled like the property itself, so renaming a property without its
 * key string loses the stored value. The DefaultSettingValue strings are converted to the property
 * type when no user value exists yet.
 */
using System.Configuration;

namespace nc_edit.Properties
{
    /// <summary>
    /// User settings: the last stock and technology values, the last used folders and whether
    /// the update check runs at start.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance so the indexer can be used from several
        /// threads. Save writes changes to the user settings file, and Reload drops values that
        /// were not saved, which AblaufTest uses to check what was stored.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// The cast unboxes the stored object, so the key must hold a decimal; the default "100" is
        /// converted to decimal 100.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100")]
        public decimal numeric_mat_x { get { return (decimal)this["numeric_mat_x"]; } set { this["numeric_mat_x"] = value; } }

        [UserScopedSetting, DefaultSettingValue("50")]
        public decimal numeric_mat_y { get { return (decimal)this["numeric_mat_y"]; } set { this["numeric_mat_y"] = value; } }

        [UserScopedSetting, DefaultSettingValue("5")]
        public decimal numeric_mat_z { get { return (decimal)this["numeric_mat_z"]; } set { this["numeric_mat_z"] = value; } }

        [UserScopedSetting, DefaultSettingValue("2")]
        public decimal numeric_d_wz { get { return (decimal)this["numeric_d_wz"]; } set { this["numeric_d_wz"] = value; } }

        [UserScopedSetting, DefaultSettingValue("45")]
        public decimal numeric_f_xy { get { return (decimal)this["numeric_f_xy"]; } set { this["numeric_f_xy"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public decimal numeric_f_z_runter { get { return (decimal)this["numeric_f_z_runter"]; } set { this["numeric_f_z_runter"] = value; } }

        [UserScopedSetting, DefaultSettingValue("200")]
        public decimal numeric_f_z_hoch { get { return (decimal)this["numeric_f_z_hoch"]; } set { this["numeric_f_z_hoch"] = value; } }

        [UserScopedSetting, DefaultSettingValue("5")]
        public decimal numeric_z_freifahr { get { return (decimal)this["numeric_z_freifahr"]; } set { this["numeric_z_freifahr"] = value; } }

        /// <summary>
        /// Both depth defaults are negative. With -2 and -0.5, BohrenTest expects four infeeds from
        /// Z-0.500 down to Z-2.000.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-2")]
        public decimal numeric_z_tiefe { get { return (decimal)this["numeric_z_tiefe"]; } set { this["numeric_z_tiefe"] = value; } }

        [UserScopedSetting, DefaultSettingValue("-0.5")]
        public decimal numeric_z_zustellung { get { return (decimal)this["numeric_z_zustellung"]; } set { this["numeric_z_zustellung"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string pfad_schreibe_pg { get { return (string)this["pfad_schreibe_pg"]; } set { this["pfad_schreibe_pg"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string pfad_schreibe_nc { get { return (string)this["pfad_schreibe_nc"]; } set { this["pfad_schreibe_nc"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string pfad_lese_pg { get { return (string)this["pfad_lese_pg"]; } set { this["pfad_lese_pg"] = value; } }

        /// <summary>
        /// Program.Main copies this value into variable.update_test at start; "True" is converted
        /// to the bool true.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool update_test { get { return (bool)this["update_test"]; } set { this["update_test"] = value; } }
    }
}
