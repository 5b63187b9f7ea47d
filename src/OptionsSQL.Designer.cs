namespace Visual_Text_Converter
{
    partial class OptionsSQL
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsSQL));
            this.bftSQL = new BFileType(this.components);
            this.txtTableName = new System.Windows.Forms.TextBox();
            this.lblTableName = new System.Windows.Forms.Label();
            this.lblDatabaseType = new System.Windows.Forms.Label();
            this.cmbDatabaseType = new BComboBox();
            this.ckbDropTable = new System.Windows.Forms.CheckBox();
            this.ckbCreateTable = new System.Windows.Forms.CheckBox();
            this.grbSqlSettings = new System.Windows.Forms.GroupBox();
            this.hlpSql = new System.Windows.Forms.HelpProvider();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.grbSqlSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // bftSQL
            // 
            this.bftSQL.Extensions = new string[] {
        "sql"};
            this.bftSQL.Filter = "Structured Query Language";
            this.bftSQL.Kind = "SQL";
            this.bftSQL.Symbol = ((System.Drawing.Image)(resources.GetObject("bftSQL.Symbol")));
            // 
            // txtTableName
            // 
            this.txtTableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpSql.SetHelpString(this.txtTableName, "Tragen Sie in dieses Feld einen Tabellennamen ein.");
            this.txtTableName.Location = new System.Drawing.Point(98, 25);
            this.txtTableName.Name = "txtTableName";
            this.hlpSql.SetShowHelp(this.txtTableName, true);
            this.txtTableName.Size = new System.Drawing.Size(508, 20);
            this.txtTableName.TabIndex = 1;
            this.txtTableName.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblTableName
            // 
            this.lblTableName.AutoSize = true;
            this.lblTableName.Location = new System.Drawing.Point(15, 28);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(77, 13);
            this.lblTableName.TabIndex = 0;
            this.lblTableName.Text = "&Tabellenname:";
            // 
            // lblDatabaseType
            // 
            this.lblDatabaseType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDatabaseType.AutoSize = true;
            this.lblDatabaseType.Location = new System.Drawing.Point(200, 53);
            this.lblDatabaseType.Name = "lblDatabaseType";
            this.lblDatabaseType.Size = new System.Drawing.Size(74, 13);
            this.lblDatabaseType.TabIndex = 0;
            this.lblDatabaseType.Text = "Datanbanktyp";
            // 
            // cmbDatabaseType
            // 
            this.cmbDatabaseType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDatabaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDatabaseType.FormattingEnabled = true;
            this.hlpSql.SetHelpString(this.cmbDatabaseType, "Wählen Sie aus der Liste Den Datenbanktyp aus.");
            this.cmbDatabaseType.Location = new System.Drawing.Point(290, 49);
            this.cmbDatabaseType.Name = "cmbDatabaseType";
            this.hlpSql.SetShowHelp(this.cmbDatabaseType, true);
            this.cmbDatabaseType.Size = new System.Drawing.Size(316, 21);
            this.cmbDatabaseType.TabIndex = 1;
            this.cmbDatabaseType.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbDropTable
            // 
            this.ckbDropTable.AutoSize = true;
            this.hlpSql.SetHelpString(this.ckbDropTable, "Wählen Sie diesen Schalter um die Tabelle vorher zu löschen.");
            this.ckbDropTable.Location = new System.Drawing.Point(98, 51);
            this.ckbDropTable.Name = "ckbDropTable";
            this.hlpSql.SetShowHelp(this.ckbDropTable, true);
            this.ckbDropTable.Size = new System.Drawing.Size(79, 17);
            this.ckbDropTable.TabIndex = 2;
            this.ckbDropTable.Text = "Drop Table";
            this.ckbDropTable.UseVisualStyleBackColor = true;
            this.ckbDropTable.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbCreateTable
            // 
            this.ckbCreateTable.AutoSize = true;
            this.hlpSql.SetHelpString(this.ckbCreateTable, "Wählen Sie diesen Schalter um die Tabelle vorher neu zu erzeugen.");
            this.ckbCreateTable.Location = new System.Drawing.Point(98, 74);
            this.ckbCreateTable.Name = "ckbCreateTable";
            this.hlpSql.SetShowHelp(this.ckbCreateTable, true);
            this.ckbCreateTable.Size = new System.Drawing.Size(87, 17);
            this.ckbCreateTable.TabIndex = 3;
            this.ckbCreateTable.Text = "Create Table";
            this.ckbCreateTable.UseVisualStyleBackColor = true;
            this.ckbCreateTable.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // grbSqlSettings
            // 
            this.grbSqlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grbSqlSettings.Controls.Add(this.txtTableName);
            this.grbSqlSettings.Controls.Add(this.ckbCreateTable);
            this.grbSqlSettings.Controls.Add(this.ckbDropTable);
            this.grbSqlSettings.Controls.Add(this.lblTableName);
            this.grbSqlSettings.Location = new System.Drawing.Point(24, 95);
            this.grbSqlSettings.Name = "grbSqlSettings";
            this.grbSqlSettings.Padding = new System.Windows.Forms.Padding(9);
            this.grbSqlSettings.Size = new System.Drawing.Size(618, 96);
            this.grbSqlSettings.TabIndex = 2;
            this.grbSqlSettings.TabStop = false;
            this.grbSqlSettings.Text = "Settings";
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "SQL Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 14;
            this.usrHeader.Text = "SQL Einstellungen";
            // 
            // OptionsSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.grbSqlSettings);
            this.grbSqlSettings.Controls.Add(this.cmbDatabaseType);
            this.grbSqlSettings.Controls.Add(this.lblDatabaseType);
            this.Name = "OptionsSQL";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 206);
            this.grbSqlSettings.ResumeLayout(false);
            this.grbSqlSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BFileType bftSQL;
        private System.Windows.Forms.TextBox txtTableName;
        private System.Windows.Forms.Label lblTableName;
        private System.Windows.Forms.Label lblDatabaseType;
        private BComboBox cmbDatabaseType;
        private System.Windows.Forms.CheckBox ckbDropTable;
        private System.Windows.Forms.CheckBox ckbCreateTable;
        private System.Windows.Forms.GroupBox grbSqlSettings;
        private System.Windows.Forms.HelpProvider hlpSql;
        private OptionsHeader usrHeader;

    }
}
