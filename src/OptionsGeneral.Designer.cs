namespace Visual_Text_Converter
{
    partial class OptionsGeneral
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsGeneral));
            this.lblGeneralPrefers = new System.Windows.Forms.Label();
            this.cmbGeneralPrefers = new System.Windows.Forms.ComboBox();
            this.ckbGeneralStartLastDB = new System.Windows.Forms.CheckBox();
            this.ckbGeneralSaveWinRect = new System.Windows.Forms.CheckBox();
            this.hlpGeneral = new System.Windows.Forms.HelpProvider();
            this.grbGeneralPrefers = new System.Windows.Forms.GroupBox();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.grbGeneralPrefers.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGeneralPrefers
            // 
            this.lblGeneralPrefers.AutoSize = true;
            this.lblGeneralPrefers.Location = new System.Drawing.Point(9, 28);
            this.lblGeneralPrefers.Name = "lblGeneralPrefers";
            this.lblGeneralPrefers.Size = new System.Drawing.Size(109, 13);
            this.lblGeneralPrefers.TabIndex = 0;
            this.lblGeneralPrefers.Text = "&Bevorzugter Dateityp:";
            // 
            // cmbGeneralPrefers
            // 
            this.cmbGeneralPrefers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGeneralPrefers.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGeneralPrefers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeneralPrefers.FormattingEnabled = true;
            this.hlpGeneral.SetHelpString(this.cmbGeneralPrefers, "Wählen Sie aus dieser Liste Ihren bevorzugte Dateityp aus.");
            this.cmbGeneralPrefers.Location = new System.Drawing.Point(124, 25);
            this.cmbGeneralPrefers.MaxDropDownItems = 24;
            this.cmbGeneralPrefers.Name = "cmbGeneralPrefers";
            this.hlpGeneral.SetShowHelp(this.cmbGeneralPrefers, true);
            this.cmbGeneralPrefers.Size = new System.Drawing.Size(476, 21);
            this.cmbGeneralPrefers.TabIndex = 1;
            this.cmbGeneralPrefers.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbGeneralPrefers_DrawItem);
            this.cmbGeneralPrefers.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbGeneralStartLastDB
            // 
            this.ckbGeneralStartLastDB.AutoSize = true;
            this.hlpGeneral.SetHelpString(this.ckbGeneralStartLastDB, "Wählen Sie diesen Schalter um beim Start von Visual Text Converter die zuletzt ge" +
                    "öffnete Projektdatei zu laden.");
            this.ckbGeneralStartLastDB.Location = new System.Drawing.Point(32, 108);
            this.ckbGeneralStartLastDB.Name = "ckbGeneralStartLastDB";
            this.hlpGeneral.SetShowHelp(this.ckbGeneralStartLastDB, true);
            this.ckbGeneralStartLastDB.Size = new System.Drawing.Size(295, 17);
            this.ckbGeneralStartLastDB.TabIndex = 3;
            this.ckbGeneralStartLastDB.Text = "Immer die zuletzt gespeicherten Daten beim starten &laden";
            this.ckbGeneralStartLastDB.UseVisualStyleBackColor = true;
            this.ckbGeneralStartLastDB.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbGeneralSaveWinRect
            // 
            this.ckbGeneralSaveWinRect.AutoSize = true;
            this.hlpGeneral.SetHelpString(this.ckbGeneralSaveWinRect, resources.GetString("ckbGeneralSaveWinRect.HelpString"));
            this.ckbGeneralSaveWinRect.Location = new System.Drawing.Point(32, 85);
            this.ckbGeneralSaveWinRect.Name = "ckbGeneralSaveWinRect";
            this.hlpGeneral.SetShowHelp(this.ckbGeneralSaveWinRect, true);
            this.ckbGeneralSaveWinRect.Size = new System.Drawing.Size(231, 17);
            this.ckbGeneralSaveWinRect.TabIndex = 2;
            this.ckbGeneralSaveWinRect.Text = "&Fenster-Koordinaten beim schließen sichern";
            this.ckbGeneralSaveWinRect.UseVisualStyleBackColor = true;
            this.ckbGeneralSaveWinRect.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // grbGeneralPrefers
            // 
            this.grbGeneralPrefers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbGeneralPrefers.Controls.Add(this.lblGeneralPrefers);
            this.grbGeneralPrefers.Controls.Add(this.cmbGeneralPrefers);
            this.grbGeneralPrefers.Location = new System.Drawing.Point(24, 131);
            this.grbGeneralPrefers.Name = "grbGeneralPrefers";
            this.grbGeneralPrefers.Padding = new System.Windows.Forms.Padding(9);
            this.grbGeneralPrefers.Size = new System.Drawing.Size(618, 59);
            this.grbGeneralPrefers.TabIndex = 4;
            this.grbGeneralPrefers.TabStop = false;
            this.grbGeneralPrefers.Text = "Dateityp";
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "Start Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 67);
            this.usrHeader.TabIndex = 2;
            this.usrHeader.Text = "Allgemenine Einstellungen";
            // 
            // OptionsGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.grbGeneralPrefers);
            this.Controls.Add(this.ckbGeneralStartLastDB);
            this.Controls.Add(this.ckbGeneralSaveWinRect);
            this.Name = "OptionsGeneral";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 211);
            this.grbGeneralPrefers.ResumeLayout(false);
            this.grbGeneralPrefers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblGeneralPrefers;
        private System.Windows.Forms.ComboBox cmbGeneralPrefers;
        private System.Windows.Forms.CheckBox ckbGeneralStartLastDB;
        private System.Windows.Forms.CheckBox ckbGeneralSaveWinRect;
        private System.Windows.Forms.HelpProvider hlpGeneral;
        private System.Windows.Forms.GroupBox grbGeneralPrefers;
        private OptionsHeader usrHeader;
    }
}
