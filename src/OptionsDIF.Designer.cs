namespace Visual_Text_Converter
{
    partial class OptionsDIF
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
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDIF));
            this.brgDifLabel = new Toolbox.BRadioGroup();
            this.radDifCreateLabel = new System.Windows.Forms.RadioButton();
            this.radDifAlwaysLabel = new System.Windows.Forms.RadioButton();
            this.radDifNoLabel = new System.Windows.Forms.RadioButton();
            this.lblDifInfo = new System.Windows.Forms.Label();
            this.bftDIF = new BFileType(this.components);
            this.hlpDif = new System.Windows.Forms.HelpProvider();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.brgDifLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // brgDifLabel
            // 
            this.brgDifLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brgDifLabel.AutoResizeChilds = false;
            this.brgDifLabel.Controls.Add(this.radDifCreateLabel);
            this.brgDifLabel.Controls.Add(this.radDifAlwaysLabel);
            this.brgDifLabel.Controls.Add(this.radDifNoLabel);
            this.brgDifLabel.Items = new System.Windows.Forms.RadioButton[] {
        this.radDifCreateLabel,
        this.radDifAlwaysLabel,
        this.radDifNoLabel};
            this.brgDifLabel.Location = new System.Drawing.Point(24, 127);
            this.brgDifLabel.Name = "brgDifLabel";
            this.brgDifLabel.SelectedIndex = 0;
            this.brgDifLabel.Size = new System.Drawing.Size(618, 91);
            this.brgDifLabel.TabIndex = 1;
            this.brgDifLabel.TabStop = false;
            this.brgDifLabel.Text = "Überschrift";
            this.brgDifLabel.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.Item_Changed);
            // 
            // radDifCreateLabel
            // 
            this.radDifCreateLabel.AutoSize = true;
            this.radDifCreateLabel.Checked = true;
            this.hlpDif.SetHelpString(this.radDifCreateLabel, "Wählen Sie diesen Schalter um eine Überschrift (LABEL) zu erzeugen, wenn es mögli" +
        "ch ist.");
            this.radDifCreateLabel.Location = new System.Drawing.Point(6, 19);
            this.radDifCreateLabel.Name = "radDifCreateLabel";
            this.hlpDif.SetShowHelp(this.radDifCreateLabel, true);
            this.radDifCreateLabel.Size = new System.Drawing.Size(236, 17);
            this.radDifCreateLabel.TabIndex = 0;
            this.radDifCreateLabel.TabStop = true;
            this.radDifCreateLabel.Text = "Erzeuge eine &Überschrift wenn es möglich ist";
            this.radDifCreateLabel.UseVisualStyleBackColor = true;
            // 
            // radDifAlwaysLabel
            // 
            this.radDifAlwaysLabel.AutoSize = true;
            this.hlpDif.SetHelpString(this.radDifAlwaysLabel, "Wählen Sie diesen Schalter um aus der ersten Zeile immer die Überschrift zu generie" +
        "ren.");
            this.radDifAlwaysLabel.Location = new System.Drawing.Point(6, 42);
            this.radDifAlwaysLabel.Name = "radDifAlwaysLabel";
            this.hlpDif.SetShowHelp(this.radDifAlwaysLabel, true);
            this.radDifAlwaysLabel.Size = new System.Drawing.Size(267, 17);
            this.radDifAlwaysLabel.TabIndex = 1;
            this.radDifAlwaysLabel.Text = "Erzeuge immer aus der &ersten Zeile eine Überschrift";
            this.radDifAlwaysLabel.UseVisualStyleBackColor = true;
            // 
            // radDifNoLabel
            // 
            this.radDifNoLabel.AutoSize = true;
            this.hlpDif.SetHelpString(this.radDifNoLabel, "Wählen Sie diesen Schalter um keine Überschrift zu erzeugen.");
            this.radDifNoLabel.Location = new System.Drawing.Point(6, 65);
            this.radDifNoLabel.Name = "radDifNoLabel";
            this.hlpDif.SetShowHelp(this.radDifNoLabel, true);
            this.radDifNoLabel.Size = new System.Drawing.Size(147, 17);
            this.radDifNoLabel.TabIndex = 2;
            this.radDifNoLabel.Text = "Erzeuge &keine Überschrift";
            this.radDifNoLabel.UseVisualStyleBackColor = true;
            // 
            // lblDifInfo
            // 
            this.lblDifInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDifInfo.Location = new System.Drawing.Point(30, 92);
            this.lblDifInfo.Name = "lblDifInfo";
            this.lblDifInfo.Size = new System.Drawing.Size(612, 32);
            this.lblDifInfo.TabIndex = 0;
            this.lblDifInfo.Text = "Data Interchange Format (*.dif) ist eine Text-Datei-Format für den Im- und Export" +
                " von einzelnen Tabellenblättern zwischen Tabellenkalkulations Programmen.";
            // 
            // bftDIF
            // 
            this.bftDIF.Extensions = new string[] {
        "dif"};
            this.bftDIF.Filter = "Data Interchange Format";
            this.bftDIF.Kind = "DIF";
            this.bftDIF.Symbol = ((System.Drawing.Image)(resources.GetObject("bftDIF.Symbol")));
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "DIF Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 2;
            this.usrHeader.Text = "DIF Einstellungen";
            // 
            // OptionsDIF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.brgDifLabel);
            this.Controls.Add(this.lblDifInfo);
            this.Name = "OptionsDIF";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 233);
            this.brgDifLabel.ResumeLayout(false);
            this.brgDifLabel.PerformLayout();
            this.ResumeLayout(false);

		}
		private System.Windows.Forms.Label lblDifInfo;
		private Toolbox.BRadioGroup brgDifLabel;
		private System.Windows.Forms.RadioButton radDifCreateLabel;
		private System.Windows.Forms.RadioButton radDifAlwaysLabel;
		private System.Windows.Forms.RadioButton radDifNoLabel;

		#endregion

		private BFileType bftDIF;
		private System.Windows.Forms.HelpProvider hlpDif;
		private OptionsHeader usrHeader;
	}
}
