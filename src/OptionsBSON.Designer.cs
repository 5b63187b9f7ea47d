namespace Visual_Text_Converter
{
    partial class OptionsBSON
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsBSON));
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.hlpBSON = new System.Windows.Forms.HelpProvider();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.ckbUseDate = new System.Windows.Forms.CheckBox();
            this.lblTitel = new System.Windows.Forms.Label();
            this.usrHeader = new OptionsHeader();
            this.bftBSON = new BFileType(this.components);
            this.SuspendLayout();
            // 
            // txtAuthor
            // 
            this.txtAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpBSON.SetHelpString(this.txtAuthor, "Tragen Sie in diesem Feld den Autor ein.");
            this.txtAuthor.Location = new System.Drawing.Point(84, 151);
            this.txtAuthor.Name = "txtAuthor";
            this.hlpBSON.SetShowHelp(this.txtAuthor, true);
            this.txtAuthor.Size = new System.Drawing.Size(558, 20);
            this.txtAuthor.TabIndex = 4;
            this.txtAuthor.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblAuthor
            // 
            this.lblAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Location = new System.Drawing.Point(32, 154);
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
            this.lblInfo.Size = new System.Drawing.Size(610, 30);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "BSON ist der Name für 'Binary JSON' und ist ein Datenaustauschformat, daß für die Darstellung einfacher Datenstrukturen und assoziativer Arrays abgeleitet ist.";
            // 
            // txtTitel
            // 
            this.txtTitel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpBSON.SetHelpString(this.txtTitel, "Tragen Sie in diesem Feld einen beliebigen Titel ein.");
            this.txtTitel.Location = new System.Drawing.Point(84, 125);
            this.txtTitel.Name = "txtTitel";
            this.hlpBSON.SetShowHelp(this.txtTitel, true);
            this.txtTitel.Size = new System.Drawing.Size(558, 20);
            this.txtTitel.TabIndex = 2;
            this.txtTitel.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbUseDate
            // 
            this.ckbUseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbUseDate.AutoSize = true;
            this.hlpBSON.SetHelpString(this.ckbUseDate, "Wählen Sie diesen Schalter um das aktuelle Datum in die Kopfzeile einzutragen.");
            this.ckbUseDate.Location = new System.Drawing.Point(32, 177);
            this.ckbUseDate.Name = "ckbUseDate";
            this.hlpBSON.SetShowHelp(this.ckbUseDate, true);
            this.ckbUseDate.Size = new System.Drawing.Size(158, 17);
            this.ckbUseDate.TabIndex = 5;
            this.ckbUseDate.Text = "Füge &Datum in Kopfzeile ein";
            this.ckbUseDate.UseVisualStyleBackColor = true;
            this.ckbUseDate.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblTitel
            // 
            this.lblTitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTitel.AutoSize = true;
            this.lblTitel.Location = new System.Drawing.Point(32, 128);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(30, 13);
            this.lblTitel.TabIndex = 1;
            this.lblTitel.Text = "&Titel:";
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "BSON Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 6;
            this.usrHeader.Text = "BSON Einstellungen";
            // 
            // bftBSON
            // 
            this.bftBSON.Extensions = new string[] {
        "bson"};
            this.bftBSON.Filter = "Binary JSON";
            this.bftBSON.Kind = "BSON";
            this.bftBSON.Symbol = ((System.Drawing.Image)(resources.GetObject("bftBSON.Symbol")));
            // 
            // OptionsBSON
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
            this.Name = "OptionsBSON";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 209);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BFileType bftBSON;
        private System.Windows.Forms.TextBox txtAuthor;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.HelpProvider hlpBSON;
        private System.Windows.Forms.TextBox txtTitel;
        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.CheckBox ckbUseDate;
        private OptionsHeader usrHeader;
    }
}
