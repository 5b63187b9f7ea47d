namespace Visual_Text_Converter
{
    partial class OptionsDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
            this.btnOK = new Toolbox.BButton();
            this.btnCancel = new Toolbox.BButton();
            this.tbcOptions = new Toolbox.BTabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.scrGeneral = new System.Windows.Forms.ScrollableControl();
            this.usrDate = new Visual_Text_Converter.OptionsDate();
            this.usrGeneral = new Visual_Text_Converter.OptionsGeneral();
            this.tabFile = new System.Windows.Forms.TabPage();
            this.scrFile = new System.Windows.Forms.ScrollableControl();
            this.usrJSON = new Visual_Text_Converter.OptionsJSON();
            this.usrDIF = new Visual_Text_Converter.OptionsDIF();
            this.usrCSV = new Visual_Text_Converter.OptionsCSV();
            this.usrASC = new Visual_Text_Converter.OptionsASC();
            this.tabText = new System.Windows.Forms.TabPage();
            this.scrText = new System.Windows.Forms.ScrollableControl();
            this.usrLaTeX = new Visual_Text_Converter.OptionsLaTeX();
            this.usrRTF = new Visual_Text_Converter.OptionsRTF();
            this.usrPDF = new Visual_Text_Converter.OptionsPDF();
            this.tabInternet = new System.Windows.Forms.TabPage();
            this.scrInternet = new System.Windows.Forms.ScrollableControl();
            this.usrXML = new Visual_Text_Converter.OptionsXML();
            this.usrHTML = new Visual_Text_Converter.OptionsHTML();
            this.tabDatabase = new System.Windows.Forms.TabPage();
            this.scrDatabase = new System.Windows.Forms.ScrollableControl();
            this.usrPDB = new Visual_Text_Converter.OptionsPDB();
            this.usrDBF = new Visual_Text_Converter.OptionsDBF();
            this.usrSQL = new Visual_Text_Converter.OptionsSQL();
            this.tabExcel = new System.Windows.Forms.TabPage();
            this.scrExcel = new System.Windows.Forms.ScrollableControl();
            this.usrSYLK = new Visual_Text_Converter.OptionsSYLK();
            this.usrXMLS = new Visual_Text_Converter.OptionsXMLS();
            this.usrXLS = new Visual_Text_Converter.OptionsXLS();
            this.usrXLSX = new Visual_Text_Converter.OptionsXLSX();
            this.tabTable = new System.Windows.Forms.TabPage();
            this.scrTable = new System.Windows.Forms.ScrollableControl();
            this.usrYAML = new Visual_Text_Converter.OptionsYAML();
            this.usrBSON = new Visual_Text_Converter.OptionsBSON();
            this.usrODS = new Visual_Text_Converter.OptionsODS();
            this.hlpOptions = new System.Windows.Forms.HelpProvider();
            this.panOptions = new System.Windows.Forms.Panel();
            this.panTabControl = new System.Windows.Forms.Panel();
            this.panTools = new System.Windows.Forms.Panel();
            this.panToolsMain = new System.Windows.Forms.Panel();
            this.tlsTools = new System.Windows.Forms.ToolStrip();
            this.tsbGeneral = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFile = new System.Windows.Forms.ToolStripButton();
            this.tsbText = new System.Windows.Forms.ToolStripButton();
            this.tsbInternet = new System.Windows.Forms.ToolStripButton();
            this.tsbDatabase = new System.Windows.Forms.ToolStripButton();
            this.tsbExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbTable = new System.Windows.Forms.ToolStripButton();
            this.tbcOptions.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.scrGeneral.SuspendLayout();
            this.tabFile.SuspendLayout();
            this.scrFile.SuspendLayout();
            this.tabText.SuspendLayout();
            this.scrText.SuspendLayout();
            this.tabInternet.SuspendLayout();
            this.scrInternet.SuspendLayout();
            this.tabDatabase.SuspendLayout();
            this.scrDatabase.SuspendLayout();
            this.tabExcel.SuspendLayout();
            this.scrExcel.SuspendLayout();
            this.tabTable.SuspendLayout();
            this.scrTable.SuspendLayout();
            this.panOptions.SuspendLayout();
            this.panTabControl.SuspendLayout();
            this.panTools.SuspendLayout();
            this.panToolsMain.SuspendLayout();
            this.tlsTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.hlpOptions.SetHelpString(this.btnOK, "Wählen Sie diesen Schalter um alle vorgenommenen Änderungen zu speichern und den " +
        "Dialog zu schließen.");
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(621, 505);
            this.btnOK.Name = "btnOK";
            this.hlpOptions.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.hlpOptions.SetHelpString(this.btnCancel, "Wählen Sie diesen Schalter um den Dialog zu schließen und die gemachten Änderunge" +
        "n zu verwerfen.");
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(722, 505);
            this.btnCancel.Name = "btnCancel";
            this.hlpOptions.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(95, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tbcOptions
            // 
            this.tbcOptions.Controls.Add(this.tabGeneral);
            this.tbcOptions.Controls.Add(this.tabFile);
            this.tbcOptions.Controls.Add(this.tabText);
            this.tbcOptions.Controls.Add(this.tabInternet);
            this.tbcOptions.Controls.Add(this.tabDatabase);
            this.tbcOptions.Controls.Add(this.tabExcel);
            this.tbcOptions.Controls.Add(this.tabTable);
            this.tbcOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlpOptions.SetHelpString(this.tbcOptions, "");
            this.tbcOptions.Location = new System.Drawing.Point(0, 5);
            this.tbcOptions.Name = "tbcOptions";
            this.tbcOptions.SelectedIndex = 0;
            this.hlpOptions.SetShowHelp(this.tbcOptions, true);
            this.tbcOptions.Size = new System.Drawing.Size(649, 477);
            this.tbcOptions.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.scrGeneral);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(641, 451);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // scrGeneral
            // 
            this.scrGeneral.AutoScroll = true;
            this.scrGeneral.BackColor = System.Drawing.Color.White;
            this.scrGeneral.Controls.Add(this.usrDate);
            this.scrGeneral.Controls.Add(this.usrGeneral);
            this.scrGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrGeneral.Location = new System.Drawing.Point(0, 0);
            this.scrGeneral.Name = "scrGeneral";
            this.scrGeneral.Size = new System.Drawing.Size(641, 451);
            this.scrGeneral.TabIndex = 1;
            // 
            // usrDate
            // 
            this.usrDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrDate.Location = new System.Drawing.Point(0, 191);
            this.usrDate.Name = "usrDate";
            this.usrDate.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.usrDate.Size = new System.Drawing.Size(641, 260);
            this.usrDate.TabIndex = 1;
            this.usrDate.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrGeneral
            // 
            this.usrGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrGeneral.Location = new System.Drawing.Point(0, 0);
            this.usrGeneral.Name = "usrGeneral";
            this.usrGeneral.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.usrGeneral.Size = new System.Drawing.Size(641, 191);
            this.usrGeneral.TabIndex = 0;
            this.usrGeneral.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // tabFile
            // 
            this.tabFile.Controls.Add(this.scrFile);
            this.tabFile.Location = new System.Drawing.Point(4, 22);
            this.tabFile.Name = "tabFile";
            this.tabFile.Size = new System.Drawing.Size(641, 451);
            this.tabFile.TabIndex = 22;
            this.tabFile.Text = "File";
            this.tabFile.UseVisualStyleBackColor = true;
            // 
            // scrFile
            // 
            this.scrFile.AutoScroll = true;
            this.scrFile.BackColor = System.Drawing.Color.White;
            this.scrFile.Controls.Add(this.usrJSON);
            this.scrFile.Controls.Add(this.usrDIF);
            this.scrFile.Controls.Add(this.usrCSV);
            this.scrFile.Controls.Add(this.usrASC);
            this.scrFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrFile.Location = new System.Drawing.Point(0, 0);
            this.scrFile.Name = "scrFile";
            this.scrFile.Size = new System.Drawing.Size(641, 451);
            this.scrFile.TabIndex = 0;
            // 
            // usrJSON
            // 
            this.usrJSON.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrJSON.Location = new System.Drawing.Point(0, 862);
            this.usrJSON.Name = "usrJSON";
            this.usrJSON.Padding = new System.Windows.Forms.Padding(12);
            this.usrJSON.Size = new System.Drawing.Size(624, 197);
            this.usrJSON.TabIndex = 3;
            this.usrJSON.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrDIF
            // 
            this.usrDIF.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrDIF.Location = new System.Drawing.Point(0, 639);
            this.usrDIF.Name = "usrDIF";
            this.usrDIF.Padding = new System.Windows.Forms.Padding(12);
            this.usrDIF.Size = new System.Drawing.Size(624, 233);
            this.usrDIF.TabIndex = 2;
            this.usrDIF.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrCSV
            // 
            this.usrCSV.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrCSV.Location = new System.Drawing.Point(0, 259);
            this.usrCSV.Name = "usrCSV";
            this.usrCSV.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.usrCSV.Size = new System.Drawing.Size(624, 394);
            this.usrCSV.TabIndex = 1;
            this.usrCSV.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrASC
            // 
            this.usrASC.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrASC.Location = new System.Drawing.Point(0, 0);
            this.usrASC.Name = "usrASC";
            this.usrASC.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.usrASC.Size = new System.Drawing.Size(624, 259);
            this.usrASC.TabIndex = 0;
            this.usrASC.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // tabText
            // 
            this.tabText.Controls.Add(this.scrText);
            this.tabText.Location = new System.Drawing.Point(4, 22);
            this.tabText.Name = "tabText";
            this.tabText.Size = new System.Drawing.Size(641, 451);
            this.tabText.TabIndex = 23;
            this.tabText.Text = "Text";
            this.tabText.UseVisualStyleBackColor = true;
            // 
            // scrText
            // 
            this.scrText.AutoScroll = true;
            this.scrText.BackColor = System.Drawing.Color.White;
            this.scrText.Controls.Add(this.usrLaTeX);
            this.scrText.Controls.Add(this.usrRTF);
            this.scrText.Controls.Add(this.usrPDF);
            this.scrText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrText.Location = new System.Drawing.Point(0, 0);
            this.scrText.Name = "scrText";
            this.scrText.Size = new System.Drawing.Size(641, 451);
            this.scrText.TabIndex = 0;
            // 
            // usrLaTeX
            // 
            this.usrLaTeX.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrLaTeX.Location = new System.Drawing.Point(0, 867);
            this.usrLaTeX.Name = "usrLaTeX";
            this.usrLaTeX.Padding = new System.Windows.Forms.Padding(12);
            this.usrLaTeX.Size = new System.Drawing.Size(624, 235);
            this.usrLaTeX.TabIndex = 2;
            this.usrLaTeX.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrRTF
            // 
            this.usrRTF.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrRTF.Location = new System.Drawing.Point(0, 482);
            this.usrRTF.Name = "usrRTF";
            this.usrRTF.Padding = new System.Windows.Forms.Padding(12);
            this.usrRTF.Size = new System.Drawing.Size(624, 385);
            this.usrRTF.TabIndex = 0;
            this.usrRTF.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrPDF
            // 
            this.usrPDF.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrPDF.Location = new System.Drawing.Point(0, 0);
            this.usrPDF.Name = "usrPDF";
            this.usrPDF.Padding = new System.Windows.Forms.Padding(12);
            this.usrPDF.Size = new System.Drawing.Size(624, 482);
            this.usrPDF.TabIndex = 1;
            this.usrPDF.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // tabInternet
            // 
            this.tabInternet.Controls.Add(this.scrInternet);
            this.tabInternet.Location = new System.Drawing.Point(4, 22);
            this.tabInternet.Name = "tabInternet";
            this.tabInternet.Size = new System.Drawing.Size(641, 451);
            this.tabInternet.TabIndex = 24;
            this.tabInternet.Text = "Internet";
            this.tabInternet.UseVisualStyleBackColor = true;
            // 
            // scrInternet
            // 
            this.scrInternet.AutoScroll = true;
            this.scrInternet.BackColor = System.Drawing.Color.White;
            this.scrInternet.Controls.Add(this.usrXML);
            this.scrInternet.Controls.Add(this.usrHTML);
            this.scrInternet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrInternet.Location = new System.Drawing.Point(0, 0);
            this.scrInternet.Name = "scrInternet";
            this.scrInternet.Size = new System.Drawing.Size(641, 451);
            this.scrInternet.TabIndex = 1;
            // 
            // usrXML
            // 
            this.usrXML.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrXML.Location = new System.Drawing.Point(0, 344);
            this.usrXML.Name = "usrXML";
            this.usrXML.Padding = new System.Windows.Forms.Padding(12);
            this.usrXML.Size = new System.Drawing.Size(624, 307);
            this.usrXML.TabIndex = 0;
            this.usrXML.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrHTML
            // 
            this.usrHTML.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHTML.Location = new System.Drawing.Point(0, 0);
            this.usrHTML.Name = "usrHTML";
            this.usrHTML.Padding = new System.Windows.Forms.Padding(12);
            this.usrHTML.Size = new System.Drawing.Size(624, 393);
            this.usrHTML.TabIndex = 2;
            this.usrHTML.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.scrDatabase);
            this.tabDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.Size = new System.Drawing.Size(641, 451);
            this.tabDatabase.TabIndex = 25;
            this.tabDatabase.Text = "Datenbank";
            this.tabDatabase.UseVisualStyleBackColor = true;
            // 
            // scrDatabase
            // 
            this.scrDatabase.AutoScroll = true;
            this.scrDatabase.BackColor = System.Drawing.Color.White;
            this.scrDatabase.Controls.Add(this.usrPDB);
            this.scrDatabase.Controls.Add(this.usrDBF);
            this.scrDatabase.Controls.Add(this.usrSQL);
            this.scrDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrDatabase.Location = new System.Drawing.Point(0, 0);
            this.scrDatabase.Name = "scrDatabase";
            this.scrDatabase.Size = new System.Drawing.Size(641, 451);
            this.scrDatabase.TabIndex = 1;
            // 
            // usrPDB
            // 
            this.usrPDB.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrPDB.Location = new System.Drawing.Point(0, 573);
            this.usrPDB.Name = "usrPDB";
            this.usrPDB.Padding = new System.Windows.Forms.Padding(12);
            this.usrPDB.Size = new System.Drawing.Size(624, 239);
            this.usrPDB.TabIndex = 2;
            this.usrPDB.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrDBF
            // 
            this.usrDBF.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrDBF.Location = new System.Drawing.Point(0, 206);
            this.usrDBF.Name = "usrDBF";
            this.usrDBF.Padding = new System.Windows.Forms.Padding(12);
            this.usrDBF.Size = new System.Drawing.Size(624, 367);
            this.usrDBF.TabIndex = 1;
            this.usrDBF.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrSQL
            // 
            this.usrSQL.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrSQL.Location = new System.Drawing.Point(0, 0);
            this.usrSQL.Name = "usrSQL";
            this.usrSQL.Padding = new System.Windows.Forms.Padding(12);
            this.usrSQL.Size = new System.Drawing.Size(624, 206);
            this.usrSQL.TabIndex = 0;
            this.usrSQL.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // tabExcel
            // 
            this.tabExcel.Controls.Add(this.scrExcel);
            this.tabExcel.Location = new System.Drawing.Point(4, 22);
            this.tabExcel.Name = "tabExcel";
            this.tabExcel.Size = new System.Drawing.Size(641, 451);
            this.tabExcel.TabIndex = 26;
            this.tabExcel.Text = "Excel";
            this.tabExcel.UseVisualStyleBackColor = true;
            // 
            // scrExcel
            // 
            this.scrExcel.AutoScroll = true;
            this.scrExcel.BackColor = System.Drawing.Color.White;
            this.scrExcel.Controls.Add(this.usrSYLK);
            this.scrExcel.Controls.Add(this.usrXMLS);
            this.scrExcel.Controls.Add(this.usrXLS);
            this.scrExcel.Controls.Add(this.usrXLSX);
            this.scrExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrExcel.Location = new System.Drawing.Point(0, 0);
            this.scrExcel.Name = "scrExcel";
            this.scrExcel.Size = new System.Drawing.Size(641, 451);
            this.scrExcel.TabIndex = 1;
            // 
            // usrSYLK
            // 
            this.usrSYLK.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrSYLK.Location = new System.Drawing.Point(0, 1268);
            this.usrSYLK.Name = "usrSYLK";
            this.usrSYLK.Padding = new System.Windows.Forms.Padding(12);
            this.usrSYLK.Size = new System.Drawing.Size(624, 377);
            this.usrSYLK.TabIndex = 3;
            this.usrSYLK.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrXMLS
            // 
            this.usrXMLS.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrXMLS.Location = new System.Drawing.Point(0, 858);
            this.usrXMLS.Name = "usrXMLS";
            this.usrXMLS.Padding = new System.Windows.Forms.Padding(12);
            this.usrXMLS.Size = new System.Drawing.Size(624, 412);
            this.usrXMLS.TabIndex = 2;
            this.usrXMLS.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrXLS
            // 
            this.usrXLS.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrXLS.Location = new System.Drawing.Point(0, 384);
            this.usrXLS.Name = "usrXLS";
            this.usrXLS.Padding = new System.Windows.Forms.Padding(12);
            this.usrXLS.Size = new System.Drawing.Size(624, 481);
            this.usrXLS.TabIndex = 0;
            this.usrXLS.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrXLSX
            // 
            this.usrXLSX.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrXLSX.Location = new System.Drawing.Point(0, 0);
            this.usrXLSX.Name = "usrXLSX";
            this.usrXLSX.Padding = new System.Windows.Forms.Padding(12);
            this.usrXLSX.Size = new System.Drawing.Size(624, 384);
            this.usrXLSX.TabIndex = 1;
            this.usrXLSX.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // tabTable
            // 
            this.tabTable.Controls.Add(this.scrTable);
            this.tabTable.Location = new System.Drawing.Point(4, 22);
            this.tabTable.Name = "tabTable";
            this.tabTable.Size = new System.Drawing.Size(641, 451);
            this.tabTable.TabIndex = 27;
            this.tabTable.Text = "Tabelle";
            this.tabTable.UseVisualStyleBackColor = true;
            // 
            // scrTable
            // 
            this.scrTable.AutoScroll = true;
            this.scrTable.BackColor = System.Drawing.Color.White;
            this.scrTable.Controls.Add(this.usrYAML);
            this.scrTable.Controls.Add(this.usrBSON);
            this.scrTable.Controls.Add(this.usrODS);
            this.scrTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrTable.Location = new System.Drawing.Point(0, 0);
            this.scrTable.Name = "scrTable";
            this.scrTable.Size = new System.Drawing.Size(641, 451);
            this.scrTable.TabIndex = 1;
            // 
            // usrYAML
            // 
            this.usrYAML.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrYAML.Location = new System.Drawing.Point(0, 374);
            this.usrYAML.Name = "usrYAML";
            this.usrYAML.Padding = new System.Windows.Forms.Padding(12);
            this.usrYAML.Size = new System.Drawing.Size(641, 232);
            this.usrYAML.TabIndex = 5;
            this.usrYAML.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrBSON
            // 
            this.usrBSON.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrBSON.Location = new System.Drawing.Point(0, 164);
            this.usrBSON.Name = "usrBSON";
            this.usrBSON.Padding = new System.Windows.Forms.Padding(12);
            this.usrBSON.Size = new System.Drawing.Size(641, 210);
            this.usrBSON.TabIndex = 4;
            this.usrBSON.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // usrODS
            // 
            this.usrODS.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrODS.Location = new System.Drawing.Point(0, 0);
            this.usrODS.Name = "usrODS";
            this.usrODS.Padding = new System.Windows.Forms.Padding(12);
            this.usrODS.Size = new System.Drawing.Size(641, 164);
            this.usrODS.TabIndex = 3;
            this.usrODS.ItemChanged += new Visual_Text_Converter.EventItemChangedHandler(this.Controls_ItemChanged);
            // 
            // panOptions
            // 
            this.panOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panOptions.Controls.Add(this.panTabControl);
            this.panOptions.Controls.Add(this.panTools);
            this.panOptions.Location = new System.Drawing.Point(12, 12);
            this.panOptions.Name = "panOptions";
            this.panOptions.Size = new System.Drawing.Size(805, 487);
            this.panOptions.TabIndex = 3;
            // 
            // panTabControl
            // 
            this.panTabControl.Controls.Add(this.tbcOptions);
            this.panTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTabControl.Location = new System.Drawing.Point(151, 0);
            this.panTabControl.Name = "panTabControl";
            this.panTabControl.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.panTabControl.Size = new System.Drawing.Size(654, 487);
            this.panTabControl.TabIndex = 1;
            // 
            // panTools
            // 
            this.panTools.Controls.Add(this.panToolsMain);
            this.panTools.Dock = System.Windows.Forms.DockStyle.Left;
            this.panTools.Location = new System.Drawing.Point(0, 0);
            this.panTools.Name = "panTools";
            this.panTools.Padding = new System.Windows.Forms.Padding(5);
            this.panTools.Size = new System.Drawing.Size(151, 487);
            this.panTools.TabIndex = 0;
            // 
            // panToolsMain
            // 
            this.panToolsMain.Controls.Add(this.tlsTools);
            this.panToolsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panToolsMain.Location = new System.Drawing.Point(5, 5);
            this.panToolsMain.Name = "panToolsMain";
            this.panToolsMain.Size = new System.Drawing.Size(141, 477);
            this.panToolsMain.TabIndex = 0;
            // 
            // tlsTools
            // 
            this.tlsTools.AutoSize = false;
            this.tlsTools.BackColor = System.Drawing.SystemColors.Window;
            this.tlsTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbGeneral,
            this.toolStripSeparator1,
            this.tsbFile,
            this.tsbText,
            this.tsbInternet,
            this.tsbDatabase,
            this.tsbExcel,
            this.tsbTable});
            this.tlsTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tlsTools.Location = new System.Drawing.Point(0, 0);
            this.tlsTools.Name = "tlsTools";
            this.tlsTools.Size = new System.Drawing.Size(141, 477);
            this.tlsTools.TabIndex = 1;
            this.tlsTools.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlsTools_ItemClicked);
            // 
            // tsbGeneral
            // 
            this.tsbGeneral.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tsbGeneral.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGeneral.Name = "tsbGeneral";
            this.tsbGeneral.Size = new System.Drawing.Size(139, 19);
            this.tsbGeneral.Text = "Allgemein";
            this.tsbGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // tsbFile
            // 
            this.tsbFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFile.Name = "tsbFile";
            this.tsbFile.Size = new System.Drawing.Size(139, 19);
            this.tsbFile.Text = "Datei";
            this.tsbFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbText
            // 
            this.tsbText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbText.Name = "tsbText";
            this.tsbText.Size = new System.Drawing.Size(139, 19);
            this.tsbText.Text = "Text";
            this.tsbText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbInternet
            // 
            this.tsbInternet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInternet.Name = "tsbInternet";
            this.tsbInternet.Size = new System.Drawing.Size(139, 19);
            this.tsbInternet.Text = "Internet";
            this.tsbInternet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbDatabase
            // 
            this.tsbDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDatabase.Name = "tsbDatabase";
            this.tsbDatabase.Size = new System.Drawing.Size(139, 19);
            this.tsbDatabase.Text = "Datenbank";
            this.tsbDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbExcel
            // 
            this.tsbExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExcel.Name = "tsbExcel";
            this.tsbExcel.Size = new System.Drawing.Size(139, 19);
            this.tsbExcel.Text = "Excel";
            this.tsbExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsbTable
            // 
            this.tsbTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTable.Name = "tsbTable";
            this.tsbTable.Size = new System.Drawing.Size(139, 19);
            this.tsbTable.Text = "Tabelle";
            this.tsbTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(829, 542);
            this.Controls.Add(this.panOptions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optionen";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.tbcOptions.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.scrGeneral.ResumeLayout(false);
            this.tabFile.ResumeLayout(false);
            this.scrFile.ResumeLayout(false);
            this.tabText.ResumeLayout(false);
            this.scrText.ResumeLayout(false);
            this.tabInternet.ResumeLayout(false);
            this.scrInternet.ResumeLayout(false);
            this.tabDatabase.ResumeLayout(false);
            this.scrDatabase.ResumeLayout(false);
            this.tabExcel.ResumeLayout(false);
            this.scrExcel.ResumeLayout(false);
            this.tabTable.ResumeLayout(false);
            this.scrTable.ResumeLayout(false);
            this.panOptions.ResumeLayout(false);
            this.panTabControl.ResumeLayout(false);
            this.panTools.ResumeLayout(false);
            this.panToolsMain.ResumeLayout(false);
            this.tlsTools.ResumeLayout(false);
            this.tlsTools.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Toolbox.BButton btnOK;
        private Toolbox.BButton btnCancel;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.HelpProvider hlpOptions;
        internal Toolbox.BTabControl tbcOptions;
        private OptionsGeneral usrGeneral;
        private System.Windows.Forms.Panel panOptions;
        private System.Windows.Forms.Panel panTools;
        private System.Windows.Forms.Panel panToolsMain;
        private System.Windows.Forms.ToolStrip tlsTools;
        private System.Windows.Forms.ToolStripButton tsbGeneral;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panTabControl;
        private System.Windows.Forms.ToolStripButton tsbText;
        private System.Windows.Forms.ToolStripButton tsbDatabase;
        private System.Windows.Forms.ToolStripButton tsbInternet;
        private System.Windows.Forms.ToolStripButton tsbFile;
        private System.Windows.Forms.ToolStripButton tsbExcel;
        private System.Windows.Forms.TabPage tabFile;
        private System.Windows.Forms.ToolStripButton tsbTable;
        private System.Windows.Forms.ScrollableControl scrGeneral;
        private OptionsDate usrDate;
        private System.Windows.Forms.ScrollableControl scrFile;
        private OptionsASC usrASC;
        private OptionsCSV usrCSV;
        private System.Windows.Forms.TabPage tabText;
        private System.Windows.Forms.TabPage tabInternet;
        private System.Windows.Forms.TabPage tabDatabase;
        private System.Windows.Forms.TabPage tabExcel;
        private System.Windows.Forms.TabPage tabTable;
        private System.Windows.Forms.ScrollableControl scrText;
        private System.Windows.Forms.ScrollableControl scrInternet;
        private System.Windows.Forms.ScrollableControl scrDatabase;
        private System.Windows.Forms.ScrollableControl scrExcel;
        private System.Windows.Forms.ScrollableControl scrTable;
        private OptionsRTF usrRTF;
        private OptionsPDF usrPDF;
        private OptionsDIF usrDIF;
        private OptionsHTML usrHTML;
        private OptionsXML usrXML;
        private OptionsDBF usrDBF;
        private OptionsSQL usrSQL;
        private OptionsXLS usrXLS;
        private OptionsJSON usrJSON;
        private OptionsBSON usrBSON;
        private OptionsYAML usrYAML;
        private OptionsODS usrODS;
        private OptionsXLSX usrXLSX;
        private OptionsSYLK usrSYLK;
        private OptionsXMLS usrXMLS;
        private OptionsLaTeX usrLaTeX;
        private OptionsPDB usrPDB;
    }
}
