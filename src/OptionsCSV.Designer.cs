namespace Visual_Text_Converter
{
    partial class OptionsCSV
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsCSV));
            this.lblCsvInfo = new System.Windows.Forms.Label();
            this.ckbCsvFormated = new System.Windows.Forms.CheckBox();
            this.brgCsvFileTypes = new System.Windows.Forms.GroupBox();
            this.radCsvFtm = new System.Windows.Forms.RadioButton();
            this.radCsvPrn = new System.Windows.Forms.RadioButton();
            this.radCsvTxt = new System.Windows.Forms.RadioButton();
            this.radCsvTdc = new System.Windows.Forms.RadioButton();
            this.radCsvCsv = new System.Windows.Forms.RadioButton();
            this.brgCsvSeparator = new System.Windows.Forms.GroupBox();
            this.radCsvSeparatorComma = new System.Windows.Forms.RadioButton();
            this.radCsvSeparatorSemicolon = new System.Windows.Forms.RadioButton();
            this.radCsvSeparatorTab = new System.Windows.Forms.RadioButton();
            this.radCsvSeparatorSpace = new System.Windows.Forms.RadioButton();
            this.radCsvSeparatorOther = new System.Windows.Forms.RadioButton();
            this.txtCsvSeparatorOther = new System.Windows.Forms.TextBox();
            this.hlpCsv = new System.Windows.Forms.HelpProvider();
            this.ckbCsvNoUsDecimalSeparator = new System.Windows.Forms.CheckBox();
            this.bftCSV = new BFileType(this.components);
            this.usrHeader = new OptionsHeader();
            this.brgCsvFileTypes.SuspendLayout();
            this.brgCsvSeparator.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCsvInfo
            // 
            this.lblCsvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCsvInfo.Location = new System.Drawing.Point(455, 120);
            this.lblCsvInfo.Name = "lblCsvInfo";
            this.lblCsvInfo.Size = new System.Drawing.Size(187, 122);
            this.lblCsvInfo.TabIndex = 3;
            this.lblCsvInfo.Text = resources.GetString("lblCsvInfo.Text");
            // 
            // ckbCsvFormated
            // 
            this.ckbCsvFormated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbCsvFormated.AutoSize = true;
            this.hlpCsv.SetHelpString(this.ckbCsvFormated, resources.GetString("ckbCsvFormated.HelpString"));
            this.ckbCsvFormated.Location = new System.Drawing.Point(27, 339);
            this.ckbCsvFormated.Name = "ckbCsvFormated";
            this.hlpCsv.SetShowHelp(this.ckbCsvFormated, true);
            this.ckbCsvFormated.Size = new System.Drawing.Size(147, 17);
            this.ckbCsvFormated.TabIndex = 5;
            this.ckbCsvFormated.Text = "&Formatierte Dateiausgabe";
            this.ckbCsvFormated.UseVisualStyleBackColor = true;
            this.ckbCsvFormated.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // brgCsvFileTypes
            // 
            this.brgCsvFileTypes.Controls.Add(this.radCsvFtm);
            this.brgCsvFileTypes.Controls.Add(this.radCsvPrn);
            this.brgCsvFileTypes.Controls.Add(this.radCsvTxt);
            this.brgCsvFileTypes.Controls.Add(this.radCsvTdc);
            this.brgCsvFileTypes.Controls.Add(this.radCsvCsv);
            this.brgCsvFileTypes.Location = new System.Drawing.Point(15, 95);
            this.brgCsvFileTypes.Name = "brgCsvFileTypes";
            this.brgCsvFileTypes.Padding = new System.Windows.Forms.Padding(9);
            this.brgCsvFileTypes.Size = new System.Drawing.Size(425, 147);
            this.brgCsvFileTypes.TabIndex = 2;
            this.brgCsvFileTypes.TabStop = false;
            this.brgCsvFileTypes.Text = "Dateityp";
            this.brgCsvFileTypes.Enter += new System.EventHandler(this.Item_Changed);
            // 
            // radCsvFtm
            // 
            this.radCsvFtm.AutoSize = true;
            this.hlpCsv.SetHelpString(this.radCsvFtm, "Wählen Sie diesen Schalter um den Dateityp \"FTM\" zu wählen.");
            this.radCsvFtm.Location = new System.Drawing.Point(12, 48);
            this.radCsvFtm.Name = "radCsvFtm";
            this.hlpCsv.SetShowHelp(this.radCsvFtm, true);
            this.radCsvFtm.Size = new System.Drawing.Size(346, 17);
            this.radCsvFtm.TabIndex = 1;
            this.radCsvFtm.Text = "&FTM - In Felder aufgeteilt / Durch Trennzeichen getrennte Textdatei";
            this.radCsvFtm.UseVisualStyleBackColor = true;
            // 
            // radCsvPrn
            // 
            this.radCsvPrn.AutoSize = true;
            this.hlpCsv.SetHelpString(this.radCsvPrn, "Wählen Sie diesen Schalter um den Dateityp \"PRN\" zu wählen.");
            this.radCsvPrn.Location = new System.Drawing.Point(12, 71);
            this.radCsvPrn.Name = "radCsvPrn";
            this.hlpCsv.SetShowHelp(this.radCsvPrn, true);
            this.radCsvPrn.Size = new System.Drawing.Size(375, 17);
            this.radCsvPrn.TabIndex = 2;
            this.radCsvPrn.Text = "&PRN - Formatierter Text / (Lotus-Format mit Leerzeichen als Trennzeichen)";
            this.radCsvPrn.UseVisualStyleBackColor = true;
            this.radCsvPrn.CheckedChanged += new System.EventHandler(this.radCsvPrn_CheckedChanged);
            // 
            // radCsvTxt
            // 
            this.radCsvTxt.AutoSize = true;
            this.hlpCsv.SetHelpString(this.radCsvTxt, "Wählen Sie diesen Schalter um den Dateityp \"TXT\" zu wählen.");
            this.radCsvTxt.Location = new System.Drawing.Point(12, 117);
            this.radCsvTxt.Name = "radCsvTxt";
            this.hlpCsv.SetShowHelp(this.radCsvTxt, true);
            this.radCsvTxt.Size = new System.Drawing.Size(354, 17);
            this.radCsvTxt.TabIndex = 4;
            this.radCsvTxt.Text = "T&XT - Tabulatorgetrennter Text / Per Tabulatoren getrennte Textdatei";
            this.radCsvTxt.UseVisualStyleBackColor = true;
            this.radCsvTxt.CheckedChanged += new System.EventHandler(this.radCsvTxt_CheckedChanged);
            // 
            // radCsvTdc
            // 
            this.radCsvTdc.AutoSize = true;
            this.hlpCsv.SetHelpString(this.radCsvTdc, "Wählen Sie diesen Schalter um den Dateityp \"TDC\" zu wählen.");
            this.radCsvTdc.Location = new System.Drawing.Point(12, 94);
            this.radCsvTdc.Name = "radCsvTdc";
            this.hlpCsv.SetShowHelp(this.radCsvTdc, true);
            this.radCsvTdc.Size = new System.Drawing.Size(400, 17);
            this.radCsvTdc.TabIndex = 3;
            this.radCsvTdc.Text = "T&DC - Tabulatorzeichen getrennt / Durch Tabulatorzeichen getrennte Textdatei";
            this.radCsvTdc.UseVisualStyleBackColor = true;
            this.radCsvTdc.CheckedChanged += new System.EventHandler(this.radCsvTdc_CheckedChanged);
            // 
            // radCsvCsv
            // 
            this.radCsvCsv.AutoSize = true;
            this.radCsvCsv.Checked = true;
            this.hlpCsv.SetHelpString(this.radCsvCsv, "Wählen Sie diesen Schalter um den Dateityp \"CSV\" zu wählen.");
            this.radCsvCsv.Location = new System.Drawing.Point(12, 25);
            this.radCsvCsv.Name = "radCsvCsv";
            this.hlpCsv.SetShowHelp(this.radCsvCsv, true);
            this.radCsvCsv.Size = new System.Drawing.Size(365, 17);
            this.radCsvCsv.TabIndex = 0;
            this.radCsvCsv.TabStop = true;
            this.radCsvCsv.Text = "&CSV - Trennzeichen getrennt / Durch Trennzeichen getrennte Textdatei";
            this.radCsvCsv.UseVisualStyleBackColor = true;
            this.radCsvCsv.CheckedChanged += new System.EventHandler(this.radCsvCsv_CheckedChanged);
            // 
            // brgCsvSeparator
            // 
            this.brgCsvSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.brgCsvSeparator.Controls.Add(this.radCsvSeparatorComma);
            this.brgCsvSeparator.Controls.Add(this.radCsvSeparatorSemicolon);
            this.brgCsvSeparator.Controls.Add(this.radCsvSeparatorTab);
            this.brgCsvSeparator.Controls.Add(this.radCsvSeparatorSpace);
            this.brgCsvSeparator.Controls.Add(this.radCsvSeparatorOther);
            this.brgCsvSeparator.Controls.Add(this.txtCsvSeparatorOther);
            this.brgCsvSeparator.Location = new System.Drawing.Point(15, 246);
            this.brgCsvSeparator.Name = "brgCsvSeparator";
            this.brgCsvSeparator.Padding = new System.Windows.Forms.Padding(9);
            this.brgCsvSeparator.Size = new System.Drawing.Size(627, 87);
            this.brgCsvSeparator.TabIndex = 4;
            this.brgCsvSeparator.TabStop = false;
            this.brgCsvSeparator.Text = "Trennzeichen";
            // 
            // radCsvSeparatorComma
            // 
            this.radCsvSeparatorComma.AutoSize = true;
            this.radCsvSeparatorComma.Checked = true;
            this.hlpCsv.SetHelpString(this.radCsvSeparatorComma, "Wählen Sie diesen Schalter um ein Komma als Trennzeichen zu setzten.");
            this.radCsvSeparatorComma.Location = new System.Drawing.Point(12, 25);
            this.radCsvSeparatorComma.Name = "radCsvSeparatorComma";
            this.hlpCsv.SetShowHelp(this.radCsvSeparatorComma, true);
            this.radCsvSeparatorComma.Size = new System.Drawing.Size(60, 17);
            this.radCsvSeparatorComma.TabIndex = 0;
            this.radCsvSeparatorComma.TabStop = true;
            this.radCsvSeparatorComma.Text = "&Komma";
            this.radCsvSeparatorComma.UseVisualStyleBackColor = true;
            this.radCsvSeparatorComma.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // radCsvSeparatorSemicolon
            // 
            this.radCsvSeparatorSemicolon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radCsvSeparatorSemicolon.AutoSize = true;
            this.hlpCsv.SetHelpString(this.radCsvSeparatorSemicolon, "Wählen Sie diesen Schalter um ein Semikolon als Trennzeichen zu setzten.");
            this.radCsvSeparatorSemicolon.Location = new System.Drawing.Point(179, 25);
            this.radCsvSeparatorSemicolon.Name = "radCsvSeparatorSemicolon";
            this.hlpCsv.SetShowHelp(this.radCsvSeparatorSemicolon, true);
            this.radCsvSeparatorSemicolon.Size = new System.Drawing.Size(74, 17);
            this.radCsvSeparatorSemicolon.TabIndex = 1;
            this.radCsvSeparatorSemicolon.Text = "&Semikolon";
            this.radCsvSeparatorSemicolon.UseVisualStyleBackColor = true;
            this.radCsvSeparatorSemicolon.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // radCsvSeparatorTab
            // 
            this.radCsvSeparatorTab.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radCsvSeparatorTab.AutoSize = true;
            this.hlpCsv.SetHelpString(this.radCsvSeparatorTab, "Wählen Sie diesen Schalter um den Tabulator als Trennzeichen zu setzten.");
            this.radCsvSeparatorTab.Location = new System.Drawing.Point(352, 25);
            this.radCsvSeparatorTab.Name = "radCsvSeparatorTab";
            this.hlpCsv.SetShowHelp(this.radCsvSeparatorTab, true);
            this.radCsvSeparatorTab.Size = new System.Drawing.Size(70, 17);
            this.radCsvSeparatorTab.TabIndex = 2;
            this.radCsvSeparatorTab.Text = "&Tabulator";
            this.radCsvSeparatorTab.UseVisualStyleBackColor = true;
            this.radCsvSeparatorTab.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // radCsvSeparatorSpace
            // 
            this.radCsvSeparatorSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radCsvSeparatorSpace.AutoSize = true;
            this.hlpCsv.SetHelpString(this.radCsvSeparatorSpace, "Wählen Sie diesen Schalter um ein Leerzeichen als Trennzeichen zu setzten.");
            this.radCsvSeparatorSpace.Location = new System.Drawing.Point(530, 25);
            this.radCsvSeparatorSpace.Name = "radCsvSeparatorSpace";
            this.hlpCsv.SetShowHelp(this.radCsvSeparatorSpace, true);
            this.radCsvSeparatorSpace.Size = new System.Drawing.Size(83, 17);
            this.radCsvSeparatorSpace.TabIndex = 3;
            this.radCsvSeparatorSpace.Text = "&Leerzeichen";
            this.radCsvSeparatorSpace.UseVisualStyleBackColor = true;
            this.radCsvSeparatorSpace.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // radCsvSeparatorOther
            // 
            this.radCsvSeparatorOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radCsvSeparatorOther.AutoSize = true;
            this.hlpCsv.SetHelpString(this.radCsvSeparatorOther, "Wählen Sie diesen Schalter um ein Trennzeichen im Feld auf der rechten Seite selbst zu bestimmen.");
            this.radCsvSeparatorOther.Location = new System.Drawing.Point(12, 56);
            this.radCsvSeparatorOther.Name = "radCsvSeparatorOther";
            this.hlpCsv.SetShowHelp(this.radCsvSeparatorOther, true);
            this.radCsvSeparatorOther.Size = new System.Drawing.Size(64, 17);
            this.radCsvSeparatorOther.TabIndex = 4;
            this.radCsvSeparatorOther.Text = "&Anderes";
            this.radCsvSeparatorOther.UseVisualStyleBackColor = true;
            this.radCsvSeparatorOther.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtCsvSeparatorOther
            // 
            this.txtCsvSeparatorOther.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.hlpCsv.SetHelpString(this.txtCsvSeparatorOther, "Tragen Sie in diesem Feld ein beliebiges Trennzeichen ein.");
            this.txtCsvSeparatorOther.Location = new System.Drawing.Point(179, 55);
            this.txtCsvSeparatorOther.Name = "txtCsvSeparatorOther";
            this.hlpCsv.SetShowHelp(this.txtCsvSeparatorOther, true);
            this.txtCsvSeparatorOther.Size = new System.Drawing.Size(70, 20);
            this.txtCsvSeparatorOther.TabIndex = 5;
            this.txtCsvSeparatorOther.TextChanged += new System.EventHandler(this.txtCsvSeparatorOther_TextChanged);
            // 
            // ckbCsvNoUsDecimalSeparator
            // 
            this.ckbCsvNoUsDecimalSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbCsvNoUsDecimalSeparator.AutoSize = true;
            this.hlpCsv.SetHelpString(this.ckbCsvNoUsDecimalSeparator, resources.GetString("ckbCsvNoUsDecimalSeparator.HelpString"));
            this.ckbCsvNoUsDecimalSeparator.Location = new System.Drawing.Point(27, 362);
            this.ckbCsvNoUsDecimalSeparator.Name = "ckbCsvNoUsDecimalSeparator";
            this.hlpCsv.SetShowHelp(this.ckbCsvNoUsDecimalSeparator, true);
            this.ckbCsvNoUsDecimalSeparator.Size = new System.Drawing.Size(295, 17);
            this.ckbCsvNoUsDecimalSeparator.TabIndex = 6;
            this.ckbCsvNoUsDecimalSeparator.Text = "&Zahlen nicht in amerikanische Schreibweise konvertieren";
            this.ckbCsvNoUsDecimalSeparator.UseVisualStyleBackColor = true;
            this.ckbCsvNoUsDecimalSeparator.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // bftCSV
            // 
            this.bftCSV.Extensions = new string[] {
        "csv",
        "ftm",
        "prn",
        "tdc",
        "txt"};
            this.bftCSV.Filter = "Comma Separated Values";
            this.bftCSV.Kind = "CSV";
            this.bftCSV.Symbol = ((System.Drawing.Image)(resources.GetObject("bftCSV.Symbol")));
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "CSV Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 7;
            this.usrHeader.Text = "CSV Einstellungen";
            // 
            // OptionsCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.ckbCsvNoUsDecimalSeparator);
            this.Controls.Add(this.lblCsvInfo);
            this.Controls.Add(this.ckbCsvFormated);
            this.Controls.Add(this.brgCsvFileTypes);
            this.Controls.Add(this.brgCsvSeparator);
            this.Name = "OptionsCSV";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 394);
            this.brgCsvFileTypes.ResumeLayout(false);
            this.brgCsvFileTypes.PerformLayout();
            this.brgCsvSeparator.ResumeLayout(false);
            this.brgCsvSeparator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCsvInfo;
        private System.Windows.Forms.CheckBox ckbCsvFormated;
        private System.Windows.Forms.GroupBox brgCsvFileTypes;
        private System.Windows.Forms.RadioButton radCsvPrn;
        private System.Windows.Forms.RadioButton radCsvTxt;
        private System.Windows.Forms.RadioButton radCsvTdc;
        private System.Windows.Forms.RadioButton radCsvCsv;
        private System.Windows.Forms.GroupBox brgCsvSeparator;
        private System.Windows.Forms.TextBox txtCsvSeparatorOther;
        private System.Windows.Forms.RadioButton radCsvSeparatorComma;
        private System.Windows.Forms.RadioButton radCsvSeparatorSemicolon;
        private System.Windows.Forms.RadioButton radCsvSeparatorTab;
        private System.Windows.Forms.RadioButton radCsvSeparatorSpace;
        private System.Windows.Forms.RadioButton radCsvSeparatorOther;
        private BFileType bftCSV;
        private System.Windows.Forms.HelpProvider hlpCsv;
        private System.Windows.Forms.CheckBox ckbCsvNoUsDecimalSeparator;
        private System.Windows.Forms.RadioButton radCsvFtm;
        private OptionsHeader usrHeader;
    }
}
