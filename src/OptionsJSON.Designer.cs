using Toolbox;
namespace Visual_Text_Converter
{
    using System;

    partial class OptionsJSON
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsJSON));
            this.bftJSON = new BFileType(this.components);
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.hlpJSON = new System.Windows.Forms.HelpProvider();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.ckbUseDate = new System.Windows.Forms.CheckBox();
            this.lblTitel = new System.Windows.Forms.Label();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.SuspendLayout();
            // 
            // bftJSON
            // 
            this.bftJSON.Extensions = new string[] {
        "json"};
            this.bftJSON.Filter = "JavaScript Object Notation";
            this.bftJSON.Kind = "JSON";
            this.bftJSON.Symbol = ((System.Drawing.Image)(resources.GetObject("bftJSON.Symbol")));
            // 
            // txtAuthor
            // 
            this.txtAuthor.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.hlpJSON.SetHelpString(this.txtAuthor, "Tragen Sie in diesem Feld den Autor ein.");
            this.txtAuthor.Location = new System.Drawing.Point(84, 162);
            this.txtAuthor.Name = "txtAuthor";
            this.hlpJSON.SetShowHelp(this.txtAuthor, true);
            this.txtAuthor.Size = new System.Drawing.Size(549, 20);
            this.txtAuthor.TabIndex = 4;
            this.txtAuthor.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblAuthor
            // 
            this.lblAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Location = new System.Drawing.Point(29, 165);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(35, 13);
            this.lblAuthor.TabIndex = 3;
            this.lblAuthor.Text = "&Autor:";
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(32, 92);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(601, 41);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // txtTitel
            // 
            this.txtTitel.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.hlpJSON.SetHelpString(this.txtTitel, "Tragen Sie in diesem Feld einen beliebigen Titel ein.");
            this.txtTitel.Location = new System.Drawing.Point(84, 136);
            this.txtTitel.Name = "txtTitel";
            this.hlpJSON.SetShowHelp(this.txtTitel, true);
            this.txtTitel.Size = new System.Drawing.Size(549, 20);
            this.txtTitel.TabIndex = 2;
            this.txtTitel.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbUseDate
            // 
            this.ckbUseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbUseDate.AutoSize = true;
            this.hlpJSON.SetHelpString(this.ckbUseDate, "Wählen Sie diesen Schalter um das aktuelle Datum in die Kopfzeile einzutragen.");
            this.ckbUseDate.Location = new System.Drawing.Point(32, 188);
            this.ckbUseDate.Name = "ckbUseDate";
            this.hlpJSON.SetShowHelp(this.ckbUseDate, true);
            this.ckbUseDate.Size = new System.Drawing.Size(158, 17);
            this.ckbUseDate.TabIndex = 5;
            this.ckbUseDate.Text = "&Datum in Kopfzeile einfügen";
            this.ckbUseDate.UseVisualStyleBackColor = true;
            this.ckbUseDate.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblTitel
            // 
            this.lblTitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTitel.AutoSize = true;
            this.lblTitel.Location = new System.Drawing.Point(29, 139);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(30, 13);
            this.lblTitel.TabIndex = 1;
            this.lblTitel.Text = "&Titel:";
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "JSON Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 8;
            this.usrHeader.Text = "JSON Einstellungen";
            // 
            // OptionsJSON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.ckbUseDate);
            this.Controls.Add(this.txtTitel);
            this.Controls.Add(this.lblTitel);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtAuthor);
            this.Controls.Add(this.lblAuthor);
            this.Name = "OptionsJSON";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 220);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BFileType bftJSON;
        private System.Windows.Forms.TextBox txtAuthor;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.HelpProvider hlpJSON;
        private System.Windows.Forms.TextBox txtTitel;
        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.CheckBox ckbUseDate;
        private OptionsHeader usrHeader;
	}
}
