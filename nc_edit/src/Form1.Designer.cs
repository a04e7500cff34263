namespace nc_edit
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    



        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_bearbeitung_art = new System.Windows.Forms.ComboBox();
            this.numeric_z_zustellung = new System.Windows.Forms.NumericUpDown();
            this.numeric_z_tiefe = new System.Windows.Forms.NumericUpDown();
            this.numeric_par_2 = new System.Windows.Forms.NumericUpDown();
            this.lb_z_zustell = new System.Windows.Forms.Label();
            this.lb_z_tief = new System.Windows.Forms.Label();
            this.lb_par_3 = new System.Windows.Forms.Label();
            this.lb_par_1 = new System.Windows.Forms.Label();
            this.numeric_d_wz = new System.Windows.Forms.NumericUpDown();
            this.lb_d_wz = new System.Windows.Forms.Label();
            this.numeric_f_xy = new System.Windows.Forms.NumericUpDown();
            this.lb_feed_xy = new System.Windows.Forms.Label();
            this.numeric_f_z_runter = new System.Windows.Forms.NumericUpDown();
            this.lb_feed_z_minus = new System.Windows.Forms.Label();
            this.numeric_f_z_hoch = new System.Windows.Forms.NumericUpDown();
            this.lb_feed_z_plus = new System.Windows.Forms.Label();
            this.numeric_z_freifahr = new System.Windows.Forms.NumericUpDown();
            this.lb_z_freifahr = new System.Windows.Forms.Label();
            this.numeric_mat_x = new System.Windows.Forms.NumericUpDown();
            this.label_mat_x = new System.Windows.Forms.Label();
            this.label_mat = new System.Windows.Forms.Label();
            this.numeric_mat_y = new System.Windows.Forms.NumericUpDown();
            this.label_mat_y = new System.Windows.Forms.Label();
            this.numeric_mat_z = new System.Windows.Forms.NumericUpDown();
            this.label_mat_z = new System.Windows.Forms.Label();
            this.lb_technik = new System.Windows.Forms.Label();
            this.lb_bearbeit = new System.Windows.Forms.Label();
            this.lb_par_2 = new System.Windows.Forms.Label();
            this.numeric_par_3 = new System.Windows.Forms.NumericUpDown();
            this.G_Code_Fenster = new System.Windows.Forms.TextBox();
            this.lb_Maschinenbett = new System.Windows.Forms.Label();
            this.lb_bearbeitungen = new System.Windows.Forms.Label();
            this.numeric_par_5 = new System.Windows.Forms.NumericUpDown();
            this.lb_par_5 = new System.Windows.Forms.Label();
            this.numeric_par_4 = new System.Windows.Forms.NumericUpDown();
            this.lb_par_4 = new System.Windows.Forms.Label();
            this.lb_art_der_bearbeitung = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.numeric_par_1 = new System.Windows.Forms.NumericUpDown();
            this.cb_korrektur = new System.Windows.Forms.ComboBox();
            this.lb_bahn_korrektur = new System.Windows.Forms.Label();
            this.ListBox1 = new System.Windows.Forms.CheckedListBox();
            this.button5 = new System.Windows.Forms.Button();
            this.bt_add = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_load = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bt_delete = new System.Windows.Forms.Button();
            this.bt_insert = new System.Windows.Forms.Button();
            this.bt_edit_save = new System.Windows.Forms.Button();
            this.bt_hoch = new System.Windows.Forms.Button();
            this.bt_runter = new System.Windows.Forms.Button();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.lb_meine_bearbeitung = new System.Windows.Forms.Label();
            this.lb_par_6 = new System.Windows.Forms.Label();
            this.numeric_par_6 = new System.Windows.Forms.NumericUpDown();
            this.numeric_par_7 = new System.Windows.Forms.NumericUpDown();
            this.lb_par_7 = new System.Windows.Forms.Label();
            this.lb_par_8 = new System.Windows.Forms.Label();
            this.lb_par_9 = new System.Windows.Forms.Label();
            this.numeric_par_8 = new System.Windows.Forms.NumericUpDown();
            this.numeric_par_9 = new System.Windows.Forms.NumericUpDown();
            this.bt_zwischenablage = new System.Windows.Forms.Button();
            this.cb_mit_Feld1 = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_z_zustellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_z_tiefe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_d_wz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_f_xy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_f_z_runter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_f_z_hoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_z_freifahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_mat_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_mat_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_mat_z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_bearbeitung_art
            // 
            this.cb_bearbeitung_art.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.cb_bearbeitung_art.FormattingEnabled = true;
            this.cb_bearbeitung_art.Items.AddRange(new object[] {
            "Bearbeitungs Art wählen",
            "Bohrung Bohren",
            "Bohrung Fräsen",
            "Langloch",
            "Rechteck",
            "Trapez",
            "Hexagon",
            "-----",
            "Kreis Zapfen"});
            this.cb_bearbeitung_art.Location = new System.Drawing.Point(549, 45);
            this.cb_bearbeitung_art.Name = "cb_bearbeitung_art";
            this.cb_bearbeitung_art.Size = new System.Drawing.Size(160, 25);
            this.cb_bearbeitung_art.TabIndex = 1;
            this.cb_bearbeitung_art.SelectedIndexChanged += new System.EventHandler(this.cb_bearbeitung_art_SelectedIndexChanged);
            // 
            // numeric_z_zustellung
            // 
            this.numeric_z_zustellung.DecimalPlaces = 2;
            this.numeric_z_zustellung.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_z_zustellung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_z_zustellung.Location = new System.Drawing.Point(260, 216);
            this.numeric_z_zustellung.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.numeric_z_zustellung.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
            this.numeric_z_zustellung.Name = "numeric_z_zustellung";
            this.numeric_z_zustellung.Size = new System.Drawing.Size(51, 25);
            this.numeric_z_zustellung.TabIndex = 33;
            this.numeric_z_zustellung.Value = new decimal(new int[] {
            5,
            0,
            0,
            -2147418112});
            this.numeric_z_zustellung.ValueChanged += new System.EventHandler(this.numeric_z_zustellung_ValueChanged);
            // 
            // numeric_z_tiefe
            // 
            this.numeric_z_tiefe.DecimalPlaces = 2;
            this.numeric_z_tiefe.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_z_tiefe.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_z_tiefe.Location = new System.Drawing.Point(188, 216);
            this.numeric_z_tiefe.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.numeric_z_tiefe.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            -2147483648});
            this.numeric_z_tiefe.Name = "numeric_z_tiefe";
            this.numeric_z_tiefe.Size = new System.Drawing.Size(51, 25);
            this.numeric_z_tiefe.TabIndex = 32;
            this.numeric_z_tiefe.Value = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.numeric_z_tiefe.ValueChanged += new System.EventHandler(this.numeric_z_tiefe_ValueChanged);
            // 
            // numeric_par_2
            // 
            this.numeric_par_2.DecimalPlaces = 1;
            this.numeric_par_2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_2.Location = new System.Drawing.Point(123, 320);
            this.numeric_par_2.Maximum = new decimal(new int[] {
            155,
            0,
            0,
            0});
            this.numeric_par_2.Name = "numeric_par_2";
            this.numeric_par_2.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_2.TabIndex = 31;
            this.numeric_par_2.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numeric_par_2.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // lb_z_zustell
            // 
            this.lb_z_zustell.AutoSize = true;
            this.lb_z_zustell.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_z_zustell.Location = new System.Drawing.Point(259, 198);
            this.lb_z_zustell.Name = "lb_z_zustell";
            this.lb_z_zustell.Size = new System.Drawing.Size(76, 17);
            this.lb_z_zustell.TabIndex = 24;
            this.lb_z_zustell.Text = "Z- Zustell";
            // 
            // lb_z_tief
            // 
            this.lb_z_tief.AutoSize = true;
            this.lb_z_tief.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_z_tief.Location = new System.Drawing.Point(183, 200);
            this.lb_z_tief.Name = "lb_z_tief";
            this.lb_z_tief.Size = new System.Drawing.Size(63, 17);
            this.lb_z_tief.TabIndex = 22;
            this.lb_z_tief.Text = "Z- Tiefe";
            // 
            // lb_par_3
            // 
            this.lb_par_3.AutoSize = true;
            this.lb_par_3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_3.Location = new System.Drawing.Point(206, 302);
            this.lb_par_3.Name = "lb_par_3";
            this.lb_par_3.Size = new System.Drawing.Size(71, 17);
            this.lb_par_3.TabIndex = 20;
            this.lb_par_3.Text = "lb_par_3";
            // 
            // lb_par_1
            // 
            this.lb_par_1.AutoSize = true;
            this.lb_par_1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_1.Location = new System.Drawing.Point(37, 302);
            this.lb_par_1.Name = "lb_par_1";
            this.lb_par_1.Size = new System.Drawing.Size(71, 17);
            this.lb_par_1.TabIndex = 18;
            this.lb_par_1.Text = "lb_par_1";
            // 
            // numeric_d_wz
            // 
            this.numeric_d_wz.DecimalPlaces = 1;
            this.numeric_d_wz.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_d_wz.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_d_wz.Location = new System.Drawing.Point(35, 176);
            this.numeric_d_wz.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_d_wz.Name = "numeric_d_wz";
            this.numeric_d_wz.Size = new System.Drawing.Size(50, 25);
            this.numeric_d_wz.TabIndex = 17;
            this.numeric_d_wz.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numeric_d_wz.ValueChanged += new System.EventHandler(this.numeric_d_wz_ValueChanged);
            // 
            // lb_d_wz
            // 
            this.lb_d_wz.AutoSize = true;
            this.lb_d_wz.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_d_wz.Location = new System.Drawing.Point(35, 159);
            this.lb_d_wz.Name = "lb_d_wz";
            this.lb_d_wz.Size = new System.Drawing.Size(66, 17);
            this.lb_d_wz.TabIndex = 18;
            this.lb_d_wz.Text = "lb_d_wz";
            // 
            // numeric_f_xy
            // 
            this.numeric_f_xy.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_f_xy.Location = new System.Drawing.Point(116, 176);
            this.numeric_f_xy.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numeric_f_xy.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_f_xy.Name = "numeric_f_xy";
            this.numeric_f_xy.Size = new System.Drawing.Size(50, 25);
            this.numeric_f_xy.TabIndex = 19;
            this.numeric_f_xy.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numeric_f_xy.ValueChanged += new System.EventHandler(this.numeric_f_xy_ValueChanged);
            // 
            // lb_feed_xy
            // 
            this.lb_feed_xy.AutoSize = true;
            this.lb_feed_xy.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_feed_xy.Location = new System.Drawing.Point(113, 160);
            this.lb_feed_xy.Name = "lb_feed_xy";
            this.lb_feed_xy.Size = new System.Drawing.Size(60, 17);
            this.lb_feed_xy.TabIndex = 20;
            this.lb_feed_xy.Text = "F in X/Y";
            // 
            // numeric_f_z_runter
            // 
            this.numeric_f_z_runter.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_f_z_runter.Location = new System.Drawing.Point(187, 176);
            this.numeric_f_z_runter.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numeric_f_z_runter.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numeric_f_z_runter.Name = "numeric_f_z_runter";
            this.numeric_f_z_runter.Size = new System.Drawing.Size(50, 25);
            this.numeric_f_z_runter.TabIndex = 21;
            this.numeric_f_z_runter.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_f_z_runter.ValueChanged += new System.EventHandler(this.numeric_f_z_runter_ValueChanged);
            // 
            // lb_feed_z_minus
            // 
            this.lb_feed_z_minus.AutoSize = true;
            this.lb_feed_z_minus.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_feed_z_minus.Location = new System.Drawing.Point(184, 159);
            this.lb_feed_z_minus.Name = "lb_feed_z_minus";
            this.lb_feed_z_minus.Size = new System.Drawing.Size(53, 17);
            this.lb_feed_z_minus.TabIndex = 22;
            this.lb_feed_z_minus.Text = "F in Z-";
            // 
            // numeric_f_z_hoch
            // 
            this.numeric_f_z_hoch.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_f_z_hoch.Location = new System.Drawing.Point(260, 174);
            this.numeric_f_z_hoch.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numeric_f_z_hoch.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numeric_f_z_hoch.Name = "numeric_f_z_hoch";
            this.numeric_f_z_hoch.Size = new System.Drawing.Size(50, 25);
            this.numeric_f_z_hoch.TabIndex = 23;
            this.numeric_f_z_hoch.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numeric_f_z_hoch.ValueChanged += new System.EventHandler(this.numeric_f_z_hoch_ValueChanged);
            // 
            // lb_feed_z_plus
            // 
            this.lb_feed_z_plus.AutoSize = true;
            this.lb_feed_z_plus.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_feed_z_plus.Location = new System.Drawing.Point(259, 157);
            this.lb_feed_z_plus.Name = "lb_feed_z_plus";
            this.lb_feed_z_plus.Size = new System.Drawing.Size(57, 17);
            this.lb_feed_z_plus.TabIndex = 24;
            this.lb_feed_z_plus.Text = "F in Z+";
            // 
            // numeric_z_freifahr
            // 
            this.numeric_z_freifahr.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_z_freifahr.Location = new System.Drawing.Point(116, 216);
            this.numeric_z_freifahr.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numeric_z_freifahr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_z_freifahr.Name = "numeric_z_freifahr";
            this.numeric_z_freifahr.Size = new System.Drawing.Size(50, 25);
            this.numeric_z_freifahr.TabIndex = 25;
            this.numeric_z_freifahr.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numeric_z_freifahr.ValueChanged += new System.EventHandler(this.numeric_z_freifahr_ValueChanged);
            // 
            // lb_z_freifahr
            // 
            this.lb_z_freifahr.AutoSize = true;
            this.lb_z_freifahr.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_z_freifahr.Location = new System.Drawing.Point(113, 198);
            this.lb_z_freifahr.Name = "lb_z_freifahr";
            this.lb_z_freifahr.Size = new System.Drawing.Size(81, 17);
            this.lb_z_freifahr.TabIndex = 26;
            this.lb_z_freifahr.Text = "Z Freifahr";
            // 
            // numeric_mat_x
            // 
            this.numeric_mat_x.DecimalPlaces = 1;
            this.numeric_mat_x.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_mat_x.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.numeric_mat_x.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_mat_x.Location = new System.Drawing.Point(38, 73);
            this.numeric_mat_x.Maximum = new decimal(new int[] {
            155,
            0,
            0,
            0});
            this.numeric_mat_x.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_mat_x.Name = "numeric_mat_x";
            this.numeric_mat_x.Size = new System.Drawing.Size(58, 25);
            this.numeric_mat_x.TabIndex = 32;
            this.numeric_mat_x.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numeric_mat_x.ValueChanged += new System.EventHandler(this.numeric_mat_x_ValueChanged);
            // 
            // label_mat_x
            // 
            this.label_mat_x.AutoSize = true;
            this.label_mat_x.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.label_mat_x.Location = new System.Drawing.Point(36, 55);
            this.label_mat_x.Name = "label_mat_x";
            this.label_mat_x.Size = new System.Drawing.Size(17, 17);
            this.label_mat_x.TabIndex = 33;
            this.label_mat_x.Text = "X";
            // 
            // label_mat
            // 
            this.label_mat.AutoSize = true;
            this.label_mat.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.label_mat.Location = new System.Drawing.Point(36, 28);
            this.label_mat.Name = "label_mat";
            this.label_mat.Size = new System.Drawing.Size(35, 17);
            this.label_mat.TabIndex = 34;
            this.label_mat.Text = "mat";
            // 
            // numeric_mat_y
            // 
            this.numeric_mat_y.DecimalPlaces = 1;
            this.numeric_mat_y.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_mat_y.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_mat_y.Location = new System.Drawing.Point(116, 73);
            this.numeric_mat_y.Maximum = new decimal(new int[] {
            73,
            0,
            0,
            0});
            this.numeric_mat_y.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_mat_y.Name = "numeric_mat_y";
            this.numeric_mat_y.Size = new System.Drawing.Size(52, 25);
            this.numeric_mat_y.TabIndex = 35;
            this.numeric_mat_y.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numeric_mat_y.ValueChanged += new System.EventHandler(this.numeric_mat_y_ValueChanged);
            // 
            // label_mat_y
            // 
            this.label_mat_y.AutoSize = true;
            this.label_mat_y.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.label_mat_y.Location = new System.Drawing.Point(120, 53);
            this.label_mat_y.Name = "label_mat_y";
            this.label_mat_y.Size = new System.Drawing.Size(17, 17);
            this.label_mat_y.TabIndex = 36;
            this.label_mat_y.Text = "Y";
            // 
            // numeric_mat_z
            // 
            this.numeric_mat_z.DecimalPlaces = 1;
            this.numeric_mat_z.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_mat_z.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_mat_z.Location = new System.Drawing.Point(187, 73);
            this.numeric_mat_z.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numeric_mat_z.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_mat_z.Name = "numeric_mat_z";
            this.numeric_mat_z.Size = new System.Drawing.Size(50, 25);
            this.numeric_mat_z.TabIndex = 38;
            this.numeric_mat_z.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numeric_mat_z.ValueChanged += new System.EventHandler(this.numeric_mat_z_ValueChanged);
            // 
            // label_mat_z
            // 
            this.label_mat_z.AutoSize = true;
            this.label_mat_z.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.label_mat_z.Location = new System.Drawing.Point(184, 53);
            this.label_mat_z.Name = "label_mat_z";
            this.label_mat_z.Size = new System.Drawing.Size(18, 17);
            this.label_mat_z.TabIndex = 39;
            this.label_mat_z.Text = "Z";
            // 
            // lb_technik
            // 
            this.lb_technik.AutoSize = true;
            this.lb_technik.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_technik.Location = new System.Drawing.Point(37, 144);
            this.lb_technik.Name = "lb_technik";
            this.lb_technik.Size = new System.Drawing.Size(28, 17);
            this.lb_technik.TabIndex = 42;
            this.lb_technik.Text = "wz";
            // 
            // lb_bearbeit
            // 
            this.lb_bearbeit.AutoSize = true;
            this.lb_bearbeit.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_bearbeit.Location = new System.Drawing.Point(36, 269);
            this.lb_bearbeit.Name = "lb_bearbeit";
            this.lb_bearbeit.Size = new System.Drawing.Size(69, 17);
            this.lb_bearbeit.TabIndex = 44;
            this.lb_bearbeit.Text = "bearbeit";
            // 
            // lb_par_2
            // 
            this.lb_par_2.AutoSize = true;
            this.lb_par_2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_2.Location = new System.Drawing.Point(120, 302);
            this.lb_par_2.Name = "lb_par_2";
            this.lb_par_2.Size = new System.Drawing.Size(71, 17);
            this.lb_par_2.TabIndex = 46;
            this.lb_par_2.Text = "lb_par_2";
            // 
            // numeric_par_3
            // 
            this.numeric_par_3.DecimalPlaces = 1;
            this.numeric_par_3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_3.Location = new System.Drawing.Point(208, 320);
            this.numeric_par_3.Maximum = new decimal(new int[] {
            155,
            0,
            0,
            0});
            this.numeric_par_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_par_3.Name = "numeric_par_3";
            this.numeric_par_3.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_3.TabIndex = 48;
            this.numeric_par_3.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_par_3.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // G_Code_Fenster
            // 
            this.G_Code_Fenster.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.G_Code_Fenster.Location = new System.Drawing.Point(874, 25);
            this.G_Code_Fenster.Multiline = true;
            this.G_Code_Fenster.Name = "G_Code_Fenster";
            this.G_Code_Fenster.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.G_Code_Fenster.Size = new System.Drawing.Size(241, 553);
            this.G_Code_Fenster.TabIndex = 49;
            // 
            // lb_Maschinenbett
            // 
            this.lb_Maschinenbett.AutoSize = true;
            this.lb_Maschinenbett.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_Maschinenbett.Location = new System.Drawing.Point(969, 41);
            this.lb_Maschinenbett.Name = "lb_Maschinenbett";
            this.lb_Maschinenbett.Size = new System.Drawing.Size(157, 17);
            this.lb_Maschinenbett.TabIndex = 50;
            this.lb_Maschinenbett.Text = "2Maschinenbett MF70";
            // 
            // lb_bearbeitungen
            // 
            this.lb_bearbeitungen.AutoSize = true;
            this.lb_bearbeitungen.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_bearbeitungen.Location = new System.Drawing.Point(549, 80);
            this.lb_bearbeitungen.Name = "lb_bearbeitungen";
            this.lb_bearbeitungen.Size = new System.Drawing.Size(116, 17);
            this.lb_bearbeitungen.TabIndex = 55;
            this.lb_bearbeitungen.Text = "Bearbeitungen";
            // 
            // numeric_par_5
            // 
            this.numeric_par_5.DecimalPlaces = 1;
            this.numeric_par_5.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_5.Location = new System.Drawing.Point(362, 320);
            this.numeric_par_5.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numeric_par_5.Name = "numeric_par_5";
            this.numeric_par_5.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_5.TabIndex = 60;
            this.numeric_par_5.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numeric_par_5.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // lb_par_5
            // 
            this.lb_par_5.AutoSize = true;
            this.lb_par_5.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_5.Location = new System.Drawing.Point(359, 302);
            this.lb_par_5.Name = "lb_par_5";
            this.lb_par_5.Size = new System.Drawing.Size(71, 17);
            this.lb_par_5.TabIndex = 59;
            this.lb_par_5.Text = "lb_par_5";
            // 
            // numeric_par_4
            // 
            this.numeric_par_4.DecimalPlaces = 1;
            this.numeric_par_4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_4.Location = new System.Drawing.Point(286, 320);
            this.numeric_par_4.Maximum = new decimal(new int[] {
            155,
            0,
            0,
            0});
            this.numeric_par_4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_par_4.Name = "numeric_par_4";
            this.numeric_par_4.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_4.TabIndex = 62;
            this.numeric_par_4.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numeric_par_4.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // lb_par_4
            // 
            this.lb_par_4.AutoSize = true;
            this.lb_par_4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_4.Location = new System.Drawing.Point(284, 302);
            this.lb_par_4.Name = "lb_par_4";
            this.lb_par_4.Size = new System.Drawing.Size(71, 17);
            this.lb_par_4.TabIndex = 61;
            this.lb_par_4.Text = "lb_par_4";
            // 
            // lb_art_der_bearbeitung
            // 
            this.lb_art_der_bearbeitung.AutoSize = true;
            this.lb_art_der_bearbeitung.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_art_der_bearbeitung.Location = new System.Drawing.Point(549, 28);
            this.lb_art_der_bearbeitung.Name = "lb_art_der_bearbeitung";
            this.lb_art_der_bearbeitung.Size = new System.Drawing.Size(154, 17);
            this.lb_art_der_bearbeitung.TabIndex = 63;
            this.lb_art_der_bearbeitung.Text = "Art der Bearbeitung";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Textdateien|*.dat|Alle Dateien|*.*";
            // 
            // numeric_par_1
            // 
            this.numeric_par_1.DecimalPlaces = 1;
            this.numeric_par_1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_1.Location = new System.Drawing.Point(37, 320);
            this.numeric_par_1.Maximum = new decimal(new int[] {
            155,
            0,
            0,
            0});
            this.numeric_par_1.Name = "numeric_par_1";
            this.numeric_par_1.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_1.TabIndex = 17;
            this.numeric_par_1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_par_1.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // cb_korrektur
            // 
            this.cb_korrektur.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.cb_korrektur.FormattingEnabled = true;
            this.cb_korrektur.Items.AddRange(new object[] {
            "ohne",
            "innen",
            "Tasche"});
            this.cb_korrektur.Location = new System.Drawing.Point(362, 376);
            this.cb_korrektur.Name = "cb_korrektur";
            this.cb_korrektur.Size = new System.Drawing.Size(87, 25);
            this.cb_korrektur.TabIndex = 64;
            // 
            // lb_bahn_korrektur
            // 
            this.lb_bahn_korrektur.AutoSize = true;
            this.lb_bahn_korrektur.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_bahn_korrektur.Location = new System.Drawing.Point(359, 359);
            this.lb_bahn_korrektur.Name = "lb_bahn_korrektur";
            this.lb_bahn_korrektur.Size = new System.Drawing.Size(144, 17);
            this.lb_bahn_korrektur.TabIndex = 65;
            this.lb_bahn_korrektur.Text = "lb_bahn_korrektur";
            // 
            // ListBox1
            // 
            this.ListBox1.BackColor = System.Drawing.Color.Yellow;
            this.ListBox1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.IntegralHeight = false;
            this.ListBox1.Location = new System.Drawing.Point(551, 107);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(157, 281);
            this.ListBox1.TabIndex = 69;
            this.ListBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedListBox1_MouseDown);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(927, 615);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(153, 25);
            this.button5.TabIndex = 70;
            this.button5.Text = "delete";
            this.button5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // bt_add
            // 
            this.bt_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_add.Location = new System.Drawing.Point(723, 141);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(146, 23);
            this.bt_add.TabIndex = 71;
            this.bt_add.Text = "Hinzufügen";
            this.bt_add.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.neue_bearbeitung_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(927, 585);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(101, 25);
            this.button4.TabIndex = 72;
            this.button4.Text = "array to grid";
            this.button4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // bt_save
            // 
            this.bt_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_save.Location = new System.Drawing.Point(723, 322);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(146, 25);
            this.bt_save.TabIndex = 73;
            this.bt_save.Text = "alles Speichern";
            this.bt_save.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // bt_load
            // 
            this.bt_load.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_load.Location = new System.Drawing.Point(723, 107);
            this.bt_load.Name = "bt_load";
            this.bt_load.Size = new System.Drawing.Size(146, 25);
            this.bt_load.TabIndex = 74;
            this.bt_load.Text = "Öffnen";
            this.bt_load.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_load.UseVisualStyleBackColor = true;
            this.bt_load.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bt_delete
            // 
            this.bt_delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_delete.Location = new System.Drawing.Point(723, 169);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(146, 25);
            this.bt_delete.TabIndex = 75;
            this.bt_delete.Text = "Löschen";
            this.bt_delete.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_delete.UseVisualStyleBackColor = true;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_insert
            // 
            this.bt_insert.Enabled = false;
            this.bt_insert.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_insert.Location = new System.Drawing.Point(723, 200);
            this.bt_insert.Name = "bt_insert";
            this.bt_insert.Size = new System.Drawing.Size(146, 25);
            this.bt_insert.TabIndex = 76;
            this.bt_insert.Text = "Element Einfügen";
            this.bt_insert.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_insert.UseVisualStyleBackColor = true;
            // 
            // bt_edit_save
            // 
            this.bt_edit_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_edit_save.Location = new System.Drawing.Point(723, 231);
            this.bt_edit_save.Name = "bt_edit_save";
            this.bt_edit_save.Size = new System.Drawing.Size(146, 25);
            this.bt_edit_save.TabIndex = 77;
            this.bt_edit_save.Text = "Änderung Speichern";
            this.bt_edit_save.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_edit_save.UseVisualStyleBackColor = true;
            this.bt_edit_save.Click += new System.EventHandler(this.bt_edit_save_Click);
            // 
            // bt_hoch
            // 
            this.bt_hoch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_hoch.Location = new System.Drawing.Point(723, 262);
            this.bt_hoch.Name = "bt_hoch";
            this.bt_hoch.Size = new System.Drawing.Size(114, 25);
            this.bt_hoch.TabIndex = 78;
            this.bt_hoch.Text = "hoch schieben";
            this.bt_hoch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_hoch.UseVisualStyleBackColor = true;
            this.bt_hoch.Click += new System.EventHandler(this.bt_hoch_Click);
            // 
            // bt_runter
            // 
            this.bt_runter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_runter.Location = new System.Drawing.Point(723, 291);
            this.bt_runter.Name = "bt_runter";
            this.bt_runter.Size = new System.Drawing.Size(114, 25);
            this.bt_runter.TabIndex = 79;
            this.bt_runter.Text = "runter schieben";
            this.bt_runter.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_runter.UseVisualStyleBackColor = true;
            this.bt_runter.Click += new System.EventHandler(this.bt_runter_Click);
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "Textdateien|*.txt|Alle Dateien|*.*";
            // 
            // lb_meine_bearbeitung
            // 
            this.lb_meine_bearbeitung.AutoSize = true;
            this.lb_meine_bearbeitung.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_meine_bearbeitung.Location = new System.Drawing.Point(969, 107);
            this.lb_meine_bearbeitung.Name = "lb_meine_bearbeitung";
            this.lb_meine_bearbeitung.Size = new System.Drawing.Size(146, 17);
            this.lb_meine_bearbeitung.TabIndex = 83;
            this.lb_meine_bearbeitung.Text = "meine Bearbeitung";
            // 
            // lb_par_6
            // 
            this.lb_par_6.AutoSize = true;
            this.lb_par_6.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_6.Location = new System.Drawing.Point(40, 360);
            this.lb_par_6.Name = "lb_par_6";
            this.lb_par_6.Size = new System.Drawing.Size(71, 17);
            this.lb_par_6.TabIndex = 84;
            this.lb_par_6.Text = "lb_par_6";
            // 
            // numeric_par_6
            // 
            this.numeric_par_6.DecimalPlaces = 1;
            this.numeric_par_6.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_6.Location = new System.Drawing.Point(40, 377);
            this.numeric_par_6.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numeric_par_6.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numeric_par_6.Name = "numeric_par_6";
            this.numeric_par_6.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_6.TabIndex = 85;
            this.numeric_par_6.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // numeric_par_7
            // 
            this.numeric_par_7.DecimalPlaces = 1;
            this.numeric_par_7.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_7.Location = new System.Drawing.Point(123, 377);
            this.numeric_par_7.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numeric_par_7.Name = "numeric_par_7";
            this.numeric_par_7.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_7.TabIndex = 86;
            this.numeric_par_7.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // lb_par_7
            // 
            this.lb_par_7.AutoSize = true;
            this.lb_par_7.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_7.Location = new System.Drawing.Point(123, 360);
            this.lb_par_7.Name = "lb_par_7";
            this.lb_par_7.Size = new System.Drawing.Size(71, 17);
            this.lb_par_7.TabIndex = 87;
            this.lb_par_7.Text = "lb_par_7";
            // 
            // lb_par_8
            // 
            this.lb_par_8.AutoSize = true;
            this.lb_par_8.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_8.Location = new System.Drawing.Point(206, 360);
            this.lb_par_8.Name = "lb_par_8";
            this.lb_par_8.Size = new System.Drawing.Size(71, 17);
            this.lb_par_8.TabIndex = 88;
            this.lb_par_8.Text = "lb_par_8";
            // 
            // lb_par_9
            // 
            this.lb_par_9.AutoSize = true;
            this.lb_par_9.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lb_par_9.Location = new System.Drawing.Point(284, 360);
            this.lb_par_9.Name = "lb_par_9";
            this.lb_par_9.Size = new System.Drawing.Size(71, 17);
            this.lb_par_9.TabIndex = 89;
            this.lb_par_9.Text = "lb_par_9";
            // 
            // numeric_par_8
            // 
            this.numeric_par_8.DecimalPlaces = 1;
            this.numeric_par_8.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_8.Location = new System.Drawing.Point(208, 377);
            this.numeric_par_8.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numeric_par_8.Name = "numeric_par_8";
            this.numeric_par_8.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_8.TabIndex = 90;
            this.numeric_par_8.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // numeric_par_9
            // 
            this.numeric_par_9.DecimalPlaces = 1;
            this.numeric_par_9.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeric_par_9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_par_9.Location = new System.Drawing.Point(286, 377);
            this.numeric_par_9.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numeric_par_9.Name = "numeric_par_9";
            this.numeric_par_9.Size = new System.Drawing.Size(51, 25);
            this.numeric_par_9.TabIndex = 91;
            this.numeric_par_9.ValueChanged += new System.EventHandler(this.numeric_par_3_ValueChanged);
            // 
            // bt_zwischenablage
            // 
            this.bt_zwischenablage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_zwischenablage.Location = new System.Drawing.Point(723, 352);
            this.bt_zwischenablage.Name = "bt_zwischenablage";
            this.bt_zwischenablage.Size = new System.Drawing.Size(146, 25);
            this.bt_zwischenablage.TabIndex = 92;
            this.bt_zwischenablage.Text = "http://ncviewer.com/";
            this.bt_zwischenablage.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_zwischenablage.UseVisualStyleBackColor = true;
            this.bt_zwischenablage.Click += new System.EventHandler(this.bt_zwischenablage_Click);
            // 
            // cb_mit_Feld1
            // 
            this.cb_mit_Feld1.AutoSize = true;
            this.cb_mit_Feld1.Checked = true;
            this.cb_mit_Feld1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_mit_Feld1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.cb_mit_Feld1.Location = new System.Drawing.Point(723, 45);
            this.cb_mit_Feld1.Name = "cb_mit_Feld1";
            this.cb_mit_Feld1.Size = new System.Drawing.Size(141, 22);
            this.cb_mit_Feld1.TabIndex = 93;
            this.cb_mit_Feld1.Text = "Material zeigen";
            this.cb_mit_Feld1.UseVisualStyleBackColor = true;
            this.cb_mit_Feld1.CheckedChanged += new System.EventHandler(this.cb_mit_Feld1_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.pictureBox1.Location = new System.Drawing.Point(39, 435);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(519, 255);
            this.pictureBox1.TabIndex = 94;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Menu;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(925, 681);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cb_mit_Feld1);
            this.Controls.Add(this.bt_zwischenablage);
            this.Controls.Add(this.numeric_par_9);
            this.Controls.Add(this.numeric_par_8);
            this.Controls.Add(this.lb_par_9);
            this.Controls.Add(this.lb_par_8);
            this.Controls.Add(this.lb_par_7);
            this.Controls.Add(this.numeric_par_7);
            this.Controls.Add(this.numeric_par_6);
            this.Controls.Add(this.lb_par_6);
            this.Controls.Add(this.lb_meine_bearbeitung);
            this.Controls.Add(this.bt_runter);
            this.Controls.Add(this.bt_hoch);
            this.Controls.Add(this.bt_edit_save);
            this.Controls.Add(this.bt_insert);
            this.Controls.Add(this.bt_delete);
            this.Controls.Add(this.bt_load);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.bt_add);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.ListBox1);
            this.Controls.Add(this.lb_bahn_korrektur);
            this.Controls.Add(this.cb_korrektur);
            this.Controls.Add(this.lb_art_der_bearbeitung);
            this.Controls.Add(this.numeric_par_4);
            this.Controls.Add(this.lb_par_4);
            this.Controls.Add(this.numeric_par_5);
            this.Controls.Add(this.lb_par_5);
            this.Controls.Add(this.lb_bearbeitungen);
            this.Controls.Add(this.lb_Maschinenbett);
            this.Controls.Add(this.G_Code_Fenster);
            this.Controls.Add(this.numeric_par_3);
            this.Controls.Add(this.lb_par_2);
            this.Controls.Add(this.lb_bearbeit);
            this.Controls.Add(this.lb_technik);
            this.Controls.Add(this.cb_bearbeitung_art);
            this.Controls.Add(this.numeric_z_zustellung);
            this.Controls.Add(this.numeric_z_tiefe);
            this.Controls.Add(this.numeric_par_2);
            this.Controls.Add(this.label_mat_z);
            this.Controls.Add(this.numeric_mat_z);
            this.Controls.Add(this.lb_z_zustell);
            this.Controls.Add(this.lb_z_tief);
            this.Controls.Add(this.lb_par_3);
            this.Controls.Add(this.label_mat_y);
            this.Controls.Add(this.lb_par_1);
            this.Controls.Add(this.numeric_par_1);
            this.Controls.Add(this.numeric_mat_y);
            this.Controls.Add(this.label_mat);
            this.Controls.Add(this.label_mat_x);
            this.Controls.Add(this.numeric_mat_x);
            this.Controls.Add(this.lb_feed_xy);
            this.Controls.Add(this.numeric_d_wz);
            this.Controls.Add(this.lb_d_wz);
            this.Controls.Add(this.numeric_f_xy);
            this.Controls.Add(this.numeric_f_z_runter);
            this.Controls.Add(this.lb_feed_z_minus);
            this.Controls.Add(this.lb_z_freifahr);
            this.Controls.Add(this.numeric_f_z_hoch);
            this.Controls.Add(this.numeric_z_freifahr);
            this.Controls.Add(this.lb_feed_z_plus);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form1 text";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.Move += new System.EventHandler(this.Form1_Move);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.numeric_z_zustellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_z_tiefe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_d_wz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_f_xy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_f_z_runter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_f_z_hoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_z_freifahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_mat_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_mat_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_mat_z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_par_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        #endregion

        public System.Windows.Forms.NumericUpDown numeric_mat_x;
        public System.Windows.Forms.Label label_mat_x;
        public System.Windows.Forms.Label label_mat;
        public System.Windows.Forms.Label label_mat_y;
        public System.Windows.Forms.NumericUpDown numeric_mat_y;
        public System.Windows.Forms.NumericUpDown numeric_mat_z;
        public System.Windows.Forms.Label label_mat_z;
        public System.Windows.Forms.Label lb_technik;
        public System.Windows.Forms.Label lb_bearbeit;
        public System.Windows.Forms.Label lb_d_wz;
        public System.Windows.Forms.NumericUpDown numeric_d_wz;
        public System.Windows.Forms.NumericUpDown numeric_f_xy;
        public System.Windows.Forms.Label lb_feed_xy;
        public System.Windows.Forms.NumericUpDown numeric_f_z_runter;
        public System.Windows.Forms.Label lb_feed_z_minus;
        public System.Windows.Forms.NumericUpDown numeric_f_z_hoch;
        public System.Windows.Forms.Label lb_feed_z_plus;
        public System.Windows.Forms.NumericUpDown numeric_z_freifahr;
        public System.Windows.Forms.Label lb_z_freifahr;
        public System.Windows.Forms.NumericUpDown numeric_par_3;
        public System.Windows.Forms.Label lb_par_1;
        public System.Windows.Forms.Label lb_par_2;
        public System.Windows.Forms.Label lb_par_3;
        public System.Windows.Forms.Label lb_z_tief;
        public System.Windows.Forms.Label lb_z_zustell;
        public System.Windows.Forms.NumericUpDown numeric_par_2;
        public System.Windows.Forms.NumericUpDown numeric_z_tiefe;
        public System.Windows.Forms.NumericUpDown numeric_z_zustellung;
        public System.Windows.Forms.TextBox G_Code_Fenster;
        public System.Windows.Forms.Label lb_Maschinenbett;
        public System.Windows.Forms.Label lb_bearbeitungen;
        public System.Windows.Forms.NumericUpDown numeric_par_5;
        public System.Windows.Forms.Label lb_par_5;
        public System.Windows.Forms.NumericUpDown numeric_par_4;
        public System.Windows.Forms.Label lb_par_4;
        public System.Windows.Forms.ComboBox cb_bearbeitung_art;
        public System.Windows.Forms.Label lb_art_der_bearbeitung;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public System.Windows.Forms.NumericUpDown numeric_par_1;
        public System.Windows.Forms.ComboBox cb_korrektur;
        public System.Windows.Forms.Label lb_bahn_korrektur;
        public System.Windows.Forms.CheckedListBox ListBox1;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button bt_add;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button bt_save;
        public System.Windows.Forms.Button bt_load;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.Button bt_delete;
        public System.Windows.Forms.Button bt_insert;
        public System.Windows.Forms.Button bt_edit_save;
        public System.Windows.Forms.Button bt_hoch;
        public System.Windows.Forms.Button bt_runter;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        public System.Windows.Forms.Label lb_meine_bearbeitung;
        public System.Windows.Forms.Label lb_par_6;
        public System.Windows.Forms.NumericUpDown numeric_par_6;
        public System.Windows.Forms.NumericUpDown numeric_par_7;
        public System.Windows.Forms.Label lb_par_7;
        public System.Windows.Forms.Label lb_par_8;
        public System.Windows.Forms.Label lb_par_9;
        public System.Windows.Forms.NumericUpDown numeric_par_8;
        public System.Windows.Forms.NumericUpDown numeric_par_9;
        public System.Windows.Forms.Button bt_zwischenablage;
        public System.Windows.Forms.CheckBox cb_mit_Feld1;
        public System.Windows.Forms.PictureBox pictureBox1; 
    
    }
}
