using Toolbox;
namespace Visual_Text_Converter
{
    using System;

    partial class OptionsASC
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwende Ressourcen bereinigen.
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
        #region " Vom Komponenten-Designer generierter Code "

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsASC));
            this.hlpAsc = new System.Windows.Forms.HelpProvider();
            this.radEncodingAsc = new System.Windows.Forms.RadioButton();
            this.radEncodingAnsi = new System.Windows.Forms.RadioButton();
            this.radEncodingUtf8 = new System.Windows.Forms.RadioButton();
            this.nudAdditionalColumnSpacing = new BNumericUpDown();
            this.ckbUseHeaderSeparateLine = new System.Windows.Forms.CheckBox();
            this.cmbHeaderSeparateCharacter = new BComboBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.brgEncoding = new BRadioGroup();
            this.lblAdditionalColumnSpacing = new System.Windows.Forms.Label();
            this.lblHeaderSeparateCharacter = new System.Windows.Forms.Label();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.bftASC = new BFileType(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudAdditionalColumnSpacing)).BeginInit();
            this.brgEncoding.SuspendLayout();
            this.SuspendLayout();
            // 
            // radEncodingAsc
            // 
            this.radEncodingAsc.AutoSize = true;
            this.radEncodingAsc.Checked = true;
            this.hlpAsc.SetHelpString(this.radEncodingAsc, "Wählen Sie diesen Schalter um die Ausgabedatei mit ASCII Zeichenkodierung zu erze" +
        "ugen.");
            this.radEncodingAsc.Location = new System.Drawing.Point(6, 18);
            this.radEncodingAsc.Name = "radEncodingAsc";
            this.hlpAsc.SetShowHelp(this.radEncodingAsc, true);
            this.radEncodingAsc.Size = new System.Drawing.Size(52, 17);
            this.radEncodingAsc.TabIndex = 0;
            this.radEncodingAsc.TabStop = true;
            this.radEncodingAsc.Text = "&ASCII";
            this.radEncodingAsc.UseVisualStyleBackColor = true;
            // 
            // radEncodingAnsi
            // 
            this.radEncodingAnsi.AutoSize = true;
            this.hlpAsc.SetHelpString(this.radEncodingAnsi, "Wählen Sie diesen Schalter um die Ausgabedatei mit ANSI Zeichenkodierung zu erzeu" +
        "gen.");
            this.radEncodingAnsi.Location = new System.Drawing.Point(6, 44);
            this.radEncodingAnsi.Name = "radEncodingAnsi";
            this.hlpAsc.SetShowHelp(this.radEncodingAnsi, true);
            this.radEncodingAnsi.Size = new System.Drawing.Size(50, 17);
            this.radEncodingAnsi.TabIndex = 1;
            this.radEncodingAnsi.Text = "AN&SI";
            this.radEncodingAnsi.UseVisualStyleBackColor = true;
            // 
            // radEncodingUtf8
            // 
            this.radEncodingUtf8.AutoSize = true;
            this.hlpAsc.SetHelpString(this.radEncodingUtf8, "Wählen Sie diesen Schalter um die Ausgabedatei mit UTF8 Zeichenkodierung zu erzeu" +
        "gen.");
            this.radEncodingUtf8.Location = new System.Drawing.Point(6, 70);
            this.radEncodingUtf8.Name = "radEncodingUtf8";
            this.hlpAsc.SetShowHelp(this.radEncodingUtf8, true);
            this.radEncodingUtf8.Size = new System.Drawing.Size(52, 17);
            this.radEncodingUtf8.TabIndex = 2;
            this.radEncodingUtf8.Text = "&UTF8";
            this.radEncodingUtf8.UseVisualStyleBackColor = true;
            // 
            // nudAdditionalColumnSpacing
            // 
            this.hlpAsc.SetHelpString(this.nudAdditionalColumnSpacing, "Wählen Sie in diesem Feld die zusätzlichen Leerzeichen für den Spaltenabstand.");
            this.nudAdditionalColumnSpacing.Location = new System.Drawing.Point(365, 191);
            this.nudAdditionalColumnSpacing.Name = "nudAdditionalColumnSpacing";
            this.hlpAsc.SetShowHelp(this.nudAdditionalColumnSpacing, true);
            this.nudAdditionalColumnSpacing.Size = new System.Drawing.Size(56, 20);
            this.nudAdditionalColumnSpacing.TabIndex = 5;
            this.nudAdditionalColumnSpacing.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudAdditionalColumnSpacing.ValueChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbUseHeaderSeparateLine
            // 
            this.ckbUseHeaderSeparateLine.AutoSize = true;
            this.ckbUseHeaderSeparateLine.Checked = true;
            this.ckbUseHeaderSeparateLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hlpAsc.SetHelpString(this.ckbUseHeaderSeparateLine, "Wählen Sie diesen Schalter um eine Trennlinie nach den Kopfzeilen zu erzeugen.");
            this.ckbUseHeaderSeparateLine.Location = new System.Drawing.Point(32, 209);
            this.ckbUseHeaderSeparateLine.Name = "ckbUseHeaderSeparateLine";
            this.hlpAsc.SetShowHelp(this.ckbUseHeaderSeparateLine, true);
            this.ckbUseHeaderSeparateLine.Size = new System.Drawing.Size(237, 17);
            this.ckbUseHeaderSeparateLine.TabIndex = 6;
            this.ckbUseHeaderSeparateLine.Text = "Erzeuge eine &Trennlinie nach den Kopfzeilen";
            this.ckbUseHeaderSeparateLine.UseVisualStyleBackColor = true;
            this.ckbUseHeaderSeparateLine.CheckedChanged += new System.EventHandler(this.ckbUseHeaderSeparateLine_CheckedChanged);
            // 
            // cmbHeaderSeparateCharacter
            // 
            this.cmbHeaderSeparateCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hlpAsc.SetHelpString(this.cmbHeaderSeparateCharacter, "Wählen Sie aus der Liste ein Zeichen für die Trennlinie aus.");
            this.cmbHeaderSeparateCharacter.Items.AddRange(new object[] {
            "",
            "!",
            "#",
            "$",
            "%",
            "&",
            "(",
            ")",
            "*",
            "+",
            ",",
            "-",
            ".",
            "/",
            ":",
            ";",
            "<",
            "=",
            ">",
            "?",
            "@",
            "[",
            "\\",
            "]",
            "^",
            "_",
            "{",
            "|",
            "}",
            "~"});
            this.cmbHeaderSeparateCharacter.Location = new System.Drawing.Point(365, 226);
            this.cmbHeaderSeparateCharacter.Name = "cmbHeaderSeparateCharacter";
            this.cmbHeaderSeparateCharacter.SelectedIndex = 11;
            this.hlpAsc.SetShowHelp(this.cmbHeaderSeparateCharacter, true);
            this.cmbHeaderSeparateCharacter.Size = new System.Drawing.Size(56, 21);
            this.cmbHeaderSeparateCharacter.TabIndex = 8;
            this.cmbHeaderSeparateCharacter.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(126, 93);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(486, 95);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // brgEncoding
            // 
            this.brgEncoding.AutoResizeChilds = false;
            this.brgEncoding.Controls.Add(this.radEncodingAsc);
            this.brgEncoding.Controls.Add(this.radEncodingAnsi);
            this.brgEncoding.Controls.Add(this.radEncodingUtf8);
            this.brgEncoding.Items = new System.Windows.Forms.RadioButton[] {
        this.radEncodingAsc,
        this.radEncodingAnsi,
        this.radEncodingUtf8};
            this.brgEncoding.Location = new System.Drawing.Point(26, 88);
            this.brgEncoding.Name = "brgEncoding";
            this.brgEncoding.SelectedIndex = 0;
            this.brgEncoding.Size = new System.Drawing.Size(94, 102);
            this.brgEncoding.TabIndex = 2;
            this.brgEncoding.TabStop = false;
            this.brgEncoding.Text = "Zeichenkodierung";
            this.brgEncoding.ItemsChecked += new BRadioGroup.ItemsCheckedEventHandler(this.Item_Changed);
            // 
            // lblAdditionalColumnSpacing
            // 
            this.lblAdditionalColumnSpacing.AutoSize = true;
            this.lblAdditionalColumnSpacing.Location = new System.Drawing.Point(29, 193);
            this.lblAdditionalColumnSpacing.Name = "lblAdditionalColumnSpacing";
            this.lblAdditionalColumnSpacing.Size = new System.Drawing.Size(325, 13);
            this.lblAdditionalColumnSpacing.TabIndex = 4;
            this.lblAdditionalColumnSpacing.Text = "Zusätzliche &Spaltenabstand (Anzahl von zusätzlichen Leerzeichen):";
            // 
            // lblHeaderSeparateCharacter
            // 
            this.lblHeaderSeparateCharacter.AutoSize = true;
            this.lblHeaderSeparateCharacter.Location = new System.Drawing.Point(29, 229);
            this.lblHeaderSeparateCharacter.Name = "lblHeaderSeparateCharacter";
            this.lblHeaderSeparateCharacter.Size = new System.Drawing.Size(291, 13);
            this.lblHeaderSeparateCharacter.TabIndex = 7;
            this.lblHeaderSeparateCharacter.Text = "Das &Zeichen aus dem die Trennlinie des Kopfes erstellt wird:";
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "ASCII Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(603, 73);
            this.usrHeader.TabIndex = 9;
            this.usrHeader.Text = "ASC Einstellungen";
            // 
            // bftASC
            // 
            this.bftASC.Extensions = new string[] {
        "asc",
        "txt",
        "prn"};
            this.bftASC.Filter = "ASCII-Dateien";
            this.bftASC.Kind = "ASC";
            this.bftASC.Symbol = ((System.Drawing.Image)(resources.GetObject("bftASC.Symbol")));
            // 
            // OptionsASC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.cmbHeaderSeparateCharacter);
            this.Controls.Add(this.lblHeaderSeparateCharacter);
            this.Controls.Add(this.ckbUseHeaderSeparateLine);
            this.Controls.Add(this.nudAdditionalColumnSpacing);
            this.Controls.Add(this.lblAdditionalColumnSpacing);
            this.Controls.Add(this.brgEncoding);
            this.Controls.Add(this.lblInfo);
            this.Name = "OptionsASC";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(627, 262);
            ((System.ComponentModel.ISupportInitialize)(this.nudAdditionalColumnSpacing)).EndInit();
            this.brgEncoding.ResumeLayout(false);
            this.brgEncoding.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BFileType bftASC;
        private System.Windows.Forms.HelpProvider hlpAsc;
		private System.Windows.Forms.Label lblInfo;
		private BRadioGroup brgEncoding;
		private System.Windows.Forms.RadioButton radEncodingAsc;
        private System.Windows.Forms.RadioButton radEncodingAnsi;
        private System.Windows.Forms.RadioButton radEncodingUtf8;
        private System.Windows.Forms.Label lblAdditionalColumnSpacing;
        private BNumericUpDown nudAdditionalColumnSpacing;
        private System.Windows.Forms.CheckBox ckbUseHeaderSeparateLine;
        private System.Windows.Forms.Label lblHeaderSeparateCharacter;
        private BComboBox cmbHeaderSeparateCharacter;
        private OptionsHeader usrHeader;
	}
}
