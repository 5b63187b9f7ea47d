namespace Visual_Text_Converter
{
    partial class OptionsHTML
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
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsHTML));
            this.txtHtmlTitle = new System.Windows.Forms.TextBox();
            this.txtHtmlEmail = new System.Windows.Forms.TextBox();
            this.lblHtmlTitle = new System.Windows.Forms.Label();
            this.lblHtmlEmail = new System.Windows.Forms.Label();
            this.lblHtmlHeader = new System.Windows.Forms.Label();
            this.txtHtmlAuthor = new System.Windows.Forms.TextBox();
            this.txtHtmlHeader = new System.Windows.Forms.TextBox();
            this.lblHtmlAuthor = new System.Windows.Forms.Label();
            this.lblHtmlDescription = new System.Windows.Forms.Label();
            this.txtHtmlDate = new System.Windows.Forms.TextBox();
            this.txtHtmlDescription = new System.Windows.Forms.TextBox();
            this.lblHtmlDate = new System.Windows.Forms.Label();
            this.ckbHtmlHeaderLine = new System.Windows.Forms.CheckBox();
            this.ckbHtmlFooterLine = new System.Windows.Forms.CheckBox();
            this.lblHtmlTableInserted = new System.Windows.Forms.Label();
            this.bftHTML = new Visual_Text_Converter.BFileType(this.components);
            this.hlpHtml = new System.Windows.Forms.HelpProvider();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.SuspendLayout();
            // 
            // txtHtmlTitle
            // 
            this.txtHtmlTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpHtml.SetHelpString(this.txtHtmlTitle, "Tragen Sie in diesem Feld den Titel der Html Datei ein.");
            this.txtHtmlTitle.Location = new System.Drawing.Point(110, 95);
            this.txtHtmlTitle.Name = "txtHtmlTitle";
            this.hlpHtml.SetShowHelp(this.txtHtmlTitle, true);
            this.txtHtmlTitle.Size = new System.Drawing.Size(532, 20);
            this.txtHtmlTitle.TabIndex = 1;
            this.txtHtmlTitle.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtHtmlEmail
            // 
            this.txtHtmlEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpHtml.SetHelpString(this.txtHtmlEmail, "Tragen Sie in diesem Feld einen Emaillink ein.");
            this.txtHtmlEmail.Location = new System.Drawing.Point(110, 358);
            this.txtHtmlEmail.Name = "txtHtmlEmail";
            this.hlpHtml.SetShowHelp(this.txtHtmlEmail, true);
            this.txtHtmlEmail.Size = new System.Drawing.Size(532, 20);
            this.txtHtmlEmail.TabIndex = 14;
            this.txtHtmlEmail.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblHtmlTitle
            // 
            this.lblHtmlTitle.AutoSize = true;
            this.lblHtmlTitle.Location = new System.Drawing.Point(29, 98);
            this.lblHtmlTitle.Name = "lblHtmlTitle";
            this.lblHtmlTitle.Size = new System.Drawing.Size(30, 13);
            this.lblHtmlTitle.TabIndex = 0;
            this.lblHtmlTitle.Text = "&Titel:";
            // 
            // lblHtmlEmail
            // 
            this.lblHtmlEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHtmlEmail.AutoSize = true;
            this.lblHtmlEmail.Location = new System.Drawing.Point(30, 361);
            this.lblHtmlEmail.Name = "lblHtmlEmail";
            this.lblHtmlEmail.Size = new System.Drawing.Size(51, 13);
            this.lblHtmlEmail.TabIndex = 13;
            this.lblHtmlEmail.Text = "&Emaillink:";
            // 
            // lblHtmlHeader
            // 
            this.lblHtmlHeader.AutoSize = true;
            this.lblHtmlHeader.Location = new System.Drawing.Point(29, 122);
            this.lblHtmlHeader.Name = "lblHtmlHeader";
            this.lblHtmlHeader.Size = new System.Drawing.Size(53, 13);
            this.lblHtmlHeader.TabIndex = 2;
            this.lblHtmlHeader.Text = "&Kopfzeile:";
            // 
            // txtHtmlAuthor
            // 
            this.txtHtmlAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpHtml.SetHelpString(this.txtHtmlAuthor, "Tragen Sie in diesem Feld den Autor ein.");
            this.txtHtmlAuthor.Location = new System.Drawing.Point(110, 332);
            this.txtHtmlAuthor.Name = "txtHtmlAuthor";
            this.hlpHtml.SetShowHelp(this.txtHtmlAuthor, true);
            this.txtHtmlAuthor.Size = new System.Drawing.Size(532, 20);
            this.txtHtmlAuthor.TabIndex = 12;
            this.txtHtmlAuthor.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtHtmlHeader
            // 
            this.txtHtmlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpHtml.SetHelpString(this.txtHtmlHeader, "Tragen Sie in diesem Feld eine Kopfzeile ein.");
            this.txtHtmlHeader.Location = new System.Drawing.Point(110, 119);
            this.txtHtmlHeader.Name = "txtHtmlHeader";
            this.hlpHtml.SetShowHelp(this.txtHtmlHeader, true);
            this.txtHtmlHeader.Size = new System.Drawing.Size(532, 20);
            this.txtHtmlHeader.TabIndex = 3;
            this.txtHtmlHeader.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblHtmlAuthor
            // 
            this.lblHtmlAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHtmlAuthor.AutoSize = true;
            this.lblHtmlAuthor.Location = new System.Drawing.Point(30, 335);
            this.lblHtmlAuthor.Name = "lblHtmlAuthor";
            this.lblHtmlAuthor.Size = new System.Drawing.Size(35, 13);
            this.lblHtmlAuthor.TabIndex = 11;
            this.lblHtmlAuthor.Text = "&Autor:";
            // 
            // lblHtmlDescription
            // 
            this.lblHtmlDescription.AutoSize = true;
            this.lblHtmlDescription.Location = new System.Drawing.Point(29, 148);
            this.lblHtmlDescription.Name = "lblHtmlDescription";
            this.lblHtmlDescription.Size = new System.Drawing.Size(75, 13);
            this.lblHtmlDescription.TabIndex = 4;
            this.lblHtmlDescription.Text = "&Beschreibung:";
            // 
            // txtHtmlDate
            // 
            this.txtHtmlDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpHtml.SetHelpString(this.txtHtmlDate, "Tragen Sie in diesem Feld ein Datum ein. Wenn sie den Platzhalter &DATUM verwenden" +
                    ", wird das aktuelle Datum eingetragen.");
            this.txtHtmlDate.Location = new System.Drawing.Point(110, 306);
            this.txtHtmlDate.Name = "txtHtmlDate";
            this.hlpHtml.SetShowHelp(this.txtHtmlDate, true);
            this.txtHtmlDate.Size = new System.Drawing.Size(532, 20);
            this.txtHtmlDate.TabIndex = 10;
            this.txtHtmlDate.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtHtmlDescription
            // 
            this.txtHtmlDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpHtml.SetHelpString(this.txtHtmlDescription, "Tragen Sie in diesem Feld eine Beschreibung ein.");
            this.txtHtmlDescription.Location = new System.Drawing.Point(110, 145);
            this.txtHtmlDescription.Multiline = true;
            this.txtHtmlDescription.Name = "txtHtmlDescription";
            this.hlpHtml.SetShowHelp(this.txtHtmlDescription, true);
            this.txtHtmlDescription.Size = new System.Drawing.Size(532, 82);
            this.txtHtmlDescription.TabIndex = 5;
            this.txtHtmlDescription.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblHtmlDate
            // 
            this.lblHtmlDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHtmlDate.AutoSize = true;
            this.lblHtmlDate.Location = new System.Drawing.Point(30, 309);
            this.lblHtmlDate.Name = "lblHtmlDate";
            this.lblHtmlDate.Size = new System.Drawing.Size(41, 13);
            this.lblHtmlDate.TabIndex = 9;
            this.lblHtmlDate.Text = "&Datum:";
            // 
            // ckbHtmlHeaderLine
            // 
            this.ckbHtmlHeaderLine.AutoSize = true;
            this.hlpHtml.SetHelpString(this.ckbHtmlHeaderLine, "Wählen Sie diesen Schalter um eine horizontale Linie nach der Kopfzeile einzufüge" +
                    "n.");
            this.ckbHtmlHeaderLine.Location = new System.Drawing.Point(32, 233);
            this.ckbHtmlHeaderLine.Name = "ckbHtmlHeaderLine";
            this.hlpHtml.SetShowHelp(this.ckbHtmlHeaderLine, true);
            this.ckbHtmlHeaderLine.Size = new System.Drawing.Size(239, 17);
            this.ckbHtmlHeaderLine.TabIndex = 6;
            this.ckbHtmlHeaderLine.Text = "Horizontale Linie &nach der Kopfzeile einfügen";
            this.ckbHtmlHeaderLine.UseVisualStyleBackColor = true;
            this.ckbHtmlHeaderLine.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbHtmlFooterLine
            // 
            this.ckbHtmlFooterLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbHtmlFooterLine.AutoSize = true;
            this.hlpHtml.SetHelpString(this.ckbHtmlFooterLine, "Wählen Sie diesen Schalter um eine horizontale Linie vor der Fußzeile einzufügen.");
            this.ckbHtmlFooterLine.Location = new System.Drawing.Point(32, 283);
            this.ckbHtmlFooterLine.Name = "ckbHtmlFooterLine";
            this.hlpHtml.SetShowHelp(this.ckbHtmlFooterLine, true);
            this.ckbHtmlFooterLine.Size = new System.Drawing.Size(226, 17);
            this.ckbHtmlFooterLine.TabIndex = 8;
            this.ckbHtmlFooterLine.Text = "Horizontale Linie &vor der Fußzeile einfügen";
            this.ckbHtmlFooterLine.UseVisualStyleBackColor = true;
            this.ckbHtmlFooterLine.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblHtmlTableInserted
            // 
            this.lblHtmlTableInserted.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHtmlTableInserted.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblHtmlTableInserted.Location = new System.Drawing.Point(30, 253);
            this.lblHtmlTableInserted.Name = "lblHtmlTableInserted";
            this.lblHtmlTableInserted.Size = new System.Drawing.Size(612, 27);
            this.lblHtmlTableInserted.TabIndex = 7;
            this.lblHtmlTableInserted.Text = "An dieser Stelle wird die Tabelle eingefügt.";
            this.lblHtmlTableInserted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bftHTML
            // 
            this.bftHTML.Extensions = new string[] {
        "htm",
        "html"};
            this.bftHTML.Filter = "Webseite";
            this.bftHTML.Kind = "HTML";
            this.bftHTML.Symbol = ((System.Drawing.Image)(resources.GetObject("bftHTML.Symbol")));
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "HTML Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 15;
            this.usrHeader.Text = "HTML Einstellungen";
            // 
            // OptionsHTML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.txtHtmlTitle);
            this.Controls.Add(this.txtHtmlEmail);
            this.Controls.Add(this.lblHtmlTitle);
            this.Controls.Add(this.lblHtmlEmail);
            this.Controls.Add(this.lblHtmlHeader);
            this.Controls.Add(this.txtHtmlAuthor);
            this.Controls.Add(this.txtHtmlHeader);
            this.Controls.Add(this.lblHtmlAuthor);
            this.Controls.Add(this.lblHtmlDescription);
            this.Controls.Add(this.txtHtmlDate);
            this.Controls.Add(this.txtHtmlDescription);
            this.Controls.Add(this.lblHtmlDate);
            this.Controls.Add(this.ckbHtmlHeaderLine);
            this.Controls.Add(this.ckbHtmlFooterLine);
            this.Controls.Add(this.lblHtmlTableInserted);
            this.Name = "OptionsHTML";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 393);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHtmlTitle;
        private System.Windows.Forms.TextBox txtHtmlEmail;
        private System.Windows.Forms.Label lblHtmlTitle;
        private System.Windows.Forms.Label lblHtmlEmail;
        private System.Windows.Forms.Label lblHtmlHeader;
        private System.Windows.Forms.TextBox txtHtmlAuthor;
        private System.Windows.Forms.TextBox txtHtmlHeader;
        private System.Windows.Forms.Label lblHtmlAuthor;
        private System.Windows.Forms.Label lblHtmlDescription;
        private System.Windows.Forms.TextBox txtHtmlDate;
        private System.Windows.Forms.TextBox txtHtmlDescription;
        private System.Windows.Forms.Label lblHtmlDate;
        private System.Windows.Forms.CheckBox ckbHtmlHeaderLine;
        private System.Windows.Forms.CheckBox ckbHtmlFooterLine;
        private System.Windows.Forms.Label lblHtmlTableInserted;
        private BFileType bftHTML;
        private System.Windows.Forms.HelpProvider hlpHtml;
        private OptionsHeader usrHeader;
    }
}
