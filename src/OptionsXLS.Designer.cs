namespace Visual_Text_Converter {
    partial class OptionsXLS {
        /// <summary>
        /// Benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsXLS));
            this.grbXlsFont = new System.Windows.Forms.GroupBox();
            this.panXlsFont = new System.Windows.Forms.Panel();
            this.cmbXlsFontSize = new BComboBox();
            this.lblXlsFontName = new System.Windows.Forms.Label();
            this.cmbXlsFontName = new System.Windows.Forms.ComboBox();
            this.lblXlsFontSize = new System.Windows.Forms.Label();
            this.lblXlsFontStyle = new System.Windows.Forms.Label();
            this.cmbXlsFontStyle = new BComboBox();
            this.ckbXlsFontStandard = new System.Windows.Forms.CheckBox();
            this.ckbXlsGridLines = new System.Windows.Forms.CheckBox();
            this.grbXlsSheetProtection = new System.Windows.Forms.GroupBox();
            this.txtXlsSheetProtectionPassword = new System.Windows.Forms.TextBox();
            this.lblXlsSheetProtectionPassword = new System.Windows.Forms.Label();
            this.ckbXlsSheetProtection = new System.Windows.Forms.CheckBox();
            this.grbXlsHeaderFooter = new System.Windows.Forms.GroupBox();
            this.tlpHeaderFooter = new System.Windows.Forms.TableLayoutPanel();
            this.lblXlsLeftSegment = new System.Windows.Forms.Label();
            this.txtXlsFooterRight = new System.Windows.Forms.TextBox();
            this.lblXlsMiddleSegment = new System.Windows.Forms.Label();
            this.lblXlsRightSegment = new System.Windows.Forms.Label();
            this.txtXlsFooterCenter = new System.Windows.Forms.TextBox();
            this.txtXlsHeaderLeft = new System.Windows.Forms.TextBox();
            this.txtXlsHeaderCenter = new System.Windows.Forms.TextBox();
            this.txtXlsFooterLeft = new System.Windows.Forms.TextBox();
            this.txtXlsHeaderRight = new System.Windows.Forms.TextBox();
            this.panXlsWildcards = new System.Windows.Forms.Panel();
            this.tlsXlsTools = new System.Windows.Forms.ToolStrip();
            this.tsbXlsPage = new System.Windows.Forms.ToolStripButton();
            this.tsbXlsPages = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbXlsDate = new System.Windows.Forms.ToolStripButton();
            this.tsbXlsTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbXlsPathFile = new System.Windows.Forms.ToolStripButton();
            this.lblXlsFootline = new System.Windows.Forms.Label();
            this.lblXlsHeadline = new System.Windows.Forms.Label();
            this.bftXLS = new BFileType(this.components);
            this.hlpXls = new System.Windows.Forms.HelpProvider();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.grbXlsFont.SuspendLayout();
            this.panXlsFont.SuspendLayout();
            this.grbXlsSheetProtection.SuspendLayout();
            this.grbXlsHeaderFooter.SuspendLayout();
            this.tlpHeaderFooter.SuspendLayout();
            this.panXlsWildcards.SuspendLayout();
            this.tlsXlsTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbXlsFont
            // 
            this.grbXlsFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbXlsFont.Controls.Add(this.panXlsFont);
            this.grbXlsFont.Controls.Add(this.ckbXlsFontStandard);
            this.grbXlsFont.Location = new System.Drawing.Point(24, 95);
            this.grbXlsFont.Name = "grbXlsFont";
            this.grbXlsFont.Padding = new System.Windows.Forms.Padding(9);
            this.grbXlsFont.Size = new System.Drawing.Size(618, 73);
            this.grbXlsFont.TabIndex = 0;
            this.grbXlsFont.TabStop = false;
            // 
            // panXlsFont
            // 
            this.panXlsFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panXlsFont.Controls.Add(this.cmbXlsFontSize);
            this.panXlsFont.Controls.Add(this.lblXlsFontName);
            this.panXlsFont.Controls.Add(this.cmbXlsFontName);
            this.panXlsFont.Controls.Add(this.lblXlsFontSize);
            this.panXlsFont.Controls.Add(this.lblXlsFontStyle);
            this.panXlsFont.Controls.Add(this.cmbXlsFontStyle);
            this.panXlsFont.Location = new System.Drawing.Point(12, 25);
            this.panXlsFont.Name = "panXlsFont";
            this.panXlsFont.Size = new System.Drawing.Size(588, 36);
            this.panXlsFont.TabIndex = 1;
            // 
            // cmbXlsFontSize
            // 
            this.cmbXlsFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbXlsFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXlsFontSize.FormattingEnabled = true;
            this.hlpXls.SetHelpString(this.cmbXlsFontSize, "Wählen Sie aus der Liste die gewünschte Schriftgröße aus.");
            this.cmbXlsFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cmbXlsFontSize.Location = new System.Drawing.Point(521, 15);
            this.cmbXlsFontSize.Name = "cmbXlsFontSize";
            this.cmbXlsFontSize.SelectedIndex = 2;
            this.hlpXls.SetShowHelp(this.cmbXlsFontSize, true);
            this.cmbXlsFontSize.Size = new System.Drawing.Size(67, 21);
            this.cmbXlsFontSize.TabIndex = 5;
            this.cmbXlsFontSize.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblXlsFontName
            // 
            this.lblXlsFontName.AutoSize = true;
            this.lblXlsFontName.Location = new System.Drawing.Point(0, -1);
            this.lblXlsFontName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblXlsFontName.Name = "lblXlsFontName";
            this.lblXlsFontName.Size = new System.Drawing.Size(52, 13);
            this.lblXlsFontName.TabIndex = 0;
            this.lblXlsFontName.Text = "Sch&riftart:";
            // 
            // cmbXlsFontName
            // 
            this.cmbXlsFontName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbXlsFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXlsFontName.FormattingEnabled = true;
            this.hlpXls.SetHelpString(this.cmbXlsFontName, "Wählen Sie aus der Liste die gewünschte Schriftart aus.");
            this.cmbXlsFontName.Location = new System.Drawing.Point(0, 15);
            this.cmbXlsFontName.Name = "cmbXlsFontName";
            this.hlpXls.SetShowHelp(this.cmbXlsFontName, true);
            this.cmbXlsFontName.Size = new System.Drawing.Size(388, 21);
            this.cmbXlsFontName.TabIndex = 1;
            this.cmbXlsFontName.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblXlsFontSize
            // 
            this.lblXlsFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblXlsFontSize.AutoSize = true;
            this.lblXlsFontSize.Location = new System.Drawing.Point(518, -1);
            this.lblXlsFontSize.Name = "lblXlsFontSize";
            this.lblXlsFontSize.Size = new System.Drawing.Size(67, 13);
            this.lblXlsFontSize.TabIndex = 4;
            this.lblXlsFontSize.Text = "Schrift&größe:";
            // 
            // lblXlsFontStyle
            // 
            this.lblXlsFontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblXlsFontStyle.AutoSize = true;
            this.lblXlsFontStyle.Location = new System.Drawing.Point(391, -1);
            this.lblXlsFontStyle.Name = "lblXlsFontStyle";
            this.lblXlsFontStyle.Size = new System.Drawing.Size(52, 13);
            this.lblXlsFontStyle.TabIndex = 2;
            this.lblXlsFontStyle.Text = "Schrifts&til:";
            // 
            // cmbXlsFontStyle
            // 
            this.cmbXlsFontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbXlsFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXlsFontStyle.FormattingEnabled = true;
            this.hlpXls.SetHelpString(this.cmbXlsFontStyle, "Wählen Sie aus der Liste den gewünschten Schriftstil aus.");
            this.cmbXlsFontStyle.Items.AddRange(new object[] {
            "Standard",
            "Kursiv",
            "Fett",
            "Fett Kursiv"});
            this.cmbXlsFontStyle.Location = new System.Drawing.Point(394, 15);
            this.cmbXlsFontStyle.Name = "cmbXlsFontStyle";
            this.cmbXlsFontStyle.SelectedIndex = 0;
            this.hlpXls.SetShowHelp(this.cmbXlsFontStyle, true);
            this.cmbXlsFontStyle.Size = new System.Drawing.Size(121, 21);
            this.cmbXlsFontStyle.TabIndex = 3;
            this.cmbXlsFontStyle.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbXlsFontStandard
            // 
            this.ckbXlsFontStandard.AutoSize = true;
            this.ckbXlsFontStandard.BackColor = System.Drawing.SystemColors.Window;
            this.hlpXls.SetHelpString(this.ckbXlsFontStandard, "Wählen Sie diesen Schalter um die Standardschriftart zu verwenden.");
            this.ckbXlsFontStandard.Location = new System.Drawing.Point(12, 0);
            this.ckbXlsFontStandard.Name = "ckbXlsFontStandard";
            this.hlpXls.SetShowHelp(this.ckbXlsFontStandard, true);
            this.ckbXlsFontStandard.Size = new System.Drawing.Size(109, 17);
            this.ckbXlsFontStandard.TabIndex = 0;
            this.ckbXlsFontStandard.Text = "&Standardschriftart";
            this.ckbXlsFontStandard.UseVisualStyleBackColor = false;
            this.ckbXlsFontStandard.CheckedChanged += new System.EventHandler(this.ckbXlsFontStandard_CheckedChanged);
            // 
            // ckbXlsGridLines
            // 
            this.ckbXlsGridLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbXlsGridLines.AutoSize = true;
            this.hlpXls.SetHelpString(this.ckbXlsGridLines, "Wählen Sie diesen Schalter um die Gitternetzlinien zu aktivieren.");
            this.ckbXlsGridLines.Location = new System.Drawing.Point(39, 449);
            this.ckbXlsGridLines.Name = "ckbXlsGridLines";
            this.hlpXls.SetShowHelp(this.ckbXlsGridLines, true);
            this.ckbXlsGridLines.Size = new System.Drawing.Size(95, 17);
            this.ckbXlsGridLines.TabIndex = 3;
            this.ckbXlsGridLines.Text = "Gitternetzlinien";
            this.ckbXlsGridLines.UseVisualStyleBackColor = true;
            this.ckbXlsGridLines.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // grbXlsSheetProtection
            // 
            this.grbXlsSheetProtection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbXlsSheetProtection.Controls.Add(this.txtXlsSheetProtectionPassword);
            this.grbXlsSheetProtection.Controls.Add(this.lblXlsSheetProtectionPassword);
            this.grbXlsSheetProtection.Controls.Add(this.ckbXlsSheetProtection);
            this.grbXlsSheetProtection.Location = new System.Drawing.Point(24, 359);
            this.grbXlsSheetProtection.Name = "grbXlsSheetProtection";
            this.grbXlsSheetProtection.Padding = new System.Windows.Forms.Padding(9);
            this.grbXlsSheetProtection.Size = new System.Drawing.Size(618, 84);
            this.grbXlsSheetProtection.TabIndex = 2;
            this.grbXlsSheetProtection.TabStop = false;
            this.grbXlsSheetProtection.Text = "Blattschutz";
            // 
            // txtXlsSheetProtectionPassword
            // 
            this.txtXlsSheetProtectionPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtXlsSheetProtectionPassword.Enabled = false;
            this.hlpXls.SetHelpString(this.txtXlsSheetProtectionPassword, "Tragen Sie in diesem Feld das Kennwort für den Blattschutz ein.");
            this.txtXlsSheetProtectionPassword.Location = new System.Drawing.Point(71, 52);
            this.txtXlsSheetProtectionPassword.Name = "txtXlsSheetProtectionPassword";
            this.hlpXls.SetShowHelp(this.txtXlsSheetProtectionPassword, true);
            this.txtXlsSheetProtectionPassword.Size = new System.Drawing.Size(531, 20);
            this.txtXlsSheetProtectionPassword.TabIndex = 2;
            this.txtXlsSheetProtectionPassword.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblXlsSheetProtectionPassword
            // 
            this.lblXlsSheetProtectionPassword.AutoSize = true;
            this.lblXlsSheetProtectionPassword.Enabled = false;
            this.lblXlsSheetProtectionPassword.Location = new System.Drawing.Point(9, 55);
            this.lblXlsSheetProtectionPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblXlsSheetProtectionPassword.Name = "lblXlsSheetProtectionPassword";
            this.lblXlsSheetProtectionPassword.Size = new System.Drawing.Size(55, 13);
            this.lblXlsSheetProtectionPassword.TabIndex = 1;
            this.lblXlsSheetProtectionPassword.Text = "&Kennwort:";
            // 
            // ckbXlsSheetProtection
            // 
            this.ckbXlsSheetProtection.AutoSize = true;
            this.ckbXlsSheetProtection.BackColor = System.Drawing.Color.Transparent;
            this.hlpXls.SetHelpString(this.ckbXlsSheetProtection, "Wählen Sie diesen Schalter um den Blattschutz zu aktivieren.");
            this.ckbXlsSheetProtection.Location = new System.Drawing.Point(12, 25);
            this.ckbXlsSheetProtection.Name = "ckbXlsSheetProtection";
            this.hlpXls.SetShowHelp(this.ckbXlsSheetProtection, true);
            this.ckbXlsSheetProtection.Size = new System.Drawing.Size(127, 17);
            this.ckbXlsSheetProtection.TabIndex = 0;
            this.ckbXlsSheetProtection.Text = "&Blattschutz aktivieren";
            this.ckbXlsSheetProtection.UseVisualStyleBackColor = false;
            this.ckbXlsSheetProtection.CheckedChanged += new System.EventHandler(this.ckbXlsSheetProtection_CheckedChanged);
            // 
            // grbXlsHeaderFooter
            // 
            this.grbXlsHeaderFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbXlsHeaderFooter.Controls.Add(this.tlpHeaderFooter);
            this.grbXlsHeaderFooter.Controls.Add(this.panXlsWildcards);
            this.grbXlsHeaderFooter.Controls.Add(this.lblXlsFootline);
            this.grbXlsHeaderFooter.Controls.Add(this.lblXlsHeadline);
            this.grbXlsHeaderFooter.Location = new System.Drawing.Point(24, 174);
            this.grbXlsHeaderFooter.Name = "grbXlsHeaderFooter";
            this.grbXlsHeaderFooter.Padding = new System.Windows.Forms.Padding(9);
            this.grbXlsHeaderFooter.Size = new System.Drawing.Size(618, 179);
            this.grbXlsHeaderFooter.TabIndex = 1;
            this.grbXlsHeaderFooter.TabStop = false;
            this.grbXlsHeaderFooter.Text = "Kopf- und Fußzeile";
            // 
            // tlpHeaderFooter
            // 
            this.tlpHeaderFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpHeaderFooter.ColumnCount = 3;
            this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHeaderFooter.Controls.Add(this.lblXlsLeftSegment, 0, 0);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsFooterRight, 2, 2);
            this.tlpHeaderFooter.Controls.Add(this.lblXlsMiddleSegment, 1, 0);
            this.tlpHeaderFooter.Controls.Add(this.lblXlsRightSegment, 2, 0);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsFooterCenter, 1, 2);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsHeaderLeft, 0, 1);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsHeaderCenter, 1, 1);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsFooterLeft, 0, 2);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsHeaderRight, 2, 1);
            this.tlpHeaderFooter.Location = new System.Drawing.Point(71, 54);
            this.tlpHeaderFooter.Name = "tlpHeaderFooter";
            this.tlpHeaderFooter.RowCount = 3;
            this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeaderFooter.Size = new System.Drawing.Size(529, 113);
            this.tlpHeaderFooter.TabIndex = 9;
            // 
            // lblXlsLeftSegment
            // 
            this.lblXlsLeftSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXlsLeftSegment.Location = new System.Drawing.Point(3, 0);
            this.lblXlsLeftSegment.Name = "lblXlsLeftSegment";
            this.lblXlsLeftSegment.Size = new System.Drawing.Size(170, 21);
            this.lblXlsLeftSegment.TabIndex = 1;
            this.lblXlsLeftSegment.Text = "Linker Abschnitt";
            this.lblXlsLeftSegment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtXlsFooterRight
            // 
            this.txtXlsFooterRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXls.SetHelpString(this.txtXlsFooterRight, "Tragen Sie in diesem Feld den rechten Teil der Fußzeile ein.");
            this.txtXlsFooterRight.Location = new System.Drawing.Point(355, 70);
            this.txtXlsFooterRight.Multiline = true;
            this.txtXlsFooterRight.Name = "txtXlsFooterRight";
            this.hlpXls.SetShowHelp(this.txtXlsFooterRight, true);
            this.txtXlsFooterRight.Size = new System.Drawing.Size(171, 40);
            this.txtXlsFooterRight.TabIndex = 11;
            this.txtXlsFooterRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtXlsFooterRight.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsFooterRight.Leave += new System.EventHandler(this.txtXlsHeaderFooter_Leave);
            this.txtXlsFooterRight.Enter += new System.EventHandler(this.txtXlsHeaderFooter_Enter);
            // 
            // lblXlsMiddleSegment
            // 
            this.lblXlsMiddleSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXlsMiddleSegment.Location = new System.Drawing.Point(179, 0);
            this.lblXlsMiddleSegment.Name = "lblXlsMiddleSegment";
            this.lblXlsMiddleSegment.Size = new System.Drawing.Size(170, 21);
            this.lblXlsMiddleSegment.TabIndex = 2;
            this.lblXlsMiddleSegment.Text = "Mittlerer Abschnitt";
            this.lblXlsMiddleSegment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblXlsRightSegment
            // 
            this.lblXlsRightSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXlsRightSegment.Location = new System.Drawing.Point(355, 0);
            this.lblXlsRightSegment.Name = "lblXlsRightSegment";
            this.lblXlsRightSegment.Size = new System.Drawing.Size(171, 21);
            this.lblXlsRightSegment.TabIndex = 3;
            this.lblXlsRightSegment.Text = "Rechter Abschnitt";
            this.lblXlsRightSegment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtXlsFooterCenter
            // 
            this.txtXlsFooterCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXls.SetHelpString(this.txtXlsFooterCenter, "Tragen Sie in diesem Feld den mittleren Teil der Fußzeile ein.");
            this.txtXlsFooterCenter.Location = new System.Drawing.Point(179, 70);
            this.txtXlsFooterCenter.Multiline = true;
            this.txtXlsFooterCenter.Name = "txtXlsFooterCenter";
            this.hlpXls.SetShowHelp(this.txtXlsFooterCenter, true);
            this.txtXlsFooterCenter.Size = new System.Drawing.Size(170, 40);
            this.txtXlsFooterCenter.TabIndex = 10;
            this.txtXlsFooterCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtXlsFooterCenter.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsFooterCenter.Leave += new System.EventHandler(this.txtXlsHeaderFooter_Leave);
            this.txtXlsFooterCenter.Enter += new System.EventHandler(this.txtXlsHeaderFooter_Enter);
            // 
            // txtXlsHeaderLeft
            // 
            this.txtXlsHeaderLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXls.SetHelpString(this.txtXlsHeaderLeft, "Tragen Sie in diesem Feld den linken Teil der Kopfzeile ein.");
            this.txtXlsHeaderLeft.Location = new System.Drawing.Point(3, 24);
            this.txtXlsHeaderLeft.Multiline = true;
            this.txtXlsHeaderLeft.Name = "txtXlsHeaderLeft";
            this.hlpXls.SetShowHelp(this.txtXlsHeaderLeft, true);
            this.txtXlsHeaderLeft.Size = new System.Drawing.Size(170, 40);
            this.txtXlsHeaderLeft.TabIndex = 5;
            this.txtXlsHeaderLeft.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsHeaderLeft.Leave += new System.EventHandler(this.txtXlsHeaderFooter_Leave);
            this.txtXlsHeaderLeft.Enter += new System.EventHandler(this.txtXlsHeaderFooter_Enter);
            // 
            // txtXlsHeaderCenter
            // 
            this.txtXlsHeaderCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXls.SetHelpString(this.txtXlsHeaderCenter, "Tragen Sie in diesem Feld den mittleren Teil der Kopfzeile ein.");
            this.txtXlsHeaderCenter.Location = new System.Drawing.Point(179, 24);
            this.txtXlsHeaderCenter.Multiline = true;
            this.txtXlsHeaderCenter.Name = "txtXlsHeaderCenter";
            this.hlpXls.SetShowHelp(this.txtXlsHeaderCenter, true);
            this.txtXlsHeaderCenter.Size = new System.Drawing.Size(170, 40);
            this.txtXlsHeaderCenter.TabIndex = 6;
            this.txtXlsHeaderCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtXlsHeaderCenter.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsHeaderCenter.Leave += new System.EventHandler(this.txtXlsHeaderFooter_Leave);
            this.txtXlsHeaderCenter.Enter += new System.EventHandler(this.txtXlsHeaderFooter_Enter);
            // 
            // txtXlsFooterLeft
            // 
            this.txtXlsFooterLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXls.SetHelpString(this.txtXlsFooterLeft, "Tragen Sie in diesem Feld den linken Teil der Fußzeile ein.");
            this.txtXlsFooterLeft.Location = new System.Drawing.Point(3, 70);
            this.txtXlsFooterLeft.Multiline = true;
            this.txtXlsFooterLeft.Name = "txtXlsFooterLeft";
            this.hlpXls.SetShowHelp(this.txtXlsFooterLeft, true);
            this.txtXlsFooterLeft.Size = new System.Drawing.Size(170, 40);
            this.txtXlsFooterLeft.TabIndex = 9;
            this.txtXlsFooterLeft.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsFooterLeft.Leave += new System.EventHandler(this.txtXlsHeaderFooter_Leave);
            this.txtXlsFooterLeft.Enter += new System.EventHandler(this.txtXlsHeaderFooter_Enter);
            // 
            // txtXlsHeaderRight
            // 
            this.txtXlsHeaderRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXls.SetHelpString(this.txtXlsHeaderRight, "Tragen Sie in diesem Feld den rechten Teil der Kopfzeile ein.");
            this.txtXlsHeaderRight.Location = new System.Drawing.Point(355, 24);
            this.txtXlsHeaderRight.Multiline = true;
            this.txtXlsHeaderRight.Name = "txtXlsHeaderRight";
            this.hlpXls.SetShowHelp(this.txtXlsHeaderRight, true);
            this.txtXlsHeaderRight.Size = new System.Drawing.Size(171, 40);
            this.txtXlsHeaderRight.TabIndex = 7;
            this.txtXlsHeaderRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtXlsHeaderRight.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsHeaderRight.Leave += new System.EventHandler(this.txtXlsHeaderFooter_Leave);
            this.txtXlsHeaderRight.Enter += new System.EventHandler(this.txtXlsHeaderFooter_Enter);
            // 
            // panXlsWildcards
            // 
            this.panXlsWildcards.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panXlsWildcards.Controls.Add(this.tlsXlsTools);
            this.panXlsWildcards.Enabled = false;
            this.panXlsWildcards.Location = new System.Drawing.Point(71, 25);
            this.panXlsWildcards.Name = "panXlsWildcards";
            this.panXlsWildcards.Size = new System.Drawing.Size(526, 23);
            this.panXlsWildcards.TabIndex = 0;
            // 
            // tlsXlsTools
            // 
            this.tlsXlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsXlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbXlsPage,
            this.tsbXlsPages,
            this.toolStripSeparator3,
            this.tsbXlsDate,
            this.tsbXlsTime,
            this.toolStripSeparator4,
            this.tsbXlsPathFile});
            this.tlsXlsTools.Location = new System.Drawing.Point(0, 0);
            this.tlsXlsTools.Name = "tlsXlsTools";
            this.tlsXlsTools.Size = new System.Drawing.Size(526, 25);
            this.tlsXlsTools.TabIndex = 1;
            this.tlsXlsTools.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlsXlsTools_ItemClicked);
            // 
            // tsbXlsPage
            // 
            this.tsbXlsPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsPage.Image")));
            this.tsbXlsPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsPage.Name = "tsbXlsPage";
            this.tsbXlsPage.Size = new System.Drawing.Size(52, 22);
            this.tsbXlsPage.Tag = "&S";
            this.tsbXlsPage.Text = "Seite";
            // 
            // tsbXlsPages
            // 
            this.tsbXlsPages.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsPages.Image")));
            this.tsbXlsPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsPages.Name = "tsbXlsPages";
            this.tsbXlsPages.Size = new System.Drawing.Size(59, 22);
            this.tsbXlsPages.Tag = "&A";
            this.tsbXlsPages.Text = "Seiten";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbXlsDate
            // 
            this.tsbXlsDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsDate.Image")));
            this.tsbXlsDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsDate.Name = "tsbXlsDate";
            this.tsbXlsDate.Size = new System.Drawing.Size(63, 22);
            this.tsbXlsDate.Tag = "&D";
            this.tsbXlsDate.Text = "Datum";
            // 
            // tsbXlsTime
            // 
            this.tsbXlsTime.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsTime.Image")));
            this.tsbXlsTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsTime.Name = "tsbXlsTime";
            this.tsbXlsTime.Size = new System.Drawing.Size(47, 22);
            this.tsbXlsTime.Tag = "&U";
            this.tsbXlsTime.Text = "Zeit";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbXlsPathFile
            // 
            this.tsbXlsPathFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsPathFile.Image")));
            this.tsbXlsPathFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsPathFile.Name = "tsbXlsPathFile";
            this.tsbXlsPathFile.Size = new System.Drawing.Size(140, 22);
            this.tsbXlsPathFile.Tag = "&P&N";
            this.tsbXlsPathFile.Text = "Pfad- und Dateiname";
            // 
            // lblXlsFootline
            // 
            this.lblXlsFootline.AutoSize = true;
            this.lblXlsFootline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXlsFootline.Location = new System.Drawing.Point(9, 127);
            this.lblXlsFootline.Name = "lblXlsFootline";
            this.lblXlsFootline.Size = new System.Drawing.Size(49, 13);
            this.lblXlsFootline.TabIndex = 8;
            this.lblXlsFootline.Text = "&Fußzeile:";
            // 
            // lblXlsHeadline
            // 
            this.lblXlsHeadline.AutoSize = true;
            this.lblXlsHeadline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXlsHeadline.Location = new System.Drawing.Point(9, 81);
            this.lblXlsHeadline.Name = "lblXlsHeadline";
            this.lblXlsHeadline.Size = new System.Drawing.Size(53, 13);
            this.lblXlsHeadline.TabIndex = 4;
            this.lblXlsHeadline.Text = "&Kopfzeile:";
            // 
            // bftXLS
            // 
            this.bftXLS.Extensions = new string[] {
        "xls"};
            this.bftXLS.Filter = "Excel 2.1 Tabelle";
            this.bftXLS.Kind = "XLS";
            this.bftXLS.Symbol = ((System.Drawing.Image)(resources.GetObject("bftXLS.Symbol")));
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "XLS Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 14;
            this.usrHeader.Text = "XLS Einstellungen";
            // 
            // OptionsXLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.grbXlsFont);
            this.Controls.Add(this.ckbXlsGridLines);
            this.Controls.Add(this.grbXlsSheetProtection);
            this.Controls.Add(this.grbXlsHeaderFooter);
            this.Name = "OptionsXLS";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 481);
            this.grbXlsFont.ResumeLayout(false);
            this.grbXlsFont.PerformLayout();
            this.panXlsFont.ResumeLayout(false);
            this.panXlsFont.PerformLayout();
            this.grbXlsSheetProtection.ResumeLayout(false);
            this.grbXlsSheetProtection.PerformLayout();
            this.grbXlsHeaderFooter.ResumeLayout(false);
            this.grbXlsHeaderFooter.PerformLayout();
            this.tlpHeaderFooter.ResumeLayout(false);
            this.tlpHeaderFooter.PerformLayout();
            this.panXlsWildcards.ResumeLayout(false);
            this.panXlsWildcards.PerformLayout();
            this.tlsXlsTools.ResumeLayout(false);
            this.tlsXlsTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbXlsFont;
        private System.Windows.Forms.Panel panXlsFont;
        private BComboBox cmbXlsFontSize;
        private System.Windows.Forms.Label lblXlsFontName;
        private System.Windows.Forms.ComboBox cmbXlsFontName;
        private System.Windows.Forms.Label lblXlsFontSize;
        private System.Windows.Forms.Label lblXlsFontStyle;
        private BComboBox cmbXlsFontStyle;
        private System.Windows.Forms.CheckBox ckbXlsFontStandard;
        private System.Windows.Forms.CheckBox ckbXlsGridLines;
        private System.Windows.Forms.GroupBox grbXlsSheetProtection;
        private System.Windows.Forms.TextBox txtXlsSheetProtectionPassword;
        private System.Windows.Forms.Label lblXlsSheetProtectionPassword;
        private System.Windows.Forms.CheckBox ckbXlsSheetProtection;
        private System.Windows.Forms.GroupBox grbXlsHeaderFooter;
        private System.Windows.Forms.Panel panXlsWildcards;
        private System.Windows.Forms.ToolStrip tlsXlsTools;
        private System.Windows.Forms.ToolStripButton tsbXlsPage;
        private System.Windows.Forms.ToolStripButton tsbXlsPages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbXlsDate;
        private System.Windows.Forms.ToolStripButton tsbXlsTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbXlsPathFile;
        private System.Windows.Forms.TextBox txtXlsFooterRight;
        private System.Windows.Forms.TextBox txtXlsFooterCenter;
        private System.Windows.Forms.TextBox txtXlsFooterLeft;
        private System.Windows.Forms.TextBox txtXlsHeaderRight;
        private System.Windows.Forms.Label lblXlsRightSegment;
        private System.Windows.Forms.Label lblXlsMiddleSegment;
        private System.Windows.Forms.Label lblXlsLeftSegment;
        private System.Windows.Forms.TextBox txtXlsHeaderCenter;
        private System.Windows.Forms.Label lblXlsFootline;
        private System.Windows.Forms.TextBox txtXlsHeaderLeft;
        private System.Windows.Forms.Label lblXlsHeadline;
        private BFileType bftXLS;
        private System.Windows.Forms.TableLayoutPanel tlpHeaderFooter;
        private System.Windows.Forms.HelpProvider hlpXls;
        private OptionsHeader usrHeader;
    }
}
