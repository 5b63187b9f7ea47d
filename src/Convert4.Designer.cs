namespace Visual_Text_Converter
{
    partial class Convert4
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblPreview = new System.Windows.Forms.Label();
            this.panTop = new System.Windows.Forms.Panel();
            this.btnAnother = new System.Windows.Forms.Button();
            this.brgFomat = new System.Windows.Forms.GroupBox();
            this.cmbDate = new BComboBox();
            this.radStandard = new System.Windows.Forms.RadioButton();
            this.radText = new System.Windows.Forms.RadioButton();
            this.radDate = new System.Windows.Forms.RadioButton();
            this.radSkip = new System.Windows.Forms.RadioButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.hlpConvert4 = new System.Windows.Forms.HelpProvider();
            this.panTop.SuspendLayout();
            this.brgFomat.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new System.Drawing.Point(12, 186);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(52, 13);
            this.lblPreview.TabIndex = 1;
            this.lblPreview.Text = "Vorschau";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.btnAnother);
            this.panTop.Controls.Add(this.brgFomat);
            this.panTop.Controls.Add(this.lblInfo);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Padding = new System.Windows.Forms.Padding(9, 9, 9, 0);
            this.panTop.Size = new System.Drawing.Size(507, 183);
            this.panTop.TabIndex = 0;
            // 
            // btnAnother
            // 
            this.btnAnother.Location = new System.Drawing.Point(15, 130);
            this.btnAnother.Name = "btnAnother";
            this.btnAnother.Size = new System.Drawing.Size(75, 23);
            this.btnAnother.TabIndex = 2;
            this.btnAnother.Text = "Weitere";
            this.btnAnother.UseVisualStyleBackColor = true;
            this.btnAnother.Click += new System.EventHandler(this.btnAnother_Click);
            // 
            // brgFomat
            // 
            this.brgFomat.Controls.Add(this.cmbDate);
            this.brgFomat.Controls.Add(this.radStandard);
            this.brgFomat.Controls.Add(this.radText);
            this.brgFomat.Controls.Add(this.radDate);
            this.brgFomat.Controls.Add(this.radSkip);
            this.brgFomat.Location = new System.Drawing.Point(261, 12);
            this.brgFomat.Name = "brgFomat";
            this.brgFomat.Padding = new System.Windows.Forms.Padding(9);
            this.brgFomat.Size = new System.Drawing.Size(234, 129);
            this.brgFomat.TabIndex = 1;
            this.brgFomat.TabStop = false;
            this.brgFomat.Text = "Datenformat der Spalten";
            // 
            // cmbDate
            // 
            this.cmbDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.Enabled = false;
            this.cmbDate.FormattingEnabled = true;
            this.hlpConvert4.SetHelpString(this.cmbDate, "Wählen Sie aus dieser Liste das Format, in welchem die Reihenfolge das Datum im Text vorliegt.");
            this.cmbDate.Items.AddRange(new object[] {
            "Tag Monat Jahr",
            "Monat Tag Jahr",
            "Jahr Monat Tag",
            "Monat Jahr Tag",
            "Tag Jahr Monat",
            "Jahr Tag Monat"});
            this.cmbDate.Location = new System.Drawing.Point(77, 69);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.SelectedIndex = 0;
            this.hlpConvert4.SetShowHelp(this.cmbDate, true);
            this.cmbDate.Size = new System.Drawing.Size(145, 21);
            this.cmbDate.TabIndex = 3;
            this.cmbDate.SelectedIndexChanged += new System.EventHandler(this.Item_ItemsChecked);
            // 
            // radStandard
            // 
            this.radStandard.AutoSize = true;
            this.radStandard.Checked = true;
            this.hlpConvert4.SetHelpString(this.radStandard, "Wählen Sie diesen Schalter um den Text in der markierten Spalte in das Standardformat zu konvertieren.");
            this.radStandard.Location = new System.Drawing.Point(12, 18);
            this.radStandard.Name = "radStandard";
            this.hlpConvert4.SetShowHelp(this.radStandard, true);
            this.radStandard.Size = new System.Drawing.Size(68, 17);
            this.radStandard.TabIndex = 0;
            this.radStandard.TabStop = true;
            this.radStandard.Text = "&Standard";
            this.radStandard.UseVisualStyleBackColor = true;
            this.radStandard.CheckedChanged += new System.EventHandler(this.Item_ItemsChecked);
            // 
            // radText
            // 
            this.radText.AutoSize = true;
            this.hlpConvert4.SetHelpString(this.radText, "Wählen Sie diesen Schalter um den Text in der markierten Spalte in das Textformat zu konvertieren.");
            this.radText.Location = new System.Drawing.Point(12, 44);
            this.radText.Name = "radText";
            this.hlpConvert4.SetShowHelp(this.radText, true);
            this.radText.Size = new System.Drawing.Size(46, 17);
            this.radText.TabIndex = 1;
            this.radText.Text = "&Text";
            this.radText.UseVisualStyleBackColor = true;
            this.radText.CheckedChanged += new System.EventHandler(this.Item_ItemsChecked);
            // 
            // radDate
            // 
            this.radDate.AutoSize = true;
            this.hlpConvert4.SetHelpString(this.radDate, "Wählen Sie diesen Schalter um den Text in der markierten Spalte in das Datumsformat zu konvertieren. Achten Sie darauf, daß das Datum so vorliegt, wie in der Auswahlbox rechts daneben angegeben ist.");
            this.radDate.Location = new System.Drawing.Point(12, 70);
            this.radDate.Name = "radDate";
            this.hlpConvert4.SetShowHelp(this.radDate, true);
            this.radDate.Size = new System.Drawing.Size(59, 17);
            this.radDate.TabIndex = 2;
            this.radDate.Text = "&Datum:";
            this.radDate.UseVisualStyleBackColor = true;
            this.radDate.CheckedChanged += new System.EventHandler(this.radDate_CheckedChanged);
            // 
            // radSkip
            // 
            this.radSkip.AutoSize = true;
            this.hlpConvert4.SetHelpString(this.radSkip, "Wählen Sie diesen Schalter um die markierte Spalte nicht zu überspringen.");
            this.radSkip.Location = new System.Drawing.Point(12, 96);
            this.radSkip.Name = "radSkip";
            this.hlpConvert4.SetShowHelp(this.radSkip, true);
            this.radSkip.Size = new System.Drawing.Size(211, 17);
            this.radSkip.TabIndex = 4;
            this.radSkip.Text = "Spalten über&springen (nicht importieren)";
            this.radSkip.UseVisualStyleBackColor = true;
            this.radSkip.CheckedChanged += new System.EventHandler(this.Item_ItemsChecked);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 30);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(243, 88);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "In diesem Dialogfeld können Sie jede Spalte markieren um den Dateityp festzulegen.\r\n\r\nDas Format \"Standard\" behält das Datums- und die Zahlenwerte bei und wandelt alle anderen Werte in Text um.\r\n";
            // 
            // Convert4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.panTop);
            this.Name = "ctlConvert4";
            this.Size = new System.Drawing.Size(507, 199);
            this.panTop.ResumeLayout(false);
            this.brgFomat.ResumeLayout(false);
            this.brgFomat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.GroupBox brgFomat;
        private System.Windows.Forms.Label lblInfo;
        private BComboBox cmbDate;
        private System.Windows.Forms.RadioButton radStandard;
        private System.Windows.Forms.RadioButton radText;
        private System.Windows.Forms.RadioButton radDate;
        private System.Windows.Forms.RadioButton radSkip;
        private System.Windows.Forms.HelpProvider hlpConvert4;
        private System.Windows.Forms.Button btnAnother;
    }
}
