using Visual_Text_Converter.Properties;

namespace Visual_Text_Converter
{
    partial class OptionsXML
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsXML));
            this.lblXmlInfo = new System.Windows.Forms.Label();
            this.brgXmlDateiType = new Toolbox.BRadioGroup();
            this.radXmlDTD = new System.Windows.Forms.RadioButton();
            this.radXMLSSD = new System.Windows.Forms.RadioButton();
            this.radXMLSml = new System.Windows.Forms.RadioButton();
            this.txtXmlDatabaseName = new System.Windows.Forms.TextBox();
            this.txtXmlTableName = new System.Windows.Forms.TextBox();
            this.lblXmlDatabaseName = new System.Windows.Forms.Label();
            this.lblXmlTableName = new System.Windows.Forms.Label();
            this.bftXML = new BFileType(this.components);
            this.hlpXml = new System.Windows.Forms.HelpProvider();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.brgXmlDateiType.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblXmlInfo
            // 
            this.lblXmlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblXmlInfo.Location = new System.Drawing.Point(36, 92);
            this.lblXmlInfo.Name = "lblXmlInfo";
            this.lblXmlInfo.Size = new System.Drawing.Size(594, 68);
            this.lblXmlInfo.TabIndex = 0;
            this.lblXmlInfo.Text = resources.GetString("lblXmlInfo.Text");
            // 
            // brgXmlDateiType
            // 
            this.brgXmlDateiType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brgXmlDateiType.AutoResizeChilds = false;
            this.brgXmlDateiType.Controls.Add(this.radXmlDTD);
            this.brgXmlDateiType.Controls.Add(this.radXMLSSD);
            this.brgXmlDateiType.Controls.Add(this.radXMLSml);
            this.brgXmlDateiType.Items = new System.Windows.Forms.RadioButton[] {
        this.radXmlDTD,
        this.radXMLSSD,
        this.radXMLSml};
            this.brgXmlDateiType.Location = new System.Drawing.Point(24, 217);
            this.brgXmlDateiType.Name = "brgXmlDateiType";
            this.brgXmlDateiType.Padding = new System.Windows.Forms.Padding(9);
            this.brgXmlDateiType.SelectedIndex = 0;
            this.brgXmlDateiType.Size = new System.Drawing.Size(618, 93);
            this.brgXmlDateiType.TabIndex = 5;
            this.brgXmlDateiType.TabStop = false;
            this.brgXmlDateiType.Text = "Dateityp";
            this.brgXmlDateiType.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.Item_Changed);
            // 
            // radXmlDTD
            // 
            this.radXmlDTD.AutoSize = true;
            this.radXmlDTD.Checked = true;
            this.hlpXml.SetHelpString(this.radXmlDTD, "Wählen Sie diesen Schalter um eine Datei mit DTD definition in der selben Datei zu" +
        " erzeugen.");
            this.radXmlDTD.Location = new System.Drawing.Point(12, 22);
            this.radXmlDTD.Name = "radXmlDTD";
            this.hlpXml.SetShowHelp(this.radXmlDTD, true);
            this.radXmlDTD.Size = new System.Drawing.Size(373, 17);
            this.radXmlDTD.TabIndex = 0;
            this.radXmlDTD.TabStop = true;
            this.radXmlDTD.Text = "Mit &DTD definition in der selben Datei, in der sich die XML Daten befinden";
            this.radXmlDTD.UseVisualStyleBackColor = true;
            // 
            // radXMLSSD
            // 
            this.radXMLSSD.AutoSize = true;
            this.hlpXml.SetHelpString(this.radXMLSSD, "Wählen Sie diesen Schalter um eine Datei mit XSD definition in selben Datei, mit " +
        "der relationalen Struktur als Inlineschema, zu erzeugen.");
            this.radXMLSSD.Location = new System.Drawing.Point(12, 45);
            this.radXMLSSD.Name = "radXMLSSD";
            this.hlpXml.SetShowHelp(this.radXMLSSD, true);
            this.radXMLSSD.Size = new System.Drawing.Size(394, 17);
            this.radXMLSSD.TabIndex = 1;
            this.radXMLSSD.Text = "Mit &XSD definition in selben Datei mit der relationalen Struktur als Inlineschema" +
    "";
            this.radXMLSSD.UseVisualStyleBackColor = true;
            // 
            // radXMLSml
            // 
            this.radXMLSml.AutoSize = true;
            this.hlpXml.SetHelpString(this.radXMLSml, "Wählen Sie diesen Schalter um nur XML Daten auszugeben.");
            this.radXMLSml.Location = new System.Drawing.Point(12, 68);
            this.radXMLSml.Name = "radXMLSml";
            this.hlpXml.SetShowHelp(this.radXMLSml, true);
            this.radXMLSml.Size = new System.Drawing.Size(116, 17);
            this.radXMLSml.TabIndex = 2;
            this.radXMLSml.Text = "&Nur die XML Daten";
            this.radXMLSml.UseVisualStyleBackColor = true;
            // 
            // txtXmlDatabaseName
            // 
            this.txtXmlDatabaseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpXml.SetHelpString(this.txtXmlDatabaseName, "Tragen Sie in diesem Feld einen Namen für die Datenbank ein.");
            this.txtXmlDatabaseName.Location = new System.Drawing.Point(128, 163);
            this.txtXmlDatabaseName.Name = "txtXmlDatabaseName";
            this.hlpXml.SetShowHelp(this.txtXmlDatabaseName, true);
            this.txtXmlDatabaseName.Size = new System.Drawing.Size(502, 20);
            this.txtXmlDatabaseName.TabIndex = 2;
            this.txtXmlDatabaseName.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtXmlTableName
            // 
            this.txtXmlTableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpXml.SetHelpString(this.txtXmlTableName, "Tragen Sie in diesem Feld einen Namen für die Tabelle ein.");
            this.txtXmlTableName.Location = new System.Drawing.Point(128, 189);
            this.txtXmlTableName.Name = "txtXmlTableName";
            this.hlpXml.SetShowHelp(this.txtXmlTableName, true);
            this.txtXmlTableName.Size = new System.Drawing.Size(502, 20);
            this.txtXmlTableName.TabIndex = 4;
            this.txtXmlTableName.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblXmlDatabaseName
            // 
            this.lblXmlDatabaseName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblXmlDatabaseName.AutoSize = true;
            this.lblXmlDatabaseName.Location = new System.Drawing.Point(33, 166);
            this.lblXmlDatabaseName.Name = "lblXmlDatabaseName";
            this.lblXmlDatabaseName.Size = new System.Drawing.Size(89, 13);
            this.lblXmlDatabaseName.TabIndex = 1;
            this.lblXmlDatabaseName.Text = "&Datenbankname:";
            // 
            // lblXmlTableName
            // 
            this.lblXmlTableName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblXmlTableName.AutoSize = true;
            this.lblXmlTableName.Location = new System.Drawing.Point(33, 192);
            this.lblXmlTableName.Name = "lblXmlTableName";
            this.lblXmlTableName.Size = new System.Drawing.Size(77, 13);
            this.lblXmlTableName.TabIndex = 3;
            this.lblXmlTableName.Text = "&Tabellenname:";
            // 
            // bftXML
            // 
            this.bftXML.Extensions = new string[] {
        "xml"};
            this.bftXML.Filter = "Extensible Markup Language";
            this.bftXML.Kind = "XML";
            this.bftXML.Symbol = ((System.Drawing.Image)(resources.GetObject("bftXML.Symbol")));
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "XML Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 14;
            this.usrHeader.Text = "XML Einstellungen";
            // 
            // OptionsXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.lblXmlInfo);
            this.Controls.Add(this.brgXmlDateiType);
            this.Controls.Add(this.txtXmlDatabaseName);
            this.Controls.Add(this.txtXmlTableName);
            this.Controls.Add(this.lblXmlDatabaseName);
            this.Controls.Add(this.lblXmlTableName);
            this.Name = "OptionsXML";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 325);
            this.brgXmlDateiType.ResumeLayout(false);
            this.brgXmlDateiType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblXmlInfo;
        private Toolbox.BRadioGroup brgXmlDateiType;
        private System.Windows.Forms.RadioButton radXmlDTD;
        private System.Windows.Forms.RadioButton radXMLSSD;
        private System.Windows.Forms.RadioButton radXMLSml;
        private System.Windows.Forms.TextBox txtXmlDatabaseName;
        private System.Windows.Forms.TextBox txtXmlTableName;
        private System.Windows.Forms.Label lblXmlDatabaseName;
        private System.Windows.Forms.Label lblXmlTableName;
        private BFileType bftXML;
        private System.Windows.Forms.HelpProvider hlpXml;
        private OptionsHeader usrHeader;

    }
}
