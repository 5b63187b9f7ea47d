/*
 * Settings panel for the PDB converter that edits a table name, a code page chosen with two radio
 * buttons, and a creator code. The constructor loads the values from UserSettings, and every
 * control change raises ItemChanged with IsModified. UpdateParam saves only the values that
 * differ, and GetConvertObject builds a PDB.ConvertParameter from the controls. Wherever the
 * creator is compared, stored or passed on, it is trimmed and right-padded with '\0' to four
 * characters.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Drawing;

namespace Visual_Text_Converter
{
    public class OptionsPDB: OptionsBase, IOptions, IOptionsConvert
    //-----------------------
    {
        public event EventItemChangedHandler ItemChanged;


        /// <summary>
        /// Ruft den geänderten Zustand des Steuerelements ab.
        /// </summary>
        public bool IsModified
        {
            get
            {
                // Any state with radAnsi unchecked counts as OEM. The creator "AB" becomes
                // "AB\0\0" before the comparison, matching the padded form that UserSettings
                // receives.
                return (txtTableName.Text.Trim() != UserSettings.PdbTableName) ||

                       ((radAnsi.Checked ? CodePageType.Ansi : CodePageType.OEM) != UserSettings.PdbCodePage) ||

                       (txtCreator.Text.Trim().PadRight(4, '\0') != UserSettings.PdbCreator);
            }
        }



        //==========
        protected override void Dispose(Boolean disposing)
        //==========
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        public OptionsPDB()
        //-------------
        {
            InitializeComponent();
            txtTableName.Text = UserSettings.PdbTableName;
            // If the stored code page is neither value, both buttons stay unchecked, and the rest
            // of the class then reads the selection as OEM.
            radAnsi.Checked = (UserSettings.PdbCodePage == CodePageType.Ansi);
            radOEM.Checked = (UserSettings.PdbCodePage == CodePageType.OEM);
            txtCreator.Text = UserSettings.PdbCreator;
        }


        //==========
        void Item_Changed(object sender, EventArgs e)
        //==========
        {
            // Switching the code page changes both radio buttons, so this runs once for each and
            // ItemChanged is raised twice.
            if (ItemChanged != null) { ItemChanged(this, new EventItemChangedArgs(IsModified)); }
        }



        public void UpdateParam()
        //-----------------------
        {
            if (txtTableName.Text.Trim() != UserSettings.PdbTableName)
            {
                UserSettings.PdbTableName = txtTableName.Text.Trim();
            }


            if ((radAnsi.Checked ? CodePageType.Ansi : CodePageType.OEM) != UserSettings.PdbCodePage)
            {
                UserSettings.PdbCodePage = (radAnsi.Checked ? CodePageType.Ansi : CodePageType.OEM);
            }


            if (txtCreator.Text.Trim().PadRight(4, '\0') != UserSettings.PdbCreator)
            {
                // Padding keeps the stored creator four characters long, so an empty field stores
                // four '\0' characters.
                UserSettings.PdbCreator = txtCreator.Text.Trim().PadRight(4, '\0');
            }
        }


        public object GetConvertObject()
        //-----------
        {
            return new PDB.ConvertParameter(txtTableName.Text.Trim(), (radAnsi.Checked ? CodePageType.Ansi : CodePageType.OEM), txtCreator.Text.Trim().PadRight(4, '\0'));
        }

        public void SetProject(Project project)
        //-----------------------
        {
            // A blank table name defaults to the output file name without its extension, while
            // typed or stored names are kept.
            if (txtTableName.Text.Trim() == "")
            {
                txtTableName.Text = Path.GetFileNameWithoutExtension(project.OutputFile);
            }
        }


        private System.ComponentModel.IContainer components = null;
        private BFileType bftPDB;
        private TextBox txtTableName;
        private Label lblTableName;
        private Label lblPdbInfo;
        private HelpProvider hlpPdb;
        private GroupBox grbCodePage;
        private RadioButton radOEM;
        private RadioButton radAnsi;
        private TextBox txtCreator;
        private Label lblCreator;
        private OptionsHeader usrHeader;


        //==========
        private void InitializeComponent()
        //==========
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsPDB));
            this.bftPDB = new BFileType(this.components);
            this.txtTableName = new TextBox();
            this.lblTableName = new Label();
            this.lblPdbInfo = new Label();
            this.hlpPdb = new HelpProvider();
            this.txtCreator = new TextBox();
            this.grbCodePage = new GroupBox();
            this.radOEM = new RadioButton();
            this.radAnsi = new RadioButton();
            this.lblCreator = new Label();
            this.usrHeader = new OptionsHeader();
            this.grbCodePage.SuspendLayout();
            this.SuspendLayout();
            //
            // bftPDB
            //
            this.bftPDB.Extensions = new string[] { "pdb" };
            this.bftPDB.Filter = "Palm Datenbankformat";
            this.bftPDB.Kind = "PDB";
            this.bftPDB.Symbol = (Image)resources.GetObject("bftPDB.Symbol");
            //
            // txtTableName
            //
            this.txtTableName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hlpPdb.SetHelpString(this.txtTableName, "Tragen Sie in diesem Feld einen beliebigen Tabellenname ein.");
            this.txtTableName.Location = new Point(116, 204);
            this.txtTableName.Name = "txtTableName";
            this.hlpPdb.SetShowHelp(this.txtTableName, true);
            this.txtTableName.Size = new Size(526, 20);
            this.txtTableName.TabIndex = 8;
            this.txtTableName.TextChanged += new EventHandler(this.Item_Changed);
            //
            // lblTableName
            //
            this.lblTableName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTableName.AutoSize = true;
            this.lblTableName.Location = new Point(33, 207);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new Size(77, 13);
            this.lblTableName.TabIndex = 7;
            this.lblTableName.Text = "&Tabellenname:";
            //
            // lblPdbInfo
            //
            this.lblPdbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblPdbInfo.Location = new Point(15, 92);
            this.lblPdbInfo.Name = "lblPdbInfo";
            this.lblPdbInfo.Size = new Size(627, 0);
            this.lblPdbInfo.TabIndex = 9;
            this.lblPdbInfo.Text = "PDB ist ein Containerformat für eine Dokumentdatenbank für Palm OS, Garnet OS and Access Linux Platform.";
            //
            // txtCreator
            //
            this.txtCreator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.hlpPdb.SetHelpString(this.txtCreator, "Tragen Sie in diesem Feld einen beliebigen Tabellenname ein.");
            this.txtCreator.Location = new Point(116, 178);
            this.txtCreator.MaxLength = 4;
            this.txtCreator.Name = "txtCreator";
            this.hlpPdb.SetShowHelp(this.txtCreator, true);
            this.txtCreator.Size = new Size(46, 20);
            this.txtCreator.TabIndex = 12;
            this.txtCreator.TextChanged += new EventHandler(this.Item_Changed);
            //
            // grbCodePage
            //
            this.grbCodePage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grbCodePage.Controls.Add(this.radOEM);
            this.grbCodePage.Controls.Add(this.radAnsi);
            this.grbCodePage.Location = new Point(24, 95);
            this.grbCodePage.Name = "grbCodePage";
            this.grbCodePage.Padding = new Padding(9);
            this.grbCodePage.Size = new Size(618, 77);
            this.grbCodePage.TabIndex = 10;
            this.grbCodePage.TabStop = false;
            this.grbCodePage.Text = "Code-Page";
            //
            // radOEM
            //
            this.radOEM.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.radOEM.AutoSize = true;
            this.radOEM.Location = new Point(12, 48);
            this.radOEM.Name = "radOEM";
            this.radOEM.Size = new Size(49, 17);
            this.radOEM.TabIndex = 1;
            this.radOEM.TabStop = true;
            this.radOEM.Text = "OEM";
            this.radOEM.UseVisualStyleBackColor = true;
            this.radOEM.CheckedChanged += new EventHandler(this.Item_Changed);
            //
            // radAnsi
            //
            this.radAnsi.AutoSize = true;
            this.radAnsi.Location = new Point(12, 25);
            this.radAnsi.Name = "radAnsi";
            this.radAnsi.Size = new Size(45, 17);
            this.radAnsi.TabIndex = 0;
            this.radAnsi.TabStop = true;
            this.radAnsi.Text = "Ansi";
            this.radAnsi.UseVisualStyleBackColor = true;
            this.radAnsi.CheckedChanged += new EventHandler(this.Item_Changed);
            //
            // lblCreator
            //
            this.lblCreator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCreator.AutoSize = true;
            this.lblCreator.Location = new Point(33, 181);
            this.lblCreator.Name = "lblCreator";
            this.lblCreator.Size = new Size(44, 13);
            this.lblCreator.TabIndex = 11;
            this.lblCreator.Text = "&Creator:";
            //
            // usrHeader
            //
            this.usrHeader.Description = "PDB Datei Einstellungen";
            this.usrHeader.Dock = DockStyle.Top;
            this.usrHeader.Image = (Image)resources.GetObject("usrHeader.Image");
            this.usrHeader.Location = new Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new Size(633, 77);
            this.usrHeader.TabIndex = 13;
            this.usrHeader.Text = "PDB Einstellungen";
            //
            // OptionsPDB
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.txtCreator);
            this.Controls.Add(this.lblCreator);
            this.Controls.Add(this.grbCodePage);
            this.Controls.Add(this.lblPdbInfo);
            this.Controls.Add(this.txtTableName);
            this.Controls.Add(this.lblTableName);
            this.Name = "OptionsPDB";
            this.Padding = new Padding(12);
            this.Size = new Size(657, 239);
            this.grbCodePage.ResumeLayout(false);
            this.grbCodePage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
