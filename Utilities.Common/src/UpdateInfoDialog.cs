/*
 * Shows a notice that a newer version of a program exists, fills in its name, version and download
 * link from an AppInfo, and lets the user open that link or close the dialog. The parameterless
 * constructor builds the controls with placeholder texts, and InitializeInfo then overwrites them,
 * so it must run after construction. After the dialog closes, callers read NeverShowAgain to see
 * whether the user ticked the checkbox.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Utilities.Common {
    /// <summary>
    /// Dialog zur Anzeige eines Update-Hinweises.
    /// </summary>
    public class UpdateInfoDialog : Form {
        /// <summary>
        /// WindowsForms-Container für UI-Komponenten.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Label zur Anzeige des Info-Textes.
        /// </summary>
        private Label InfoLbl;
        /// <summary>
        /// Label zur Anzeige des Programm-Namens.
        /// </summary>
        private Label NameLbl;
        /// <summary>
        /// Label zur Anzeige der aktuellen Programm-Version.
        /// </summary>
        private Label VersionLbl;
        /// <summary>
        /// Label zur Anzeige des Informations-Textes zum Download-Ort.
        /// </summary>
        private Label DownloadInfoLbl;
        /// <summary>
        /// Link zur Anzeige des Software-Download-Ortes.
        /// </summary>
        private LinkLabel DownloadLnkLbl;
        /// <summary>
        /// Button zum Schließen des Dialogs.
        /// </summary>
        private Button OkBtn;
        /// <summary>
        /// Checkbox zum Abstellen des einmaligen Anzeigens der Update-Verfügbarkeit.
        /// </summary>
        private CheckBox NeverShowChkBx;

        /// <summary>
        /// Ruft eine Angabe ab, die auf zeigt, ob der Benutzer die Checkbox
        /// `Nie wieder anzeigen` aktiviert hat.
        /// </summary>
        public bool NeverShowAgain {
            get {
                // Reads the checkbox at the moment of the call, so callers get the state the user
                // left it in, typically after ShowDialog has returned.
                return this.NeverShowChkBx.Checked;
            }
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Dialog-Klasse
        /// mit Vorgabe-Werten (Default-Werte).
        /// </summary>
        public UpdateInfoDialog() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Dialog-Klasse.
        /// </summary>
        /// <param name="info">Instanz mit Programm-Informationen.</param>
        public UpdateInfoDialog(AppInfo info) : this() {
            // Chaining to this() creates the labels first; without it the assignments in
            // InitializeInfo would hit null fields.
            this.InitializeInfo(info);
        }

        /// <summary>
        /// Initialisiert den Dialog mit den Programm-Informationen zum Update.
        /// </summary>
        /// <param name="info">Instanz mit Programm-Informationen.</param>
        public void InitializeInfo(AppInfo info) {
            if(info == null) {
                throw new ArgumentNullException(nameof(info));
            }//if

            // Replaces the placeholder texts set in InitializeComponent; calling this again simply
            // overwrites the earlier values.
            this.NameLbl.Text = info.Name;
            this.VersionLbl.Text = info.Version;
            this.DownloadLnkLbl.Text = info.DownloadUrl;
        }//InitializeInfo()

        private void OkBtn_Click(object sender, EventArgs e) {
            // Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
            // return OK.
            this.DialogResult = DialogResult.OK;
        }//OkBtn_Click()

        private void DownloadLnkLbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                // Starts whatever text the link currently shows, which is still the placeholder
                // "URL" if InitializeInfo was never called.
                Process.Start(this.DownloadLnkLbl.Text);
            }catch(Exception ex) {
                // Any exception from starting the process is shown in an error box instead of
                // leaving the event handler.
                MessageBox.Show(ex.Message, "Fehler...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//try-catch
        }//DownloadLnkLbl_LinkClicked()

        /// <summary>
        /// Bereinigung aller von der Anwendung verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">
        /// `true`, falls verwaltete Ressourcen gelöscht werden sollen,
        /// ansonsten `false`.
        /// </param>
        protected override void Dispose(bool disposing) {
            // The component container is released only on explicit disposal; the base call then
            // disposes the form itself.
            if(disposing && (this.components != null)) {
                this.components.Dispose();
            }//if

            base.Dispose(disposing);
        }//Dispose()

        /// <summary>
        /// Initialisiert die Komponenten des Dialogs.
        /// </summary>
        private void InitializeComponent() {
            this.InfoLbl = new System.Windows.Forms.Label();
            this.NameLbl = new System.Windows.Forms.Label();
            this.VersionLbl = new System.Windows.Forms.Label();
            this.DownloadInfoLbl = new System.Windows.Forms.Label();
            this.DownloadLnkLbl = new System.Windows.Forms.LinkLabel();
            this.OkBtn = new System.Windows.Forms.Button();
            this.NeverShowChkBx = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // InfoLbl
            // 
            this.InfoLbl.AutoSize = true;
            this.InfoLbl.Location = new System.Drawing.Point(19, 19);
            this.InfoLbl.Margin = new System.Windows.Forms.Padding(10);
            this.InfoLbl.Name = "InfoLbl";
            this.InfoLbl.Size = new System.Drawing.Size(193, 13);
            this.InfoLbl.TabIndex = 0;
            this.InfoLbl.Text = "Es gibt eine neue Version der Software.";
            // 
            // NameLbl
            // 
            this.NameLbl.AutoSize = true;
            this.NameLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.NameLbl.Location = new System.Drawing.Point(19, 42);
            this.NameLbl.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.NameLbl.Name = "NameLbl";
            this.NameLbl.Size = new System.Drawing.Size(91, 17);
            this.NameLbl.TabIndex = 1;
            this.NameLbl.Text = "Anwendung";
            // 
            // VersionLbl
            // 
            this.VersionLbl.AutoSize = true;
            this.VersionLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.VersionLbl.Location = new System.Drawing.Point(19, 69);
            this.VersionLbl.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.VersionLbl.Name = "VersionLbl";
            this.VersionLbl.Size = new System.Drawing.Size(63, 17);
            this.VersionLbl.TabIndex = 2;
            this.VersionLbl.Text = "Version";
            // 
            // DownloadInfoLbl
            // 
            this.DownloadInfoLbl.AutoSize = true;
            this.DownloadInfoLbl.Location = new System.Drawing.Point(19, 96);
            this.DownloadInfoLbl.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.DownloadInfoLbl.Name = "DownloadInfoLbl";
            this.DownloadInfoLbl.Size = new System.Drawing.Size(218, 13);
            this.DownloadInfoLbl.TabIndex = 3;
            this.DownloadInfoLbl.Text = "Weitere Informationen und Downloads unter:";
            // 
            // DownloadLnkLbl
            // 
            this.DownloadLnkLbl.AutoSize = true;
            this.DownloadLnkLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DownloadLnkLbl.Location = new System.Drawing.Point(19, 114);
            this.DownloadLnkLbl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 10);
            this.DownloadLnkLbl.Name = "DownloadLnkLbl";
            this.DownloadLnkLbl.Size = new System.Drawing.Size(36, 17);
            this.DownloadLnkLbl.TabIndex = 4;
            this.DownloadLnkLbl.TabStop = true;
            this.DownloadLnkLbl.Text = "URL";
            this.DownloadLnkLbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DownloadLnkLbl_LinkClicked);
            // 
            // OkBtn
            // 
            this.OkBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OkBtn.Location = new System.Drawing.Point(147, 151);
            this.OkBtn.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(90, 30);
            this.OkBtn.TabIndex = 5;
            this.OkBtn.Text = "&Schließen";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // NeverShowChkBx
            // 
            this.NeverShowChkBx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NeverShowChkBx.AutoSize = true;
            this.NeverShowChkBx.Location = new System.Drawing.Point(19, 192);
            this.NeverShowChkBx.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.NeverShowChkBx.Name = "NeverShowChkBx";
            this.NeverShowChkBx.Size = new System.Drawing.Size(163, 17);
            this.NeverShowChkBx.TabIndex = 6;
            this.NeverShowChkBx.Text = "Erinnerung nicht mehr zeigen";
            this.NeverShowChkBx.UseVisualStyleBackColor = true;
            // 
            // UpdateInfoDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(384, 221);
            this.Controls.Add(this.NeverShowChkBx);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.DownloadLnkLbl);
            this.Controls.Add(this.DownloadInfoLbl);
            this.Controls.Add(this.VersionLbl);
            this.Controls.Add(this.NameLbl);
            this.Controls.Add(this.InfoLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UpdateInfoDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update-Informationen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }//InitializeComponent()
    }//UpdateInfoDialog
}//ns.
