namespace Visual_Text_Converter
{
    partial class OptionsDate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDate));
            this.lblDateInfo = new System.Windows.Forms.Label();
            this.lblDateLabelDate = new System.Windows.Forms.Label();
            this.lblDateDate = new System.Windows.Forms.Label();
            this.ckbDateUseStandard = new System.Windows.Forms.CheckBox();
            this.lblDateMask = new System.Windows.Forms.Label();
            this.txtDateMask = new System.Windows.Forms.TextBox();
            this.lblDateDay = new System.Windows.Forms.Label();
            this.lsbDateDay = new System.Windows.Forms.ListBox();
            this.lsbDateMonth = new System.Windows.Forms.ListBox();
            this.lsbDateYear = new System.Windows.Forms.ListBox();
            this.lblDateMonth = new System.Windows.Forms.Label();
            this.lblDateYear = new System.Windows.Forms.Label();
            this.hlpDate = new System.Windows.Forms.HelpProvider();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.SuspendLayout();
            // 
            // lblDateInfo
            // 
            this.lblDateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateInfo.Location = new System.Drawing.Point(226, 85);
            this.lblDateInfo.Name = "lblDateInfo";
            this.lblDateInfo.Size = new System.Drawing.Size(380, 83);
            this.lblDateInfo.TabIndex = 7;
            this.lblDateInfo.Text = resources.GetString("lblDateInfo.Text");
            // 
            // lblDateLabelDate
            // 
            this.lblDateLabelDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateLabelDate.AutoSize = true;
            this.lblDateLabelDate.Location = new System.Drawing.Point(29, 85);
            this.lblDateLabelDate.Name = "lblDateLabelDate";
            this.lblDateLabelDate.Size = new System.Drawing.Size(38, 13);
            this.lblDateLabelDate.TabIndex = 2;
            this.lblDateLabelDate.Text = "Datum";
            // 
            // lblDateDate
            // 
            this.lblDateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateDate.AutoSize = true;
            this.hlpDate.SetHelpString(this.lblDateDate, resources.GetString("lblDateDate.HelpString"));
            this.lblDateDate.Location = new System.Drawing.Point(73, 85);
            this.lblDateDate.Name = "lblDateDate";
            this.hlpDate.SetShowHelp(this.lblDateDate, true);
            this.lblDateDate.Size = new System.Drawing.Size(30, 13);
            this.lblDateDate.TabIndex = 3;
            this.lblDateDate.Text = "{0:d}";
            // 
            // ckbDateUseStandard
            // 
            this.ckbDateUseStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbDateUseStandard.AutoSize = true;
            this.hlpDate.SetHelpString(this.ckbDateUseStandard, "Wählen Sie diesen Schalter um jeden Datumswert mit dieser Maske zu maskieren.");
            this.ckbDateUseStandard.Location = new System.Drawing.Point(32, 101);
            this.ckbDateUseStandard.Name = "ckbDateUseStandard";
            this.hlpDate.SetShowHelp(this.ckbDateUseStandard, true);
            this.ckbDateUseStandard.Size = new System.Drawing.Size(159, 17);
            this.ckbDateUseStandard.TabIndex = 4;
            this.ckbDateUseStandard.Text = "&Standard Datum verwenden";
            this.ckbDateUseStandard.UseVisualStyleBackColor = true;
            this.ckbDateUseStandard.CheckedChanged += new System.EventHandler(this.ckbDateUseStandard_CheckedChanged);
            // 
            // lblDateMask
            // 
            this.lblDateMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateMask.AutoSize = true;
            this.lblDateMask.Location = new System.Drawing.Point(29, 121);
            this.lblDateMask.Name = "lblDateMask";
            this.lblDateMask.Size = new System.Drawing.Size(42, 13);
            this.lblDateMask.TabIndex = 5;
            this.lblDateMask.Text = "M&aske:";
            // 
            // txtDateMask
            // 
            this.txtDateMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hlpDate.SetHelpString(this.txtDateMask, resources.GetString("txtDateMask.HelpString"));
            this.txtDateMask.Location = new System.Drawing.Point(32, 137);
            this.txtDateMask.Name = "txtDateMask";
            this.hlpDate.SetShowHelp(this.txtDateMask, true);
            this.txtDateMask.Size = new System.Drawing.Size(178, 20);
            this.txtDateMask.TabIndex = 6;
            this.txtDateMask.TextChanged += new System.EventHandler(this.txtDateMask_TextChanged);
            // 
            // lblDateDay
            // 
            this.lblDateDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateDay.AutoSize = true;
            this.lblDateDay.Location = new System.Drawing.Point(29, 168);
            this.lblDateDay.Name = "lblDateDay";
            this.lblDateDay.Size = new System.Drawing.Size(29, 13);
            this.lblDateDay.TabIndex = 8;
            this.lblDateDay.Text = "&Tag:";
            // 
            // lsbDateDay
            // 
            this.lsbDateDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hlpDate.SetHelpString(this.lsbDateDay, "Diese Liste enthält die Möglichkeiten für den Platzhalter ”d” für den Tag. Mit ein" +
        "em Doppelklick auf einen Eintrag wird der Platzhalter in die Maske eingefügt.");
            this.lsbDateDay.Items.AddRange(new object[] {
            "d",
            "dd",
            "ddd",
            "dddd"});
            this.lsbDateDay.Location = new System.Drawing.Point(32, 184);
            this.lsbDateDay.Name = "lsbDateDay";
            this.hlpDate.SetShowHelp(this.lsbDateDay, true);
            this.lsbDateDay.Size = new System.Drawing.Size(178, 69);
            this.lsbDateDay.TabIndex = 9;
            this.lsbDateDay.DoubleClick += new System.EventHandler(this.lsbDateListBox_DoubleClick);
            // 
            // lsbDateMonth
            // 
            this.lsbDateMonth.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.hlpDate.SetHelpString(this.lsbDateMonth, "Diese Liste enthält die Möglichkeiten für den Platzhalter ”M” für den Monat. Mit e" +
        "inem Doppelklick auf einen Eintrag wird der Platzhalter in die Maske eingefügt.");
            this.lsbDateMonth.Items.AddRange(new object[] {
            "M",
            "MM",
            "MMM",
            "MMMM"});
            this.lsbDateMonth.Location = new System.Drawing.Point(226, 184);
            this.lsbDateMonth.Name = "lsbDateMonth";
            this.hlpDate.SetShowHelp(this.lsbDateMonth, true);
            this.lsbDateMonth.Size = new System.Drawing.Size(178, 69);
            this.lsbDateMonth.TabIndex = 11;
            this.lsbDateMonth.DoubleClick += new System.EventHandler(this.lsbDateListBox_DoubleClick);
            // 
            // lsbDateYear
            // 
            this.lsbDateYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpDate.SetHelpString(this.lsbDateYear, "Diese Liste enthält die Möglichkeiten für den Platzhalter ”y” für das Jahr. Mit ei" +
        "nem Doppelklick auf einen Eintrag wird der Platzhalter in die Maske eingefügt.");
            this.lsbDateYear.Items.AddRange(new object[] {
            "y",
            "yy",
            "yyyy"});
            this.lsbDateYear.Location = new System.Drawing.Point(428, 184);
            this.lsbDateYear.Name = "lsbDateYear";
            this.hlpDate.SetShowHelp(this.lsbDateYear, true);
            this.lsbDateYear.Size = new System.Drawing.Size(178, 69);
            this.lsbDateYear.TabIndex = 13;
            this.lsbDateYear.DoubleClick += new System.EventHandler(this.lsbDateListBox_DoubleClick);
            // 
            // lblDateMonth
            // 
            this.lblDateMonth.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblDateMonth.AutoSize = true;
            this.lblDateMonth.Location = new System.Drawing.Point(223, 168);
            this.lblDateMonth.Name = "lblDateMonth";
            this.lblDateMonth.Size = new System.Drawing.Size(40, 13);
            this.lblDateMonth.TabIndex = 10;
            this.lblDateMonth.Text = "&Monat:";
            // 
            // lblDateYear
            // 
            this.lblDateYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateYear.AutoSize = true;
            this.lblDateYear.Location = new System.Drawing.Point(425, 168);
            this.lblDateYear.Name = "lblDateYear";
            this.lblDateYear.Size = new System.Drawing.Size(30, 13);
            this.lblDateYear.TabIndex = 12;
            this.lblDateYear.Text = "&Jahr:";
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "Datums-Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(597, 67);
            this.usrHeader.TabIndex = 14;
            this.usrHeader.Text = "Datums-Einstellungen";
            // 
            // OptionsDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.lblDateInfo);
            this.Controls.Add(this.lblDateLabelDate);
            this.Controls.Add(this.lblDateDate);
            this.Controls.Add(this.ckbDateUseStandard);
            this.Controls.Add(this.lblDateMask);
            this.Controls.Add(this.txtDateMask);
            this.Controls.Add(this.lblDateDay);
            this.Controls.Add(this.lsbDateDay);
            this.Controls.Add(this.lsbDateMonth);
            this.Controls.Add(this.lsbDateYear);
            this.Controls.Add(this.lblDateMonth);
            this.Controls.Add(this.lblDateYear);
            this.Name = "OptionsDate";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(621, 268);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private System.Windows.Forms.Label lblDateInfo;
		private System.Windows.Forms.Label lblDateLabelDate;
		private System.Windows.Forms.Label lblDateDate;
		private System.Windows.Forms.CheckBox ckbDateUseStandard;
		private System.Windows.Forms.Label lblDateMask;
		private System.Windows.Forms.TextBox txtDateMask;
		private System.Windows.Forms.Label lblDateDay;
		private System.Windows.Forms.ListBox lsbDateDay;
		private System.Windows.Forms.ListBox lsbDateMonth;
		private System.Windows.Forms.ListBox lsbDateYear;
		private System.Windows.Forms.Label lblDateMonth;
		private System.Windows.Forms.Label lblDateYear;

		#endregion

		private System.Windows.Forms.HelpProvider hlpDate;
		private OptionsHeader usrHeader;
	}
}
