namespace Visual_Text_Converter
{
    partial class ProjectDialog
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
            this.panProject = new System.Windows.Forms.Panel();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.ckbActivated = new System.Windows.Forms.CheckBox();
            this.cmbFileType = new System.Windows.Forms.ComboBox();
            this.lblFileType = new System.Windows.Forms.Label();
            this.btnOutputFile = new System.Windows.Forms.Button();
            this.txtOutputFile = new System.Windows.Forms.TextBox();
            this.lblOutputFile = new System.Windows.Forms.Label();
            this.btnInputFile = new System.Windows.Forms.Button();
            this.txtInputFile = new System.Windows.Forms.TextBox();
            this.lblInputFile = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnConvert = new Toolbox.BButton();
            this.btnOK = new Toolbox.BButton();
            this.btnCancel = new Toolbox.BButton();
            this.ofdInputFile = new System.Windows.Forms.OpenFileDialog();
            this.sfdOutputFile = new System.Windows.Forms.SaveFileDialog();
            this.hlpProject = new System.Windows.Forms.HelpProvider();
            this.panProject.SuspendLayout();
            this.SuspendLayout();
            // 
            // panProject
            // 
            this.panProject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panProject.BackColor = System.Drawing.SystemColors.Window;
            this.panProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panProject.Controls.Add(this.txtDescription);
            this.panProject.Controls.Add(this.lblDescription);
            this.panProject.Controls.Add(this.ckbActivated);
            this.panProject.Controls.Add(this.cmbFileType);
            this.panProject.Controls.Add(this.lblFileType);
            this.panProject.Controls.Add(this.btnOutputFile);
            this.panProject.Controls.Add(this.txtOutputFile);
            this.panProject.Controls.Add(this.lblOutputFile);
            this.panProject.Controls.Add(this.btnInputFile);
            this.panProject.Controls.Add(this.txtInputFile);
            this.panProject.Controls.Add(this.lblInputFile);
            this.panProject.Controls.Add(this.txtName);
            this.panProject.Controls.Add(this.lblName);
            this.panProject.Location = new System.Drawing.Point(12, 12);
            this.panProject.Name = "panProject";
            this.panProject.Padding = new System.Windows.Forms.Padding(9);
            this.panProject.Size = new System.Drawing.Size(456, 236);
            this.panProject.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.hlpProject.SetHelpString(this.txtDescription, "Tragen Sie in diesem Feld eine Beschreibung des Projekts ein.");
            this.txtDescription.Location = new System.Drawing.Point(110, 144);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.hlpProject.SetShowHelp(this.txtDescription, true);
            this.txtDescription.Size = new System.Drawing.Size(330, 76);
            this.txtDescription.TabIndex = 12;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 147);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(75, 13);
            this.lblDescription.TabIndex = 11;
            this.lblDescription.Text = "Beschrei&bung:";
            // 
            // ckbActivated
            // 
            this.ckbActivated.AutoSize = true;
            this.hlpProject.SetHelpString(this.ckbActivated, "Wählen Sie diesen Schalter, damit das Projekt beim Aufruf mit der Projektdatei konvertiert wird.");
            this.ckbActivated.Location = new System.Drawing.Point(110, 119);
            this.ckbActivated.Name = "ckbActivated";
            this.hlpProject.SetShowHelp(this.ckbActivated, true);
            this.ckbActivated.Size = new System.Drawing.Size(70, 17);
            this.ckbActivated.TabIndex = 10;
            this.ckbActivated.Text = "A&ktiviert";
            this.ckbActivated.UseVisualStyleBackColor = true;
            // 
            // cmbFileType
            // 
            this.cmbFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileType.FormattingEnabled = true;
            this.hlpProject.SetHelpString(this.cmbFileType, "Wählen Sie aus dieser Liste den Dateityp, in den die Eingabedatei konvertiert wird.");
            this.cmbFileType.Location = new System.Drawing.Point(110, 90);
            this.cmbFileType.MaxDropDownItems = 24;
            this.cmbFileType.Name = "cmbFileType";
            this.hlpProject.SetShowHelp(this.cmbFileType, true);
            this.cmbFileType.Size = new System.Drawing.Size(330, 21);
            this.cmbFileType.TabIndex = 9;
            this.cmbFileType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbFileType_DrawItem);
            // 
            // lblFileType
            // 
            this.lblFileType.AutoSize = true;
            this.lblFileType.Location = new System.Drawing.Point(12, 93);
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Size = new System.Drawing.Size(53, 13);
            this.lblFileType.TabIndex = 8;
            this.lblFileType.Text = "&Dateityp:";
            // 
            // btnOutputFile
            // 
            this.hlpProject.SetHelpString(this.btnOutputFile, "Wählen Sie diesen Schalter um die Ausgabedatei auszuwählen.");
            this.btnOutputFile.Location = new System.Drawing.Point(410, 63);
            this.btnOutputFile.Name = "btnOutputFile";
            this.hlpProject.SetShowHelp(this.btnOutputFile, true);
            this.btnOutputFile.Size = new System.Drawing.Size(30, 22);
            this.btnOutputFile.TabIndex = 7;
            this.btnOutputFile.Text = "…";
            this.btnOutputFile.UseVisualStyleBackColor = true;
            this.btnOutputFile.Click += new System.EventHandler(this.btnOutputFile_Click);
            // 
            // txtOutputFile
            // 
            this.hlpProject.SetHelpString(this.txtOutputFile, "Tragen Sie in diesem Feld den Namen der Datei ein, die erzeugt wird.");
            this.txtOutputFile.Location = new System.Drawing.Point(110, 64);
            this.txtOutputFile.Name = "txtOutputFile";
            this.hlpProject.SetShowHelp(this.txtOutputFile, true);
            this.txtOutputFile.Size = new System.Drawing.Size(294, 20);
            this.txtOutputFile.TabIndex = 6;
            // 
            // lblOutputFile
            // 
            this.lblOutputFile.AutoSize = true;
            this.lblOutputFile.Location = new System.Drawing.Point(12, 67);
            this.lblOutputFile.Name = "lblOutputFile";
            this.lblOutputFile.Size = new System.Drawing.Size(74, 13);
            this.lblOutputFile.TabIndex = 5;
            this.lblOutputFile.Text = "&Ausgabedatei:";
            // 
            // btnInputFile
            // 
            this.hlpProject.SetHelpString(this.btnInputFile, "Wählen Sie diesen Schalter um die Eingabedatei auszuwählen.");
            this.btnInputFile.Location = new System.Drawing.Point(410, 37);
            this.btnInputFile.Name = "btnInputFile";
            this.hlpProject.SetShowHelp(this.btnInputFile, true);
            this.btnInputFile.Size = new System.Drawing.Size(30, 22);
            this.btnInputFile.TabIndex = 4;
            this.btnInputFile.Text = "…";
            this.btnInputFile.UseVisualStyleBackColor = true;
            this.btnInputFile.Click += new System.EventHandler(this.btnInputFile_Click);
            // 
            // txtInputFile
            // 
            this.hlpProject.SetHelpString(this.txtInputFile, "Tragen Sie in diesem Feld den Namen der Textdatei ein, die konvertiert wird.");
            this.txtInputFile.Location = new System.Drawing.Point(110, 38);
            this.txtInputFile.Name = "txtInputFile";
            this.hlpProject.SetShowHelp(this.txtInputFile, true);
            this.txtInputFile.Size = new System.Drawing.Size(294, 20);
            this.txtInputFile.TabIndex = 3;
            this.txtInputFile.TextChanged += new System.EventHandler(this.txtInputFile_TextChanged);
            // 
            // lblInputFile
            // 
            this.lblInputFile.AutoSize = true;
            this.lblInputFile.Location = new System.Drawing.Point(12, 41);
            this.lblInputFile.Name = "lblInputFile";
            this.lblInputFile.Size = new System.Drawing.Size(71, 13);
            this.lblInputFile.TabIndex = 2;
            this.lblInputFile.Text = "&Eingabedatei:";
            // 
            // txtName
            // 
            this.hlpProject.SetHelpString(this.txtName, "Tragen Sie in diesem Feld den Namen des Projekts ein.");
            this.txtName.Location = new System.Drawing.Point(110, 12);
            this.txtName.Name = "txtName";
            this.hlpProject.SetShowHelp(this.txtName, true);
            this.txtName.Size = new System.Drawing.Size(330, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "&Name:";
            // 
            // btnConvert
            // 
            this.btnConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConvert.Enabled = false;
            this.hlpProject.SetHelpString(this.btnConvert, "Wählen Sie diesen Schalter um mit dem Assistenten festzulegen, wie die Eingabedatei aufgebaut ist.");
            this.btnConvert.Location = new System.Drawing.Point(12, 254);
            this.btnConvert.Name = "btnConvert";
            this.hlpProject.SetShowHelp(this.btnConvert, true);
            this.btnConvert.Size = new System.Drawing.Size(140, 25);
            this.btnConvert.TabIndex = 1;
            this.btnConvert.Text = "Eingabe be&schreiben…";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.hlpProject.SetHelpString(this.btnOK, "Wählen Sie diesen Schalter um alle vorgenommenen Änderungen zu speichern und den Dialog zu schließen.");
            this.btnOK.Location = new System.Drawing.Point(272, 254);
            this.btnOK.Name = "btnOK";
            this.hlpProject.SetShowHelp(this.btnOK, true);
            this.btnOK.Size = new System.Drawing.Size(95, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.hlpProject.SetHelpString(this.btnCancel, "Wählen Sie diesen Schalter um den Dialog zu schließen und die gemachten Änderungen zu verwerfen.");
            this.btnCancel.Location = new System.Drawing.Point(373, 254);
            this.btnCancel.Name = "btnCancel";
            this.hlpProject.SetShowHelp(this.btnCancel, true);
            this.btnCancel.Size = new System.Drawing.Size(95, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ofdInputFile
            // 
            this.ofdInputFile.Filter = "Textdateien (*.txt;*.csv;*.prn)|*.txt;*.csv;*.prn|Alle Dateien (*.*)|*.*";
            this.ofdInputFile.Title = "Eingabedatei auswählen";
            // 
            // sfdOutputFile
            // 
            this.sfdOutputFile.Title = "Ausgabedatei auswählen";
            // 
            // ProjectDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 291);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panProject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Projekt";
            this.panProject.ResumeLayout(false);
            this.panProject.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panProject;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblInputFile;
        private System.Windows.Forms.TextBox txtInputFile;
        private System.Windows.Forms.Button btnInputFile;
        private System.Windows.Forms.Label lblOutputFile;
        private System.Windows.Forms.TextBox txtOutputFile;
        private System.Windows.Forms.Button btnOutputFile;
        private System.Windows.Forms.Label lblFileType;
        private System.Windows.Forms.ComboBox cmbFileType;
        private System.Windows.Forms.CheckBox ckbActivated;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private Toolbox.BButton btnConvert;
        private Toolbox.BButton btnOK;
        private Toolbox.BButton btnCancel;
        private System.Windows.Forms.OpenFileDialog ofdInputFile;
        private System.Windows.Forms.SaveFileDialog sfdOutputFile;
        private System.Windows.Forms.HelpProvider hlpProject;
    }
}
