/*
 * A settings page for YAML output holding a title, an author and a flag for inserting the date
 * into the header. The constructor loads the three values from UserSettings, and each edit raises
 * ItemChanged with IsModified, which compares the trimmed control values with the stored ones.
 * SetProject fills an empty title or author, UpdateParam writes changes back, and GetConvertObject
 * packs the trimmed values into a YAML.ConvertParameter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Visual_Text_Converter
{
    public class OptionsYAML : OptionsBase, IOptions, IOptionsConvert
    {
        public event EventItemChangedHandler ItemChanged;

        /// <summary>
        /// Trimming means "Doc " against a stored "Doc" counts as unmodified.
        /// </summary>
        public bool IsModified => txtTitel.Text.Trim() != UserSettings.YamlTitle
                        || txtAuthor.Text.Trim() != UserSettings.YamlAuthor
                        || ckbUseDate.Checked != UserSettings.YamlUseDate;

        public OptionsYAML()
        {
            // Must run first, because it creates the controls and wires them to Item_Changed. The
            // assignments below then fire Item_Changed, but nothing is raised because ItemChanged
            // has no subscribers yet.
            InitializeComponent();
            //display
            txtTitel.Text = UserSettings.YamlTitle;
            txtAuthor.Text = UserSettings.YamlAuthor;
            ckbUseDate.Checked = UserSettings.YamlUseDate;
        }
        //event manager
        private void Item_Changed(object sender, EventArgs e)
        {
            //raise event
            ItemChanged?.Invoke(this, new EventItemChangedArgs(IsModified));
        }
        //interface
        public void SetProject(Project project)
        {
            // For an output file "out\report.yaml" an empty title becomes "report". Like the
            // author default, this fires Item_Changed and can make IsModified true.
            if (txtTitel.Text.Trim() == "") txtTitel.Text = System.IO.Path.GetFileNameWithoutExtension(project.OutputFile);
            if (txtAuthor.Text.Trim() == "") txtAuthor.Text = Environment.UserName;
        }
        public void UpdateParam()
        {
            // Trimmed values are stored, so after this IsModified is false until the next edit.
            if (txtTitel.Text.Trim() != UserSettings.YamlTitle) UserSettings.YamlTitle = txtTitel.Text.Trim();
            if (txtAuthor.Text.Trim() != UserSettings.YamlAuthor) UserSettings.YamlAuthor = txtAuthor.Text.Trim();
            if (ckbUseDate.Checked != UserSettings.YamlUseDate) UserSettings.YamlUseDate = ckbUseDate.Checked;
        }
        public object GetConvertObject() => new YAML.ConvertParameter(txtTitel.Text.Trim(), txtAuthor.Text.Trim(), ckbUseDate.Checked);

        #region ----- Designer
        private System.ComponentModel.IContainer components;
        private Visual_Text_Converter.BFileType bftYAML;
        private System.Windows.Forms.TextBox txtAuthor;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.HelpProvider hlpYAML;
        private System.Windows.Forms.TextBox txtTitel;
        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.CheckBox ckbUseDate;
        private Visual_Text_Converter.OptionsHeader usrHeader;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsYAML));
            this.bftYAML = new Visual_Text_Converter.BFileType(this.components);
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.hlpYAML = new System.Windows.Forms.HelpProvider();
            this.ckbUseDate = new System.Windows.Forms.CheckBox();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.lblTitel = new System.Windows.Forms.Label();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.SuspendLayout();
            // 
            // bftYAML
            // 
            this.bftYAML.Extensions = new string[] {
        "yaml"};
            this.bftYAML.Filter = "Yet Another Markup Language";
            this.bftYAML.Kind = "YAML";
            this.bftYAML.Symbol = ((System.Drawing.Image)(resources.GetObject("bftYAML.Symbol")));
            // 
            // txtAuthor
            // 
            this.txtAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtAuthor.Location = new System.Drawing.Point(84, 164);
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.Size = new System.Drawing.Size(541, 20);
            this.txtAuthor.TabIndex = 4;
            this.txtAuthor.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblAuthor
            // 
            this.lblAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Location = new System.Drawing.Point(29, 167);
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
            this.lblInfo.Size = new System.Drawing.Size(593, 43);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // ckbUseDate
            // 
            this.ckbUseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbUseDate.AutoSize = true;
            this.hlpYAML.SetHelpString(this.ckbUseDate, "Fügt das aktuelle Datum in die Kopfzeile ein.");
            this.ckbUseDate.Location = new System.Drawing.Point(32, 190);
            this.ckbUseDate.Name = "ckbUseDate";
            this.hlpYAML.SetShowHelp(this.ckbUseDate, true);
            this.ckbUseDate.Size = new System.Drawing.Size(158, 17);
            this.ckbUseDate.TabIndex = 5;
            this.ckbUseDate.Text = "Füge &Datum in Kopfzeile ein";
            this.ckbUseDate.UseVisualStyleBackColor = true;
            this.ckbUseDate.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtTitel
            // 
            this.txtTitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTitel.Location = new System.Drawing.Point(84, 138);
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.Size = new System.Drawing.Size(541, 20);
            this.txtTitel.TabIndex = 2;
            this.txtTitel.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblTitel
            // 
            this.lblTitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTitel.AutoSize = true;
            this.lblTitel.Location = new System.Drawing.Point(29, 141);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(30, 13);
            this.lblTitel.TabIndex = 1;
            this.lblTitel.Text = "&Titel:";
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "YAML Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 14;
            this.usrHeader.Text = "YAML Einstellungen";
            // 
            // OptionsYAML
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
            this.Name = "OptionsYAML";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 232);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
