namespace Visual_Text_Converter
{
    partial class OptionsXLSX
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Veraltete Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsXLSX));
            this.ckbXlsXGridLines = new System.Windows.Forms.CheckBox();
            this.grbXlsXSheetProtection = new System.Windows.Forms.GroupBox();
            this.txtXlsXSheetProtectionPassword = new System.Windows.Forms.TextBox();
            this.lblXlsXSheetProtectionPassword = new System.Windows.Forms.Label();
            this.ckbXlsXSheetProtection = new System.Windows.Forms.CheckBox();
            this.grbXlsXHeaderFooter = new System.Windows.Forms.GroupBox();
            this.tlpHeaderFooter = new System.Windows.Forms.TableLayoutPanel();
            this.txtXlsXHeaderLeft = new System.Windows.Forms.TextBox();
            this.txtXlsXFooterRight = new System.Windows.Forms.TextBox();
            this.lblXlsXRightSegment = new System.Windows.Forms.Label();
            this.txtXlsXFooterCenter = new System.Windows.Forms.TextBox();
            this.lblXlsXMiddleSegment = new System.Windows.Forms.Label();
            this.txtXlsXFooterLeft = new System.Windows.Forms.TextBox();
            this.lblXlsXLeftSegment = new System.Windows.Forms.Label();
            this.txtXlsXHeaderCenter = new System.Windows.Forms.TextBox();
            this.txtXlsXHeaderRight = new System.Windows.Forms.TextBox();
            this.panXlsXWildcards = new System.Windows.Forms.Panel();
            this.tlsXlsXTools = new System.Windows.Forms.ToolStrip();
            this.tsbXlsXPage = new System.Windows.Forms.ToolStripButton();
            this.tsbXlsXPages = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbXlsXDate = new System.Windows.Forms.ToolStripButton();
            this.tsbXlsXTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbXlsXPathFile = new System.Windows.Forms.ToolStripButton();
            this.lblXlsXFootline = new System.Windows.Forms.Label();
            this.lblXlsXHeadline = new System.Windows.Forms.Label();
            this.bftXLSX = new BFileType(this.components);
            this.hlpXlsx = new System.Windows.Forms.HelpProvider();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.grbXlsXSheetProtection.SuspendLayout();
            this.grbXlsXHeaderFooter.SuspendLayout();
            this.tlpHeaderFooter.SuspendLayout();
            this.panXlsXWildcards.SuspendLayout();
            this.tlsXlsXTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // ckbXlsXGridLines
            // 
            this.ckbXlsXGridLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbXlsXGridLines.AutoSize = true;
            this.hlpXlsx.SetHelpString(this.ckbXlsXGridLines, "Wählen Sie diesen Schalter um die Gitternetzlinien zu aktivieren.");
            this.ckbXlsXGridLines.Location = new System.Drawing.Point(36, 381);
            this.ckbXlsXGridLines.Name = "ckbXlsXGridLines";
            this.hlpXlsx.SetShowHelp(this.ckbXlsXGridLines, true);
            this.ckbXlsXGridLines.Size = new System.Drawing.Size(95, 17);
            this.ckbXlsXGridLines.TabIndex = 3;
            this.ckbXlsXGridLines.Text = "Gitternetzlinien";
            this.ckbXlsXGridLines.UseVisualStyleBackColor = true;
            this.ckbXlsXGridLines.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // grbXlsXSheetProtection
            // 
            this.grbXlsXSheetProtection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbXlsXSheetProtection.Controls.Add(this.txtXlsXSheetProtectionPassword);
            this.grbXlsXSheetProtection.Controls.Add(this.lblXlsXSheetProtectionPassword);
            this.grbXlsXSheetProtection.Controls.Add(this.ckbXlsXSheetProtection);
            this.grbXlsXSheetProtection.Location = new System.Drawing.Point(24, 291);
            this.grbXlsXSheetProtection.Name = "grbXlsXSheetProtection";
            this.grbXlsXSheetProtection.Padding = new System.Windows.Forms.Padding(9);
            this.grbXlsXSheetProtection.Size = new System.Drawing.Size(618, 84);
            this.grbXlsXSheetProtection.TabIndex = 2;
            this.grbXlsXSheetProtection.TabStop = false;
            this.grbXlsXSheetProtection.Text = "Blattschutz";
            // 
            // txtXlsXSheetProtectionPassword
            // 
            this.txtXlsXSheetProtectionPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtXlsXSheetProtectionPassword.Enabled = false;
            this.hlpXlsx.SetHelpString(this.txtXlsXSheetProtectionPassword, "Tragen Sie in diesem Feld das Kennwort für den Blattschutz ein.");
            this.txtXlsXSheetProtectionPassword.Location = new System.Drawing.Point(71, 52);
            this.txtXlsXSheetProtectionPassword.Name = "txtXlsXSheetProtectionPassword";
            this.hlpXlsx.SetShowHelp(this.txtXlsXSheetProtectionPassword, true);
            this.txtXlsXSheetProtectionPassword.Size = new System.Drawing.Size(529, 20);
            this.txtXlsXSheetProtectionPassword.TabIndex = 2;
            this.txtXlsXSheetProtectionPassword.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblXlsXSheetProtectionPassword
            // 
            this.lblXlsXSheetProtectionPassword.AutoSize = true;
            this.lblXlsXSheetProtectionPassword.Enabled = false;
            this.lblXlsXSheetProtectionPassword.Location = new System.Drawing.Point(9, 55);
            this.lblXlsXSheetProtectionPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblXlsXSheetProtectionPassword.Name = "lblXlsXSheetProtectionPassword";
            this.lblXlsXSheetProtectionPassword.Size = new System.Drawing.Size(55, 13);
            this.lblXlsXSheetProtectionPassword.TabIndex = 1;
            this.lblXlsXSheetProtectionPassword.Text = "&Kennwort:";
            // 
            // ckbXlsXSheetProtection
            // 
            this.ckbXlsXSheetProtection.AutoSize = true;
            this.hlpXlsx.SetHelpString(this.ckbXlsXSheetProtection, "Wählen Sie diesen Schalter um den Blattschutz zu aktivieren.");
            this.ckbXlsXSheetProtection.Location = new System.Drawing.Point(12, 25);
            this.ckbXlsXSheetProtection.Name = "ckbXlsXSheetProtection";
            this.hlpXlsx.SetShowHelp(this.ckbXlsXSheetProtection, true);
            this.ckbXlsXSheetProtection.Size = new System.Drawing.Size(127, 17);
            this.ckbXlsXSheetProtection.TabIndex = 0;
            this.ckbXlsXSheetProtection.Text = "&Blattschutz aktivieren";
            this.ckbXlsXSheetProtection.UseVisualStyleBackColor = false;
            this.ckbXlsXSheetProtection.CheckedChanged += new System.EventHandler(this.ckbXlsXSheetProtection_CheckedChanged);
            // 
            // grbXlsXHeaderFooter
            // 
            this.grbXlsXHeaderFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbXlsXHeaderFooter.Controls.Add(this.tlpHeaderFooter);
            this.grbXlsXHeaderFooter.Controls.Add(this.panXlsXWildcards);
            this.grbXlsXHeaderFooter.Controls.Add(this.lblXlsXFootline);
            this.grbXlsXHeaderFooter.Controls.Add(this.lblXlsXHeadline);
            this.grbXlsXHeaderFooter.Location = new System.Drawing.Point(24, 106);
            this.grbXlsXHeaderFooter.Name = "grbXlsXHeaderFooter";
            this.grbXlsXHeaderFooter.Padding = new System.Windows.Forms.Padding(9);
            this.grbXlsXHeaderFooter.Size = new System.Drawing.Size(618, 179);
            this.grbXlsXHeaderFooter.TabIndex = 1;
            this.grbXlsXHeaderFooter.TabStop = false;
            this.grbXlsXHeaderFooter.Text = "Kopf- und Fußzeile";
            // 
            // tlpHeaderFooter
            // 
            this.tlpHeaderFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpHeaderFooter.ColumnCount = 3;
            this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHeaderFooter.Controls.Add(this.txtXlsXHeaderLeft, 0, 1);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsXFooterRight, 2, 2);
            this.tlpHeaderFooter.Controls.Add(this.lblXlsXRightSegment, 2, 0);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsXFooterCenter, 1, 2);
            this.tlpHeaderFooter.Controls.Add(this.lblXlsXMiddleSegment, 1, 0);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsXFooterLeft, 0, 2);
            this.tlpHeaderFooter.Controls.Add(this.lblXlsXLeftSegment, 0, 0);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsXHeaderCenter, 1, 1);
            this.tlpHeaderFooter.Controls.Add(this.txtXlsXHeaderRight, 2, 1);
            this.tlpHeaderFooter.Location = new System.Drawing.Point(71, 54);
            this.tlpHeaderFooter.Name = "tlpHeaderFooter";
            this.tlpHeaderFooter.RowCount = 3;
            this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeaderFooter.Size = new System.Drawing.Size(529, 113);
            this.tlpHeaderFooter.TabIndex = 8;
            // 
            // txtXlsXHeaderLeft
            // 
            this.txtXlsXHeaderLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXlsx.SetHelpString(this.txtXlsXHeaderLeft, "Tragen Sie in diesem Feld den linken Teil der Kopfzeile ein.");
            this.txtXlsXHeaderLeft.Location = new System.Drawing.Point(3, 24);
            this.txtXlsXHeaderLeft.Multiline = true;
            this.txtXlsXHeaderLeft.Name = "txtXlsXHeaderLeft";
            this.hlpXlsx.SetShowHelp(this.txtXlsXHeaderLeft, true);
            this.txtXlsXHeaderLeft.Size = new System.Drawing.Size(170, 40);
            this.txtXlsXHeaderLeft.TabIndex = 4;
            this.txtXlsXHeaderLeft.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsXHeaderLeft.Leave += new System.EventHandler(this.txtXlsXHeaderFooter_Leave);
            this.txtXlsXHeaderLeft.Enter += new System.EventHandler(this.txtXlsXHeaderFooter_Enter);
            // 
            // txtXlsXFooterRight
            // 
            this.txtXlsXFooterRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXlsx.SetHelpString(this.txtXlsXFooterRight, "Tragen Sie in diesem Feld den rechten Teil der Fußzeile ein.");
            this.txtXlsXFooterRight.Location = new System.Drawing.Point(355, 70);
            this.txtXlsXFooterRight.Multiline = true;
            this.txtXlsXFooterRight.Name = "txtXlsXFooterRight";
            this.hlpXlsx.SetShowHelp(this.txtXlsXFooterRight, true);
            this.txtXlsXFooterRight.Size = new System.Drawing.Size(171, 40);
            this.txtXlsXFooterRight.TabIndex = 10;
            this.txtXlsXFooterRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtXlsXFooterRight.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsXFooterRight.Leave += new System.EventHandler(this.txtXlsXHeaderFooter_Leave);
            this.txtXlsXFooterRight.Enter += new System.EventHandler(this.txtXlsXHeaderFooter_Enter);
            // 
            // lblXlsXRightSegment
            // 
            this.lblXlsXRightSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXlsXRightSegment.Location = new System.Drawing.Point(355, 0);
            this.lblXlsXRightSegment.Name = "lblXlsXRightSegment";
            this.lblXlsXRightSegment.Size = new System.Drawing.Size(171, 21);
            this.lblXlsXRightSegment.TabIndex = 2;
            this.lblXlsXRightSegment.Text = "Rechter Abschnitt";
            this.lblXlsXRightSegment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtXlsXFooterCenter
            // 
            this.txtXlsXFooterCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXlsx.SetHelpString(this.txtXlsXFooterCenter, "Tragen Sie in diesem Feld den mittleren Teil der Fußzeile ein.");
            this.txtXlsXFooterCenter.Location = new System.Drawing.Point(179, 70);
            this.txtXlsXFooterCenter.Multiline = true;
            this.txtXlsXFooterCenter.Name = "txtXlsXFooterCenter";
            this.hlpXlsx.SetShowHelp(this.txtXlsXFooterCenter, true);
            this.txtXlsXFooterCenter.Size = new System.Drawing.Size(170, 40);
            this.txtXlsXFooterCenter.TabIndex = 9;
            this.txtXlsXFooterCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtXlsXFooterCenter.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsXFooterCenter.Leave += new System.EventHandler(this.txtXlsXHeaderFooter_Leave);
            this.txtXlsXFooterCenter.Enter += new System.EventHandler(this.txtXlsXHeaderFooter_Enter);
            // 
            // lblXlsXMiddleSegment
            // 
            this.lblXlsXMiddleSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXlsXMiddleSegment.Location = new System.Drawing.Point(179, 0);
            this.lblXlsXMiddleSegment.Name = "lblXlsXMiddleSegment";
            this.lblXlsXMiddleSegment.Size = new System.Drawing.Size(170, 21);
            this.lblXlsXMiddleSegment.TabIndex = 1;
            this.lblXlsXMiddleSegment.Text = "Mittlerer Abschnitt";
            this.lblXlsXMiddleSegment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtXlsXFooterLeft
            // 
            this.txtXlsXFooterLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXlsx.SetHelpString(this.txtXlsXFooterLeft, "Tragen Sie in diesem Feld den linken Teil der Fußzeile ein.");
            this.txtXlsXFooterLeft.Location = new System.Drawing.Point(3, 70);
            this.txtXlsXFooterLeft.Multiline = true;
            this.txtXlsXFooterLeft.Name = "txtXlsXFooterLeft";
            this.hlpXlsx.SetShowHelp(this.txtXlsXFooterLeft, true);
            this.txtXlsXFooterLeft.Size = new System.Drawing.Size(170, 40);
            this.txtXlsXFooterLeft.TabIndex = 8;
            this.txtXlsXFooterLeft.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsXFooterLeft.Leave += new System.EventHandler(this.txtXlsXHeaderFooter_Leave);
            this.txtXlsXFooterLeft.Enter += new System.EventHandler(this.txtXlsXHeaderFooter_Enter);
            // 
            // lblXlsXLeftSegment
            // 
            this.lblXlsXLeftSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXlsXLeftSegment.Location = new System.Drawing.Point(3, 0);
            this.lblXlsXLeftSegment.Name = "lblXlsXLeftSegment";
            this.lblXlsXLeftSegment.Size = new System.Drawing.Size(170, 21);
            this.lblXlsXLeftSegment.TabIndex = 0;
            this.lblXlsXLeftSegment.Text = "Linker Abschnitt";
            this.lblXlsXLeftSegment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtXlsXHeaderCenter
            // 
            this.txtXlsXHeaderCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXlsx.SetHelpString(this.txtXlsXHeaderCenter, "Tragen Sie in diesem Feld den mittleren Teil der Kopfzeile ein.");
            this.txtXlsXHeaderCenter.Location = new System.Drawing.Point(179, 24);
            this.txtXlsXHeaderCenter.Multiline = true;
            this.txtXlsXHeaderCenter.Name = "txtXlsXHeaderCenter";
            this.hlpXlsx.SetShowHelp(this.txtXlsXHeaderCenter, true);
            this.txtXlsXHeaderCenter.Size = new System.Drawing.Size(170, 40);
            this.txtXlsXHeaderCenter.TabIndex = 5;
            this.txtXlsXHeaderCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtXlsXHeaderCenter.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsXHeaderCenter.Leave += new System.EventHandler(this.txtXlsXHeaderFooter_Leave);
            this.txtXlsXHeaderCenter.Enter += new System.EventHandler(this.txtXlsXHeaderFooter_Enter);
            // 
            // txtXlsXHeaderRight
            // 
            this.txtXlsXHeaderRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpXlsx.SetHelpString(this.txtXlsXHeaderRight, "Tragen Sie in diesem Feld den rechten Teil der Kopfzeile ein.");
            this.txtXlsXHeaderRight.Location = new System.Drawing.Point(355, 24);
            this.txtXlsXHeaderRight.Multiline = true;
            this.txtXlsXHeaderRight.Name = "txtXlsXHeaderRight";
            this.hlpXlsx.SetShowHelp(this.txtXlsXHeaderRight, true);
            this.txtXlsXHeaderRight.Size = new System.Drawing.Size(171, 40);
            this.txtXlsXHeaderRight.TabIndex = 6;
            this.txtXlsXHeaderRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtXlsXHeaderRight.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtXlsXHeaderRight.Leave += new System.EventHandler(this.txtXlsXHeaderFooter_Leave);
            this.txtXlsXHeaderRight.Enter += new System.EventHandler(this.txtXlsXHeaderFooter_Enter);
            // 
            // panXlsXWildcards
            // 
            this.panXlsXWildcards.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panXlsXWildcards.Controls.Add(this.tlsXlsXTools);
            this.panXlsXWildcards.Enabled = false;
            this.panXlsXWildcards.Location = new System.Drawing.Point(71, 25);
            this.panXlsXWildcards.Name = "panXlsXWildcards";
            this.panXlsXWildcards.Size = new System.Drawing.Size(526, 23);
            this.panXlsXWildcards.TabIndex = 0;
            // 
            // tlsXlsXTools
            // 
            this.tlsXlsXTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsXlsXTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbXlsXPage,
            this.tsbXlsXPages,
            this.toolStripSeparator5,
            this.tsbXlsXDate,
            this.tsbXlsXTime,
            this.toolStripSeparator6,
            this.tsbXlsXPathFile});
            this.tlsXlsXTools.Location = new System.Drawing.Point(0, 0);
            this.tlsXlsXTools.Name = "tlsXlsXTools";
            this.tlsXlsXTools.Size = new System.Drawing.Size(526, 25);
            this.tlsXlsXTools.TabIndex = 0;
            this.tlsXlsXTools.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlsXlsXTools_ItemClicked);
            // 
            // tsbXlsXPage
            // 
            this.tsbXlsXPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsXPage.Image")));
            this.tsbXlsXPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsXPage.Name = "tsbXlsXPage";
            this.tsbXlsXPage.Size = new System.Drawing.Size(52, 22);
            this.tsbXlsXPage.Tag = "&S";
            this.tsbXlsXPage.Text = "Seite";
            // 
            // tsbXlsXPages
            // 
            this.tsbXlsXPages.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsXPages.Image")));
            this.tsbXlsXPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsXPages.Name = "tsbXlsXPages";
            this.tsbXlsXPages.Size = new System.Drawing.Size(59, 22);
            this.tsbXlsXPages.Tag = "&A";
            this.tsbXlsXPages.Text = "Seiten";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbXlsXDate
            // 
            this.tsbXlsXDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsXDate.Image")));
            this.tsbXlsXDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsXDate.Name = "tsbXlsXDate";
            this.tsbXlsXDate.Size = new System.Drawing.Size(63, 22);
            this.tsbXlsXDate.Tag = "&D";
            this.tsbXlsXDate.Text = "Datum";
            // 
            // tsbXlsXTime
            // 
            this.tsbXlsXTime.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsXTime.Image")));
            this.tsbXlsXTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsXTime.Name = "tsbXlsXTime";
            this.tsbXlsXTime.Size = new System.Drawing.Size(47, 22);
            this.tsbXlsXTime.Tag = "&U";
            this.tsbXlsXTime.Text = "Zeit";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbXlsXPathFile
            // 
            this.tsbXlsXPathFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbXlsXPathFile.Image")));
            this.tsbXlsXPathFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXlsXPathFile.Name = "tsbXlsXPathFile";
            this.tsbXlsXPathFile.Size = new System.Drawing.Size(140, 22);
            this.tsbXlsXPathFile.Tag = "&P&N";
            this.tsbXlsXPathFile.Text = "Pfad- und Dateiname";
            // 
            // lblXlsXFootline
            // 
            this.lblXlsXFootline.AutoSize = true;
            this.lblXlsXFootline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXlsXFootline.Location = new System.Drawing.Point(9, 127);
            this.lblXlsXFootline.Name = "lblXlsXFootline";
            this.lblXlsXFootline.Size = new System.Drawing.Size(49, 13);
            this.lblXlsXFootline.TabIndex = 7;
            this.lblXlsXFootline.Text = "&Fußzeile:";
            // 
            // lblXlsXHeadline
            // 
            this.lblXlsXHeadline.AutoSize = true;
            this.lblXlsXHeadline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXlsXHeadline.Location = new System.Drawing.Point(9, 81);
            this.lblXlsXHeadline.Name = "lblXlsXHeadline";
            this.lblXlsXHeadline.Size = new System.Drawing.Size(53, 13);
            this.lblXlsXHeadline.TabIndex = 3;
            this.lblXlsXHeadline.Text = "&Kopfzeile:";
            // 
            // bftXLSX
            // 
            this.bftXLSX.Extensions = new string[] {
        "xlsx"};
            this.bftXLSX.Filter = "Open Office XML Spreadsheet";
            this.bftXLSX.Kind = "XLSX";
            this.bftXLSX.Symbol = ((System.Drawing.Image)(resources.GetObject("bftXLSX.Symbol")));
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "XLSX Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 14;
            this.usrHeader.Text = "XLSX Einstellungen";
            // 
            // OptionsXLSX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.ckbXlsXGridLines);
            this.Controls.Add(this.grbXlsXSheetProtection);
            this.Controls.Add(this.grbXlsXHeaderFooter);
            this.Name = "OptionsXLSX";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 398);
            this.grbXlsXSheetProtection.ResumeLayout(false);
            this.grbXlsXSheetProtection.PerformLayout();
            this.grbXlsXHeaderFooter.ResumeLayout(false);
            this.grbXlsXHeaderFooter.PerformLayout();
            this.tlpHeaderFooter.ResumeLayout(false);
            this.tlpHeaderFooter.PerformLayout();
            this.panXlsXWildcards.ResumeLayout(false);
            this.panXlsXWildcards.PerformLayout();
            this.tlsXlsXTools.ResumeLayout(false);
            this.tlsXlsXTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox ckbXlsXGridLines;
        private System.Windows.Forms.GroupBox grbXlsXSheetProtection;
        private System.Windows.Forms.TextBox txtXlsXSheetProtectionPassword;
        private System.Windows.Forms.Label lblXlsXSheetProtectionPassword;
        private System.Windows.Forms.CheckBox ckbXlsXSheetProtection;
        private System.Windows.Forms.GroupBox grbXlsXHeaderFooter;
        private System.Windows.Forms.Panel panXlsXWildcards;
        private System.Windows.Forms.ToolStrip tlsXlsXTools;
        private System.Windows.Forms.ToolStripButton tsbXlsXPage;
        private System.Windows.Forms.ToolStripButton tsbXlsXPages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbXlsXDate;
        private System.Windows.Forms.ToolStripButton tsbXlsXTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbXlsXPathFile;
        private System.Windows.Forms.TextBox txtXlsXFooterRight;
        private System.Windows.Forms.TextBox txtXlsXFooterCenter;
        private System.Windows.Forms.TextBox txtXlsXFooterLeft;
        private System.Windows.Forms.TextBox txtXlsXHeaderRight;
        private System.Windows.Forms.Label lblXlsXRightSegment;
        private System.Windows.Forms.Label lblXlsXMiddleSegment;
        private System.Windows.Forms.Label lblXlsXLeftSegment;
        private System.Windows.Forms.TextBox txtXlsXHeaderCenter;
        private System.Windows.Forms.Label lblXlsXFootline;
        private System.Windows.Forms.TextBox txtXlsXHeaderLeft;
        private System.Windows.Forms.Label lblXlsXHeadline;
        private BFileType bftXLSX;
        private System.Windows.Forms.TableLayoutPanel tlpHeaderFooter;
        private System.Windows.Forms.HelpProvider hlpXlsx;
        private OptionsHeader usrHeader;
    }
}
