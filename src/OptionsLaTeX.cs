/*
 * Settings panel for the LaTeX converter that edits four values: a make-title flag, the title, the
 * author and a use-date flag. The constructor copies them from UserSettings into the controls.
 * Every edit runs Item_Changed, which passes IsModified to ItemChanged subscribers; IsModified
 * compares the trimmed control values with the stored settings. SetProject fills a blank title or
 * author with defaults, UpdateParam writes back only the values that differ, and GetConvertObject
 * builds the converter's parameter object straight from the controls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace Visual_Text_Converter {

    /// <summary>
    /// OptionsLaTeX ist die Datenaustauschkomponente für den LaTeX-Konvertierer.
    /// </summary>
    public class OptionsLaTeX: OptionsBase, IOptions, IOptionsConvert
    //-----------------------
    {
        /// <summary>
        /// Public Ereignis, um den Eigenschaftsänderungsstatus des
        /// Steuerelements zu melden.
        /// </summary>
        public event EventItemChangedHandler ItemChanged;

        




        /// <summary>
        /// Ruft den geänderten Zustand des Steuerelements ab.
        /// </summary>
        public bool IsModified
        {
            get
            {
                // Text is compared after Trim, so adding only surrounding spaces is not a change:
                // " Report " against a stored "Report" gives false.
                return ((ckbMakeTitle.Checked != UserSettings.LatexMakeTitle) ||

                         (txtTitel.Text.Trim() != UserSettings.LatexTitle) ||
			 
                         (txtAuthor.Text.Trim() != UserSettings.LatexAuthor) ||

                         (ckbUseDate.Checked != UserSettings.LatexUseDate));
            }
        }


        //==========
        public OptionsLaTeX()
        //==========
        {
            InitializeComponent();
            // InitializeComponent has already wired the change handlers, so these assignments run
            // Item_Changed, but no outside handler can be attached while the constructor runs.
            ckbMakeTitle.Checked = UserSettings.LatexMakeTitle;
            txtTitel.Text = UserSettings.LatexTitle;
            txtAuthor.Text = UserSettings.LatexAuthor;
            ckbUseDate.Checked = UserSettings.LatexUseDate;
        }


        //==========
        void Item_Changed(object sender, EventArgs e)
        //==========
        {
            if (ItemChanged != null) { ItemChanged(this, new EventItemChangedArgs(IsModified)); }
        }

        public void SetProject(Project project)
        //-----------------------
        {
            // Only blank fields get defaults, so stored or typed values survive; an output file
            // report.tex gives the title "report". The assignment fires TextChanged and so raises
            // ItemChanged.
            if (txtTitel.Text.Trim() == "")
            {
                txtTitel.Text = Path.GetFileNameWithoutExtension(project.OutputFile);
            }
            if (txtAuthor.Text.Trim() == "")
            {
                txtAuthor.Text = System.Environment.UserName;
            }



        }


        /// <summary>
        /// Übernimmt die geänderten Daten in die Benutzertabelle.
        /// </summary>
        public void UpdateParam()
        //-----------------------
        {
            // Each setting is written only when it differs, and the trimmed text is stored, so
            // IsModified is false right after this call.
            if (ckbMakeTitle.Checked != UserSettings.LatexMakeTitle) { UserSettings.LatexMakeTitle = ckbMakeTitle.Checked; }
            if (txtTitel.Text.Trim() != UserSettings.LatexTitle) { UserSettings.LatexTitle = txtTitel.Text.Trim(); }
            if (txtAuthor.Text.Trim() != UserSettings.LatexAuthor) { UserSettings.LatexAuthor = txtAuthor.Text.Trim(); }
            if (ckbUseDate.Checked != UserSettings.LatexUseDate) { UserSettings.LatexUseDate = ckbUseDate.Checked; }
        }

        /// <summary>
        /// Liefert einen Verweis auf ein LaTeX.ConvertParameter-Objekt.
        /// </summary>
        /// <returns>Der Verweis auf ein LaTeX.ConvertParameter-Objekt.</returns>
        public object GetConvertObject()
        //-----------
        {
            // Reads the controls, not UserSettings, so unsaved edits reach the converter even if
            // UpdateParam was never called.
            return new LaTeX.ConvertParameter(ckbMakeTitle.Checked, txtTitel.Text.Trim(), txtAuthor.Text.Trim(), ckbUseDate.Checked);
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


        /// <summary>
        /// bftLaTeX is created with this container, so Dispose releases it through components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BFileType bftLaTeX;
        private TextBox txtAuthor;
        private Label lblAuthor;
        private Label lblInfo;
        private HelpProvider hlpLaTeX;
        private TextBox txtTitel;
        private Label lblTitel;
        private CheckBox ckbUseDate;
        private CheckBox ckbMakeTitle;
        private OptionsHeader usrHeader;


        //==========
        private void InitializeComponent()
        //==========
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsLaTeX));
            this.txtAuthor = new TextBox();
            this.lblAuthor = new Label();
            this.lblInfo = new Label();
            this.hlpLaTeX = new HelpProvider();
            this.txtTitel = new TextBox();
            this.ckbUseDate = new CheckBox();
            this.ckbMakeTitle = new CheckBox();
            this.lblTitel = new Label();
            this.bftLaTeX = new BFileType(this.components);
            this.usrHeader = new OptionsHeader();
            this.SuspendLayout();
            //
            // txtAuthor
            //
            this.txtAuthor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hlpLaTeX.SetHelpString(this.txtAuthor, "Tragen Sie in diesem Feld den Autor ein.");
            this.txtAuthor.Location = new Point(84, 177);
            this.txtAuthor.Name = "txtAuthor";
            this.hlpLaTeX.SetShowHelp(this.txtAuthor, true);
            this.txtAuthor.Size = new Size(558, 20);
            this.txtAuthor.TabIndex = 4;
            this.txtAuthor.TextChanged += new EventHandler(this.Item_Changed);
            //
            // lblAuthor
            //
            this.lblAuthor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Location = new Point(29, 180);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new Size(35, 13);
            this.lblAuthor.TabIndex = 3;
            this.lblAuthor.Text = "&Autor:";
            //
            // lblInfo
            //
            this.lblInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInfo.Location = new Point(32, 92);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(610, 33);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            //
            // txtTitel
            //
            this.txtTitel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.hlpLaTeX.SetHelpString(this.txtTitel, "Tragen Sie in diesem Feld einen beliebigen Titel ein.");
            this.txtTitel.Location = new Point(84, 151);
            this.txtTitel.Name = "txtTitel";
            this.hlpLaTeX.SetShowHelp(this.txtTitel, true);
            this.txtTitel.Size = new Size(558, 20);
            this.txtTitel.TabIndex = 2;
            this.txtTitel.TextChanged += new EventHandler(this.Item_Changed);
            //
            // ckbUseDate
            //
            this.ckbUseDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckbUseDate.AutoSize = true;
            this.hlpLaTeX.SetHelpString(this.ckbUseDate, "Wählen Sie diesen Schalter um das aktuelle Datum in die Kopfzeile einzutragen.");
            this.ckbUseDate.Location = new Point(32, 203);
            this.ckbUseDate.Name = "ckbUseDate";
            this.hlpLaTeX.SetShowHelp(this.ckbUseDate, true);
            this.ckbUseDate.Size = new Size(158, 17);
            this.ckbUseDate.TabIndex = 5;
            this.ckbUseDate.Text = "Füge &Datum in Kopfzeile ein";
            this.ckbUseDate.UseVisualStyleBackColor = true;
            this.ckbUseDate.CheckedChanged += new EventHandler(this.Item_Changed);
            //
            // ckbMakeTitle
            //
            this.ckbMakeTitle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckbMakeTitle.AutoSize = true;
            this.hlpLaTeX.SetHelpString(this.ckbMakeTitle, "Wählen Sie diesen Schalter um den Titel, den Autor und das aktuelle Datum am Anfang des Dokuments einzutragen.");
            this.ckbMakeTitle.Location = new Point(32, 128);
            this.ckbMakeTitle.Name = "ckbMakeTitle";
            this.hlpLaTeX.SetShowHelp(this.ckbMakeTitle, true);
            this.ckbMakeTitle.Size = new Size(158, 17);
            this.ckbMakeTitle.TabIndex = 6;
            this.ckbMakeTitle.Text = "&Erzeuge Titel auf Dokument";
            this.ckbMakeTitle.UseVisualStyleBackColor = true;
            this.ckbMakeTitle.CheckedChanged += new EventHandler(this.Item_Changed);
            //
            // lblTitel
            //
            this.lblTitel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTitel.AutoSize = true;
            this.lblTitel.Location = new Point(29, 154);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new Size(30, 13);
            this.lblTitel.TabIndex = 1;
            this.lblTitel.Text = "&Titel:";
            //
            // bftLaTeX
            //
            this.bftLaTeX.Extensions = new string[] { "tex", "ltx" };
            this.bftLaTeX.Filter = "LaTeX Textsatzsystem";
            this.bftLaTeX.Kind = "LaTeX";
            this.bftLaTeX.Symbol = (Image)resources.GetObject("bftLaTeX.Symbol");
            //
            // usrHeader
            //
            this.usrHeader.Description = "LaTeX Datei Einstellungen";
            this.usrHeader.Dock = DockStyle.Top;
            this.usrHeader.Image = (Image)resources.GetObject("usrHeader.Image");
            this.usrHeader.Location = new Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new Size(633, 77);
            this.usrHeader.TabIndex = 8;
            this.usrHeader.Text = "LaTeX Einstellungen";
            //
            // OptionsLaTeX
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.ckbMakeTitle);
            this.Controls.Add(this.ckbUseDate);
            this.Controls.Add(this.txtTitel);
            this.Controls.Add(this.lblTitel);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtAuthor);
            this.Controls.Add(this.lblAuthor);
            this.Name = "OptionsLaTeX";
            this.Padding = new Padding(12);
            this.Size = new Size(657, 235);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
