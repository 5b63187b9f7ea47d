/*
 * Edits the PDF export settings: document metadata, header and footer text, orientation, font and
 * page size. The constructor fills the controls from UserSettings, IsModified compares them back
 * field by field, and UpdateParam writes only the differing values back. Each edit handler ends in
 * Item_Changed, which raises ItemChanged with a fresh IsModified result. The page-size combo and
 * the width and height spinners keep each other in step through _pageSizes. GetConvertObject
 * packages the current control values, not the stored settings, for the PDF conversion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Toolbox;

namespace Visual_Text_Converter
{
    /// <summary>
    /// PDF-Optionen
    /// </summary>
    public class OptionsPDF : OptionsBase, IOptions, IOptionsConvert
    {
        /// <summary>
        /// Indexed like the PdfPageSizes enum and the cmbPdfPageSize items. Index 0 is Size.Empty
        /// for the custom entry, and every later entry holds a preset width and height in
        /// millimetres.
        /// </summary>
        private Size[] _pageSizes;

        /// <summary>
        /// Eventhandler, der bei Änderungen ausgelöst wird.
        /// </summary>
        public event EventItemChangedHandler ItemChanged;

        /// <summary>
        /// Gibt true zurück, wenn seit Übernahme der Einstellungen etwas
        /// geädert wurde.
        /// </summary>
        public bool IsModified
        {
            get
            {
                // Control text is trimmed before the comparison, so trailing spaces alone never
                // count as a change.
                if (txtPdfTitle.Text.Trim() != UserSettings.PdfTitle)
                    return true;
                // An empty stored author is treated as the current user name, which is the value
                // the constructor prefills. Without this, the untouched default would always
                // report a change.
                if (txtPdfAuthor.Text.Trim() != (String.IsNullOrEmpty(UserSettings.PdfAuthor)
                      ? Environment.UserName : UserSettings.PdfAuthor))
                    return true;
                if (txtPdfCompany.Text.Trim() != UserSettings.PdfCompany)
                    return true;
                if (txtPdfSubject.Text.Trim() != UserSettings.PdfSubject)
                    return true;
                if (txtPdfKeywords.Text.Trim() != UserSettings.PdfKeywords)
                    return true;

                if (txtHeadline.Text.Trim() != UserSettings.PdfHeadline)
                    return true;
                if (txtFootline.Text.Trim() != UserSettings.PdfFootline)
                    return true;

                // Index 0 of the radio group is portrait and index 1 is landscape.
                if (brgOrientation.SelectedIndex != (UserSettings.PdfLandscape ? 1 : 0))
                    return true;
                if (cmbPdfTypeFace.Text != UserSettings.PdfTypeFace)
                    return true;
                // Combo indices are compared with the enum's integer values, so the item order in
                // each combo must match the enum's declaration order.
                if (cmbPdfFontStyle.SelectedIndex != (int)UserSettings.PdfFontStyle)
                    return true;
                if (cmbPdfFontSize.SelectedIndex != (int)UserSettings.PdfFontSize)
                    return true;
                if (cmbPdfPageSize.SelectedIndex != (int)UserSettings.PdfPageSize)
                    return true;
                // This compares the decimal spinner value with the stored integer.
                if (nudPdfPageWidth.Value != UserSettings.PdfPageWidth)
                    return true;
                if (nudPdfPageHeight.Value != UserSettings.PdfPageHeight)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Initialisiert die Klasse OptionsPDF und die Schnittstelle IOptions.
        /// </summary>
        public OptionsPDF()
        {
            InitializeComponent();

            // Each enum name after the first must split on '_' into at least three parts, with the
            // width in part 1 and the height in part 2. For example, a name shaped like X_297_420
            // gives Size(297, 420). Any other shape makes int.Parse or the array index throw.
            String[] names = Enum.GetNames(typeof(PdfPageSizes));
            _pageSizes = new Size[names.Length];
            // Index 0 is the custom entry, so its name is not parsed.
            _pageSizes[0] = Size.Empty;
            for (int i = 1; i < names.Length; i++)
            {
                String[] parts = names[i].Split('_');
                _pageSizes[i] = new Size(int.Parse(parts[1]), int.Parse(parts[2]));
            }

            // These assignments fire the change handlers wired in InitializeComponent. No outside
            // handler can be attached yet, so Item_Changed raises nothing here.
            txtPdfTitle.Text = UserSettings.PdfTitle;
            txtPdfAuthor.Text = (UserSettings.PdfAuthor == "" ? Environment.UserName : UserSettings.PdfAuthor);
            txtPdfCompany.Text = UserSettings.PdfCompany;
            txtPdfSubject.Text = UserSettings.PdfSubject;
            txtPdfKeywords.Text = UserSettings.PdfKeywords;
            txtHeadline.Text = UserSettings.PdfHeadline;
            txtFootline.Text = UserSettings.PdfFootline;
            brgOrientation.SelectedIndex = UserSettings.PdfLandscape ? 1 : 0;
            cmbPdfTypeFace.Text = UserSettings.PdfTypeFace;
            cmbPdfFontStyle.SelectedIndex = (int)UserSettings.PdfFontStyle;
            cmbPdfFontSize.SelectedIndex = (int)UserSettings.PdfFontSize;
            // Selecting the preset first copies its dimensions into the spinners. The next two
            // lines overwrite them with the stored width and height, and each ValueChanged
            // reselects the matching preset or 0. For example, a stored width of 100 leaves the
            // combo on 0 (custom), whatever PdfPageSize holds.
            cmbPdfPageSize.SelectedIndex = (int)UserSettings.PdfPageSize;
            nudPdfPageWidth.Value = UserSettings.PdfPageWidth;
            nudPdfPageHeight.Value = UserSettings.PdfPageHeight;
        }

        /// <summary>
        /// Setzt die Breite und Höhe für das ausgewählte Seitenlayout.
        /// </summary>
        private void cmbPdfPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cmbPdfPageSize.SelectedIndex;
            // Index 0 (custom) leaves the spinners as they are.
            if (index != 0)
            {
                // Setting the width alone fires nudPdfPage_ValueChanged with the new width and the
                // old height. Going from A4 (210, 297) to A3, the pair (297, 297) matches no
                // preset, so the combo briefly drops to 0. The next line then sets the height to
                // 420, (297, 420) matches A3, and the combo returns to index 1. The local index
                // keeps the height correct despite this re-entry.
                nudPdfPageWidth.Value = _pageSizes[index].Width;
                nudPdfPageHeight.Value = _pageSizes[index].Height;
            }
            // Together with the nested handler calls, one selection can raise ItemChanged several
            // times.
            Item_Changed(sender, e);
        }

        /// <summary>
        /// Setzt das Seitenlayout auf Benutzerdefiniert, wenn der Breite oder Höhe
        /// manuel geändert wird.
        /// </summary>
        private void nudPdfPage_ValueChanged(object sender, EventArgs e)
        {
            int width = (int)nudPdfPageWidth.Value;
            int height = (int)nudPdfPageHeight.Value;
            // The search starts at 1 so the empty custom entry is never matched, and the first
            // matching preset wins. Reselecting the combo writes back identical spinner values, so
            // no further ValueChanged fires and the recursion ends.
            for (int i = 1; i < _pageSizes.Length; i++)
            {
                if (width == _pageSizes[i].Width && height == _pageSizes[i].Height)
                {
                    cmbPdfPageSize.SelectedIndex = i;
                    Item_Changed(sender, e);
                    return;
                }
            }
            // No preset has these dimensions, so the combo shows custom. The index-0 handler
            // leaves the spinners unchanged.
            cmbPdfPageSize.SelectedIndex = 0;
            Item_Changed(sender, e);
        }

        /// <summary>
        /// Meldet eine Änderung über das Ereignis ItemChanged.
        /// </summary>
        private void Item_Changed(object sender, EventArgs e)
        {
            // The event stays null until a caller subscribes. Every raise recomputes IsModified
            // from all the fields.
            if (ItemChanged != null)
                ItemChanged(this, new EventItemChangedArgs(IsModified));
        }

        /// <summary>
        /// Nachdem die Kopf- oder Fußzeile ein Wildcards aktiviert.
        /// </summary>
        private void txtHeadFootLine_Enter(object sender, EventArgs e)
        {
            // The wildcard toolbar is usable only while the header or footer box has focus.
            panWildcards.Enabled = true;
        }

        /// <summary>
        /// Nach dem die Kopf- und Fußzeile ein Wildcards deaktiviert.
        /// </summary>
        private void txtHeadFootLine_Leave(object sender, EventArgs e)
        {
            // Leaving either box disables the toolbar again.
            panWildcards.Enabled = false;
        }

        /// <summary>
        /// Fügt ein Wildcards in die Kopf- oder Fußzeile ein.
        /// </summary>
        private void tsbTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only buttons with a Tag insert text, and the separators are skipped. The Tag string
            // replaces the selection, or lands at the caret, in whichever of the two boxes is
            // focused; if neither is focused, nothing happens.
            if (e.ClickedItem is ToolStripButton && ((ToolStripButton)e.ClickedItem).Tag != null)
            {
                Control[] textBoxes = new Control[] { txtHeadline, txtFootline };
                foreach (Control ctr in textBoxes)
                    if (ctr is TextBox && ctr.Focused)
                        ((TextBox)ctr).SelectedText = Convert.ToString(((ToolStripButton)e.ClickedItem).Tag);
            }
        }

        /// <summary>
        /// Setzt bei nicht angegebenen PDF-Informationen die Werten vom Projektprofil.
        /// </summary>
        public void SetProject(Project project)
        {
            // Only empty fields are filled. The check is untrimmed, so a title made only of spaces
            // is kept as it is.
            if (txtPdfTitle.Text == "")
                txtPdfTitle.Text = project.Name;
            if (txtPdfAuthor.Text == "")
                txtPdfAuthor.Text = Environment.UserName;
        }

        /// <summary>
        /// Übernimmt die Einstellungen. Nur veränderte Einstellungen werden
        /// gesetzt.
        /// </summary>
        public void UpdateParam()
        {
            // Each check mirrors the one in IsModified, so a setting is only assigned when its
            // value differs.
            if (txtPdfTitle.Text.Trim() != UserSettings.PdfTitle)
                UserSettings.PdfTitle = txtPdfTitle.Text.Trim();
            // Unlike IsModified, the author is compared with the raw stored value. An empty stored
            // author therefore receives the prefilled user name on the first update.
            if (txtPdfAuthor.Text.Trim() != UserSettings.PdfAuthor)
                UserSettings.PdfAuthor = txtPdfAuthor.Text.Trim();
            if (txtPdfCompany.Text.Trim() != UserSettings.PdfCompany)
                UserSettings.PdfCompany = txtPdfCompany.Text.Trim();
            if (txtPdfSubject.Text.Trim() != UserSettings.PdfSubject)
                UserSettings.PdfSubject = txtPdfSubject.Text.Trim();
            if (txtPdfKeywords.Text.Trim() != UserSettings.PdfKeywords)
                UserSettings.PdfKeywords = txtPdfKeywords.Text.Trim();

            if (txtHeadline.Text.Trim() != UserSettings.PdfHeadline)
                UserSettings.PdfHeadline = txtHeadline.Text.Trim();
            if (txtFootline.Text.Trim() != UserSettings.PdfFootline)
                UserSettings.PdfFootline = txtFootline.Text.Trim();

            // Landscape is stored as true exactly when index 1 is selected.
            if (brgOrientation.SelectedIndex != (UserSettings.PdfLandscape ? 1 : 0))
                UserSettings.PdfLandscape = (brgOrientation.SelectedIndex == 1);
            if (cmbPdfTypeFace.Text != UserSettings.PdfTypeFace)
                UserSettings.PdfTypeFace = cmbPdfTypeFace.Text;
            if (cmbPdfFontStyle.SelectedIndex != (int)UserSettings.PdfFontStyle)
                UserSettings.PdfFontStyle = (OptionsFontStyle)cmbPdfFontStyle.SelectedIndex;
            if (cmbPdfFontSize.SelectedIndex != (int)UserSettings.PdfFontSize)
                UserSettings.PdfFontSize = (PdfFontSize)cmbPdfFontSize.SelectedIndex;
            if (cmbPdfPageSize.SelectedIndex != (int)UserSettings.PdfPageSize)
                UserSettings.PdfPageSize = (PdfPageSizes)cmbPdfPageSize.SelectedIndex;
            // The cast drops any fractional part of the spinner value before it is stored.
            if (nudPdfPageWidth.Value != UserSettings.PdfPageWidth)
                UserSettings.PdfPageWidth = (int)nudPdfPageWidth.Value;
            if (nudPdfPageHeight.Value != UserSettings.PdfPageHeight)
                UserSettings.PdfPageHeight = (int)nudPdfPageHeight.Value;
        }

        /// <summary>
        /// Gibt ein PDF.ConvertParameter-Objekt zu den Einstellungen zurück, welches
        /// dann an die PDF.Convert-Methode übergeben wird.
        /// </summary>
        public object GetConvertObject()
        {
            // The parameter is read straight from the controls, so it includes edits that
            // UpdateParam has not yet saved. Width and height are passed as decimal.
            return new PDF.ConvertParameter(
                txtPdfTitle.Text.Trim(),
                txtPdfAuthor.Text.Trim(),
                txtPdfCompany.Text.Trim(),
                txtPdfSubject.Text.Trim(),
                txtPdfKeywords.Text.Trim(),
                txtHeadline.Text.Trim(),
                txtFootline.Text.Trim(),
                brgOrientation.SelectedIndex == 1,
                cmbPdfTypeFace.Text,
                (OptionsFontStyle)cmbPdfFontStyle.SelectedIndex,
                (PdfFontSize)cmbPdfFontSize.SelectedIndex,
                (PdfPageSizes)cmbPdfPageSize.SelectedIndex,
                nudPdfPageWidth.Value,
                nudPdfPageHeight.Value);
        }

        /// <summary>
        /// Release the resources occupied by this control
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be released
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds bftPDF, because that object was constructed with the
            // container, so it is released here along with the container.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsPDF));
            this.grbPdfPage = new System.Windows.Forms.GroupBox();
            this.lblPdfPageHeightMm = new System.Windows.Forms.Label();
            this.nudPdfPageHeight = new Toolbox.BNumericUpDown();
            this.lblPdfPageHeight = new System.Windows.Forms.Label();
            this.lblPdfPageWidthMm = new System.Windows.Forms.Label();
            this.nudPdfPageWidth = new Toolbox.BNumericUpDown();
            this.lblPdfPageWidth = new System.Windows.Forms.Label();
            this.cmbPdfPageSize = new Visual_Text_Converter.BComboBox();
            this.lblPdfPageSize = new System.Windows.Forms.Label();
            this.grbPdfFont = new System.Windows.Forms.GroupBox();
            this.cmbPdfFontSize = new Visual_Text_Converter.BComboBox();
            this.lblPdfFontSize = new System.Windows.Forms.Label();
            this.cmbPdfFontStyle = new Visual_Text_Converter.BComboBox();
            this.lblPdfFontStyle = new System.Windows.Forms.Label();
            this.cmbPdfTypeFace = new Visual_Text_Converter.BComboBox();
            this.lblPdfTypeFace = new System.Windows.Forms.Label();
            this.lblPdfAuthor = new System.Windows.Forms.Label();
            this.lblPdfCompany = new System.Windows.Forms.Label();
            this.txtPdfTitle = new System.Windows.Forms.TextBox();
            this.lblPdfTitle = new System.Windows.Forms.Label();
            this.txtPdfCompany = new System.Windows.Forms.TextBox();
            this.txtPdfAuthor = new System.Windows.Forms.TextBox();
            this.txtPdfSubject = new System.Windows.Forms.TextBox();
            this.txtPdfKeywords = new System.Windows.Forms.TextBox();
            this.lblPdfKeywords = new System.Windows.Forms.Label();
            this.lblPdfSubject = new System.Windows.Forms.Label();
            this.brgOrientation = new Toolbox.BRadioGroup();
            this.radPortrait = new System.Windows.Forms.RadioButton();
            this.radLandscape = new System.Windows.Forms.RadioButton();
            this.bftPDF = new Visual_Text_Converter.BFileType(this.components);
            this.hlpPdf = new System.Windows.Forms.HelpProvider();
            this.txtFootline = new System.Windows.Forms.TextBox();
            this.lblFootline = new System.Windows.Forms.Label();
            this.txtHeadline = new System.Windows.Forms.TextBox();
            this.lblHeadline = new System.Windows.Forms.Label();
            this.panWildcards = new System.Windows.Forms.Panel();
            this.tsbTools = new System.Windows.Forms.ToolStrip();
            this.tsbPage = new System.Windows.Forms.ToolStripButton();
            this.tsbPages = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDate = new System.Windows.Forms.ToolStripButton();
            this.tsbTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPathFile = new System.Windows.Forms.ToolStripButton();
            this.grbHeadFootLine = new System.Windows.Forms.GroupBox();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.tlpPdfInfo = new System.Windows.Forms.TableLayoutPanel();
            this.panKeywords = new System.Windows.Forms.Panel();
            this.panSubject = new System.Windows.Forms.Panel();
            this.panCompany = new System.Windows.Forms.Panel();
            this.panTitle = new System.Windows.Forms.Panel();
            this.panAuthor = new System.Windows.Forms.Panel();
            this.grbPdfPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPdfPageHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPdfPageWidth)).BeginInit();
            this.grbPdfFont.SuspendLayout();
            this.brgOrientation.SuspendLayout();
            this.panWildcards.SuspendLayout();
            this.tsbTools.SuspendLayout();
            this.grbHeadFootLine.SuspendLayout();
            this.tlpPdfInfo.SuspendLayout();
            this.panKeywords.SuspendLayout();
            this.panSubject.SuspendLayout();
            this.panCompany.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panAuthor.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbPdfPage
            // 
            this.grbPdfPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbPdfPage.Controls.Add(this.lblPdfPageHeightMm);
            this.grbPdfPage.Controls.Add(this.nudPdfPageHeight);
            this.grbPdfPage.Controls.Add(this.lblPdfPageHeight);
            this.grbPdfPage.Controls.Add(this.lblPdfPageWidthMm);
            this.grbPdfPage.Controls.Add(this.nudPdfPageWidth);
            this.grbPdfPage.Controls.Add(this.lblPdfPageWidth);
            this.grbPdfPage.Controls.Add(this.cmbPdfPageSize);
            this.grbPdfPage.Controls.Add(this.lblPdfPageSize);
            this.grbPdfPage.Location = new System.Drawing.Point(24, 400);
            this.grbPdfPage.Name = "grbPdfPage";
            this.grbPdfPage.Padding = new System.Windows.Forms.Padding(9);
            this.grbPdfPage.Size = new System.Drawing.Size(644, 70);
            this.grbPdfPage.TabIndex = 7;
            this.grbPdfPage.TabStop = false;
            this.grbPdfPage.Text = "Seite";
            // 
            // lblPdfPageHeightMm
            // 
            this.lblPdfPageHeightMm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPdfPageHeightMm.AutoSize = true;
            this.lblPdfPageHeightMm.Location = new System.Drawing.Point(609, 40);
            this.lblPdfPageHeightMm.Name = "lblPdfPageHeightMm";
            this.lblPdfPageHeightMm.Size = new System.Drawing.Size(23, 13);
            this.lblPdfPageHeightMm.TabIndex = 7;
            this.lblPdfPageHeightMm.Text = "mm";
            // 
            // nudPdfPageHeight
            // 
            this.nudPdfPageHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPdfPageHeight.Location = new System.Drawing.Point(512, 38);
            this.nudPdfPageHeight.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudPdfPageHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPdfPageHeight.Name = "nudPdfPageHeight";
            this.nudPdfPageHeight.Size = new System.Drawing.Size(91, 20);
            this.nudPdfPageHeight.TabIndex = 6;
            this.nudPdfPageHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudPdfPageHeight.Value = new decimal(new int[] {
            297,
            0,
            0,
            0});
            this.nudPdfPageHeight.ValueChanged += new System.EventHandler(this.nudPdfPage_ValueChanged);
            // 
            // lblPdfPageHeight
            // 
            this.lblPdfPageHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPdfPageHeight.AutoSize = true;
            this.lblPdfPageHeight.Location = new System.Drawing.Point(509, 22);
            this.lblPdfPageHeight.Name = "lblPdfPageHeight";
            this.lblPdfPageHeight.Size = new System.Drawing.Size(33, 13);
            this.lblPdfPageHeight.TabIndex = 4;
            this.lblPdfPageHeight.Text = "&Höhe";
            // 
            // lblPdfPageWidthMm
            // 
            this.lblPdfPageWidthMm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPdfPageWidthMm.AutoSize = true;
            this.lblPdfPageWidthMm.Location = new System.Drawing.Point(483, 40);
            this.lblPdfPageWidthMm.Name = "lblPdfPageWidthMm";
            this.lblPdfPageWidthMm.Size = new System.Drawing.Size(23, 13);
            this.lblPdfPageWidthMm.TabIndex = 5;
            this.lblPdfPageWidthMm.Text = "mm";
            // 
            // nudPdfPageWidth
            // 
            this.nudPdfPageWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nudPdfPageWidth.Location = new System.Drawing.Point(386, 38);
            this.nudPdfPageWidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudPdfPageWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPdfPageWidth.Name = "nudPdfPageWidth";
            this.nudPdfPageWidth.Size = new System.Drawing.Size(91, 20);
            this.nudPdfPageWidth.TabIndex = 3;
            this.nudPdfPageWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudPdfPageWidth.Value = new decimal(new int[] {
            210,
            0,
            0,
            0});
            this.nudPdfPageWidth.ValueChanged += new System.EventHandler(this.nudPdfPage_ValueChanged);
            // 
            // lblPdfPageWidth
            // 
            this.lblPdfPageWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPdfPageWidth.AutoSize = true;
            this.lblPdfPageWidth.Location = new System.Drawing.Point(381, 22);
            this.lblPdfPageWidth.Name = "lblPdfPageWidth";
            this.lblPdfPageWidth.Size = new System.Drawing.Size(34, 13);
            this.lblPdfPageWidth.TabIndex = 2;
            this.lblPdfPageWidth.Text = "B&reite";
            // 
            // cmbPdfPageSize
            // 
            this.cmbPdfPageSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPdfPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPdfPageSize.FormattingEnabled = true;
            this.cmbPdfPageSize.Items.AddRange(new object[] {
            "Benutzerdefiniert",
            "A3 (297mm - 420mm)",
            "A4 (210mm - 297mm)",
            "A5 (148mm - 210mm)",
            "B4 (250mm - 354mm)",
            "B5 (182mm - 257mm)"});
            this.cmbPdfPageSize.Location = new System.Drawing.Point(12, 37);
            this.cmbPdfPageSize.Name = "cmbPdfPageSize";
            this.cmbPdfPageSize.SelectedIndex = 2;
            this.cmbPdfPageSize.Size = new System.Drawing.Size(368, 21);
            this.cmbPdfPageSize.TabIndex = 1;
            this.cmbPdfPageSize.SelectedIndexChanged += new System.EventHandler(this.cmbPdfPageSize_SelectedIndexChanged);
            // 
            // lblPdfPageSize
            // 
            this.lblPdfPageSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPdfPageSize.AutoSize = true;
            this.lblPdfPageSize.Location = new System.Drawing.Point(9, 21);
            this.lblPdfPageSize.Name = "lblPdfPageSize";
            this.lblPdfPageSize.Size = new System.Drawing.Size(64, 13);
            this.lblPdfPageSize.TabIndex = 0;
            this.lblPdfPageSize.Text = "Seiten&größe";
            // 
            // grbPdfFont
            // 
            this.grbPdfFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbPdfFont.Controls.Add(this.cmbPdfFontSize);
            this.grbPdfFont.Controls.Add(this.lblPdfFontSize);
            this.grbPdfFont.Controls.Add(this.cmbPdfFontStyle);
            this.grbPdfFont.Controls.Add(this.lblPdfFontStyle);
            this.grbPdfFont.Controls.Add(this.cmbPdfTypeFace);
            this.grbPdfFont.Controls.Add(this.lblPdfTypeFace);
            this.grbPdfFont.Location = new System.Drawing.Point(143, 324);
            this.grbPdfFont.Name = "grbPdfFont";
            this.grbPdfFont.Padding = new System.Windows.Forms.Padding(9);
            this.grbPdfFont.Size = new System.Drawing.Size(525, 70);
            this.grbPdfFont.TabIndex = 6;
            this.grbPdfFont.TabStop = false;
            this.grbPdfFont.Text = "Schrift";
            // 
            // cmbPdfFontSize
            // 
            this.cmbPdfFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPdfFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPdfFontSize.FormattingEnabled = true;
            this.cmbPdfFontSize.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20"});
            this.cmbPdfFontSize.Location = new System.Drawing.Point(446, 37);
            this.cmbPdfFontSize.Name = "cmbPdfFontSize";
            this.cmbPdfFontSize.SelectedIndex = 0;
            this.cmbPdfFontSize.Size = new System.Drawing.Size(67, 21);
            this.cmbPdfFontSize.TabIndex = 5;
            this.cmbPdfFontSize.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblPdfFontSize
            // 
            this.lblPdfFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPdfFontSize.AutoSize = true;
            this.lblPdfFontSize.Location = new System.Drawing.Point(443, 21);
            this.lblPdfFontSize.Name = "lblPdfFontSize";
            this.lblPdfFontSize.Size = new System.Drawing.Size(64, 13);
            this.lblPdfFontSize.TabIndex = 4;
            this.lblPdfFontSize.Text = "Schri&ftgröße";
            // 
            // cmbPdfFontStyle
            // 
            this.cmbPdfFontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPdfFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPdfFontStyle.FormattingEnabled = true;
            this.cmbPdfFontStyle.Items.AddRange(new object[] {
            "Standard",
            "Kursiv",
            "Fett",
            "Fett Kursiv"});
            this.cmbPdfFontStyle.Location = new System.Drawing.Point(319, 37);
            this.cmbPdfFontStyle.Name = "cmbPdfFontStyle";
            this.cmbPdfFontStyle.SelectedIndex = 0;
            this.cmbPdfFontStyle.Size = new System.Drawing.Size(121, 21);
            this.cmbPdfFontStyle.TabIndex = 3;
            this.cmbPdfFontStyle.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblPdfFontStyle
            // 
            this.lblPdfFontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPdfFontStyle.AutoSize = true;
            this.lblPdfFontStyle.Location = new System.Drawing.Point(316, 21);
            this.lblPdfFontStyle.Name = "lblPdfFontStyle";
            this.lblPdfFontStyle.Size = new System.Drawing.Size(49, 13);
            this.lblPdfFontStyle.TabIndex = 2;
            this.lblPdfFontStyle.Text = "Schriftst&il";
            // 
            // cmbPdfTypeFace
            // 
            this.cmbPdfTypeFace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPdfTypeFace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPdfTypeFace.FormattingEnabled = true;
            this.cmbPdfTypeFace.Items.AddRange(new object[] {
            "Courier",
            "Helvetica",
            "Times-Roman"});
            this.cmbPdfTypeFace.Location = new System.Drawing.Point(12, 37);
            this.cmbPdfTypeFace.Name = "cmbPdfTypeFace";
            this.cmbPdfTypeFace.SelectedIndex = 0;
            this.cmbPdfTypeFace.Size = new System.Drawing.Size(301, 21);
            this.cmbPdfTypeFace.TabIndex = 1;
            this.cmbPdfTypeFace.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblPdfTypeFace
            // 
            this.lblPdfTypeFace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPdfTypeFace.AutoSize = true;
            this.lblPdfTypeFace.Location = new System.Drawing.Point(12, 21);
            this.lblPdfTypeFace.Name = "lblPdfTypeFace";
            this.lblPdfTypeFace.Size = new System.Drawing.Size(49, 13);
            this.lblPdfTypeFace.TabIndex = 0;
            this.lblPdfTypeFace.Text = "Schrift&art";
            // 
            // lblPdfAuthor
            // 
            this.lblPdfAuthor.AutoSize = true;
            this.lblPdfAuthor.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPdfAuthor.Location = new System.Drawing.Point(0, 0);
            this.lblPdfAuthor.Name = "lblPdfAuthor";
            this.lblPdfAuthor.Size = new System.Drawing.Size(32, 13);
            this.lblPdfAuthor.TabIndex = 2;
            this.lblPdfAuthor.Text = "&Autor";
            // 
            // lblPdfCompany
            // 
            this.lblPdfCompany.AutoSize = true;
            this.lblPdfCompany.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPdfCompany.Location = new System.Drawing.Point(0, 0);
            this.lblPdfCompany.Name = "lblPdfCompany";
            this.lblPdfCompany.Size = new System.Drawing.Size(32, 13);
            this.lblPdfCompany.TabIndex = 4;
            this.lblPdfCompany.Text = "&Firma";
            // 
            // txtPdfTitle
            // 
            this.txtPdfTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPdfTitle.Location = new System.Drawing.Point(0, 16);
            this.txtPdfTitle.Name = "txtPdfTitle";
            this.txtPdfTitle.Size = new System.Drawing.Size(626, 20);
            this.txtPdfTitle.TabIndex = 1;
            this.txtPdfTitle.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblPdfTitle
            // 
            this.lblPdfTitle.AutoSize = true;
            this.lblPdfTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPdfTitle.Location = new System.Drawing.Point(0, 0);
            this.lblPdfTitle.Name = "lblPdfTitle";
            this.lblPdfTitle.Size = new System.Drawing.Size(27, 13);
            this.lblPdfTitle.TabIndex = 0;
            this.lblPdfTitle.Text = "&Titel";
            // 
            // txtPdfCompany
            // 
            this.txtPdfCompany.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPdfCompany.Location = new System.Drawing.Point(0, 17);
            this.txtPdfCompany.Name = "txtPdfCompany";
            this.txtPdfCompany.Size = new System.Drawing.Size(310, 20);
            this.txtPdfCompany.TabIndex = 5;
            this.txtPdfCompany.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtPdfAuthor
            // 
            this.txtPdfAuthor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPdfAuthor.Location = new System.Drawing.Point(0, 17);
            this.txtPdfAuthor.Name = "txtPdfAuthor";
            this.txtPdfAuthor.Size = new System.Drawing.Size(310, 20);
            this.txtPdfAuthor.TabIndex = 3;
            this.txtPdfAuthor.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtPdfSubject
            // 
            this.txtPdfSubject.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPdfSubject.Location = new System.Drawing.Point(0, 18);
            this.txtPdfSubject.Name = "txtPdfSubject";
            this.txtPdfSubject.Size = new System.Drawing.Size(310, 20);
            this.txtPdfSubject.TabIndex = 9;
            this.txtPdfSubject.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // txtPdfKeywords
            // 
            this.txtPdfKeywords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPdfKeywords.Location = new System.Drawing.Point(0, 18);
            this.txtPdfKeywords.Name = "txtPdfKeywords";
            this.txtPdfKeywords.Size = new System.Drawing.Size(310, 20);
            this.txtPdfKeywords.TabIndex = 11;
            this.txtPdfKeywords.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblPdfKeywords
            // 
            this.lblPdfKeywords.AutoSize = true;
            this.lblPdfKeywords.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPdfKeywords.Location = new System.Drawing.Point(0, 0);
            this.lblPdfKeywords.Name = "lblPdfKeywords";
            this.lblPdfKeywords.Size = new System.Drawing.Size(78, 13);
            this.lblPdfKeywords.TabIndex = 10;
            this.lblPdfKeywords.Text = "Schlüssel&worte";
            // 
            // lblPdfSubject
            // 
            this.lblPdfSubject.AutoSize = true;
            this.lblPdfSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPdfSubject.Location = new System.Drawing.Point(0, 0);
            this.lblPdfSubject.Name = "lblPdfSubject";
            this.lblPdfSubject.Size = new System.Drawing.Size(40, 13);
            this.lblPdfSubject.TabIndex = 8;
            this.lblPdfSubject.Text = "Th&ema";
            // 
            // brgOrientation
            // 
            this.brgOrientation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.brgOrientation.AutoResizeChilds = false;
            this.brgOrientation.Controls.Add(this.radPortrait);
            this.brgOrientation.Controls.Add(this.radLandscape);
            this.brgOrientation.Items = new System.Windows.Forms.RadioButton[] {
        this.radPortrait,
        this.radLandscape};
            this.brgOrientation.Location = new System.Drawing.Point(24, 324);
            this.brgOrientation.Name = "brgOrientation";
            this.brgOrientation.SelectedIndex = 0;
            this.brgOrientation.Size = new System.Drawing.Size(113, 70);
            this.brgOrientation.TabIndex = 12;
            this.brgOrientation.TabStop = false;
            this.brgOrientation.Text = "Ausrichtung";
            // 
            // radPortrait
            // 
            this.radPortrait.AutoSize = true;
            this.radPortrait.Checked = true;
            this.radPortrait.Location = new System.Drawing.Point(6, 19);
            this.radPortrait.Name = "radPortrait";
            this.radPortrait.Size = new System.Drawing.Size(80, 17);
            this.radPortrait.TabIndex = 0;
            this.radPortrait.TabStop = true;
            this.radPortrait.Text = "H&ochformat";
            this.radPortrait.UseVisualStyleBackColor = true;
            this.radPortrait.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // radLandscape
            // 
            this.radLandscape.AutoSize = true;
            this.radLandscape.Location = new System.Drawing.Point(6, 47);
            this.radLandscape.Name = "radLandscape";
            this.radLandscape.Size = new System.Drawing.Size(77, 17);
            this.radLandscape.TabIndex = 1;
            this.radLandscape.Text = "&Querformat";
            this.radLandscape.UseVisualStyleBackColor = true;
            this.radLandscape.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // bftPDF
            // 
            this.bftPDF.Extensions = new string[] {
        "pdf"};
            this.bftPDF.Filter = "Portable Document Format";
            this.bftPDF.Kind = "PDF";
            this.bftPDF.Symbol = ((System.Drawing.Image)(resources.GetObject("bftPDF.Symbol")));
            // 
            // txtFootline
            // 
            this.txtFootline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFootline.Location = new System.Drawing.Point(110, 80);
            this.txtFootline.Name = "txtFootline";
            this.txtFootline.Size = new System.Drawing.Size(522, 20);
            this.txtFootline.TabIndex = 14;
            this.txtFootline.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtFootline.Leave += new System.EventHandler(this.txtHeadFootLine_Leave);
            this.txtFootline.Enter += new System.EventHandler(this.txtHeadFootLine_Enter);
            // 
            // lblFootline
            // 
            this.lblFootline.AutoSize = true;
            this.lblFootline.Location = new System.Drawing.Point(4, 83);
            this.lblFootline.Name = "lblFootline";
            this.lblFootline.Size = new System.Drawing.Size(46, 13);
            this.lblFootline.TabIndex = 13;
            this.lblFootline.Text = "Fußzeile";
            // 
            // txtHeadline
            // 
            this.txtHeadline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeadline.Location = new System.Drawing.Point(110, 25);
            this.txtHeadline.Name = "txtHeadline";
            this.txtHeadline.Size = new System.Drawing.Size(522, 20);
            this.txtHeadline.TabIndex = 16;
            this.txtHeadline.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtHeadline.Leave += new System.EventHandler(this.txtHeadFootLine_Leave);
            this.txtHeadline.Enter += new System.EventHandler(this.txtHeadFootLine_Enter);
            // 
            // lblHeadline
            // 
            this.lblHeadline.AutoSize = true;
            this.lblHeadline.Location = new System.Drawing.Point(3, 28);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(50, 13);
            this.lblHeadline.TabIndex = 15;
            this.lblHeadline.Text = "Kopfzeile";
            // 
            // panWildcards
            // 
            this.panWildcards.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panWildcards.Controls.Add(this.tsbTools);
            this.panWildcards.Enabled = false;
            this.panWildcards.Location = new System.Drawing.Point(110, 51);
            this.panWildcards.Name = "panWildcards";
            this.panWildcards.Size = new System.Drawing.Size(522, 23);
            this.panWildcards.TabIndex = 17;
            // 
            // tsbTools
            // 
            this.tsbTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsbTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPage,
            this.tsbPages,
            this.toolStripSeparator1,
            this.tsbDate,
            this.tsbTime,
            this.toolStripSeparator2,
            this.tsbPathFile});
            this.tsbTools.Location = new System.Drawing.Point(0, 0);
            this.tsbTools.Name = "tsbTools";
            this.tsbTools.Size = new System.Drawing.Size(522, 25);
            this.tsbTools.TabIndex = 0;
            this.tsbTools.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbTools_ItemClicked);
            // 
            // tsbPage
            // 
            this.tsbPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbPage.Image")));
            this.tsbPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPage.Name = "tsbPage";
            this.tsbPage.Size = new System.Drawing.Size(52, 22);
            this.tsbPage.Tag = "&SEITE";
            this.tsbPage.Text = "Seite";
            // 
            // tsbPages
            // 
            this.tsbPages.Image = ((System.Drawing.Image)(resources.GetObject("tsbPages.Image")));
            this.tsbPages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPages.Name = "tsbPages";
            this.tsbPages.Size = new System.Drawing.Size(59, 22);
            this.tsbPages.Tag = "&SEITEN";
            this.tsbPages.Text = "Seiten";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbDate
            // 
            this.tsbDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbDate.Image")));
            this.tsbDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDate.Name = "tsbDate";
            this.tsbDate.Size = new System.Drawing.Size(63, 22);
            this.tsbDate.Tag = "&DATUM";
            this.tsbDate.Text = "Datum";
            // 
            // tsbTime
            // 
            this.tsbTime.Image = ((System.Drawing.Image)(resources.GetObject("tsbTime.Image")));
            this.tsbTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTime.Name = "tsbTime";
            this.tsbTime.Size = new System.Drawing.Size(47, 22);
            this.tsbTime.Tag = "&ZEIT";
            this.tsbTime.Text = "Zeit";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPathFile
            // 
            this.tsbPathFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbPathFile.Image")));
            this.tsbPathFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPathFile.Name = "tsbPathFile";
            this.tsbPathFile.Size = new System.Drawing.Size(140, 22);
            this.tsbPathFile.Tag = "&PFAD\\&DATEI";
            this.tsbPathFile.Text = "Pfad- und Dateiname";
            // 
            // grbHeadFootLine
            // 
            this.grbHeadFootLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbHeadFootLine.Controls.Add(this.lblHeadline);
            this.grbHeadFootLine.Controls.Add(this.txtFootline);
            this.grbHeadFootLine.Controls.Add(this.panWildcards);
            this.grbHeadFootLine.Controls.Add(this.lblFootline);
            this.grbHeadFootLine.Controls.Add(this.txtHeadline);
            this.grbHeadFootLine.Location = new System.Drawing.Point(24, 212);
            this.grbHeadFootLine.Name = "grbHeadFootLine";
            this.grbHeadFootLine.Padding = new System.Windows.Forms.Padding(9);
            this.grbHeadFootLine.Size = new System.Drawing.Size(644, 106);
            this.grbHeadFootLine.TabIndex = 18;
            this.grbHeadFootLine.TabStop = false;
            this.grbHeadFootLine.Text = "Kopf- und Fußzeile";
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "PDF Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(659, 77);
            this.usrHeader.TabIndex = 19;
            this.usrHeader.Text = "PDF Einstellungen";
            // 
            // tlpPdfInfo
            // 
            this.tlpPdfInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPdfInfo.ColumnCount = 2;
            this.tlpPdfInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPdfInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPdfInfo.Controls.Add(this.panKeywords, 1, 2);
            this.tlpPdfInfo.Controls.Add(this.panSubject, 0, 2);
            this.tlpPdfInfo.Controls.Add(this.panCompany, 1, 1);
            this.tlpPdfInfo.Controls.Add(this.panTitle, 0, 0);
            this.tlpPdfInfo.Controls.Add(this.panAuthor, 0, 1);
            this.tlpPdfInfo.Location = new System.Drawing.Point(30, 95);
            this.tlpPdfInfo.Name = "tlpPdfInfo";
            this.tlpPdfInfo.RowCount = 3;
            this.tlpPdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPdfInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpPdfInfo.Size = new System.Drawing.Size(626, 111);
            this.tlpPdfInfo.TabIndex = 20;
            // 
            // panKeywords
            // 
            this.panKeywords.Controls.Add(this.lblPdfKeywords);
            this.panKeywords.Controls.Add(this.txtPdfKeywords);
            this.panKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panKeywords.Location = new System.Drawing.Point(316, 73);
            this.panKeywords.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panKeywords.Name = "panKeywords";
            this.panKeywords.Size = new System.Drawing.Size(310, 38);
            this.panKeywords.TabIndex = 21;
            // 
            // panSubject
            // 
            this.panSubject.Controls.Add(this.lblPdfSubject);
            this.panSubject.Controls.Add(this.txtPdfSubject);
            this.panSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSubject.Location = new System.Drawing.Point(0, 73);
            this.panSubject.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panSubject.Name = "panSubject";
            this.panSubject.Size = new System.Drawing.Size(310, 38);
            this.panSubject.TabIndex = 21;
            // 
            // panCompany
            // 
            this.panCompany.Controls.Add(this.lblPdfCompany);
            this.panCompany.Controls.Add(this.txtPdfCompany);
            this.panCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCompany.Location = new System.Drawing.Point(316, 36);
            this.panCompany.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panCompany.Name = "panCompany";
            this.panCompany.Size = new System.Drawing.Size(310, 37);
            this.panCompany.TabIndex = 21;
            // 
            // panTitle
            // 
            this.tlpPdfInfo.SetColumnSpan(this.panTitle, 2);
            this.panTitle.Controls.Add(this.txtPdfTitle);
            this.panTitle.Controls.Add(this.lblPdfTitle);
            this.panTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTitle.Location = new System.Drawing.Point(0, 0);
            this.panTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(626, 36);
            this.panTitle.TabIndex = 2;
            // 
            // panAuthor
            // 
            this.panAuthor.Controls.Add(this.lblPdfAuthor);
            this.panAuthor.Controls.Add(this.txtPdfAuthor);
            this.panAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAuthor.Location = new System.Drawing.Point(0, 36);
            this.panAuthor.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panAuthor.Name = "panAuthor";
            this.panAuthor.Size = new System.Drawing.Size(310, 37);
            this.panAuthor.TabIndex = 3;
            // 
            // OptionsPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpPdfInfo);
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.grbHeadFootLine);
            this.Controls.Add(this.brgOrientation);
            this.Controls.Add(this.grbPdfPage);
            this.Controls.Add(this.grbPdfFont);
            this.Name = "OptionsPDF";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(683, 485);
            this.grbPdfPage.ResumeLayout(false);
            this.grbPdfPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPdfPageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPdfPageWidth)).EndInit();
            this.grbPdfFont.ResumeLayout(false);
            this.grbPdfFont.PerformLayout();
            this.brgOrientation.ResumeLayout(false);
            this.brgOrientation.PerformLayout();
            this.panWildcards.ResumeLayout(false);
            this.panWildcards.PerformLayout();
            this.tsbTools.ResumeLayout(false);
            this.tsbTools.PerformLayout();
            this.grbHeadFootLine.ResumeLayout(false);
            this.grbHeadFootLine.PerformLayout();
            this.tlpPdfInfo.ResumeLayout(false);
            this.panKeywords.ResumeLayout(false);
            this.panKeywords.PerformLayout();
            this.panSubject.ResumeLayout(false);
            this.panSubject.PerformLayout();
            this.panCompany.ResumeLayout(false);
            this.panCompany.PerformLayout();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panAuthor.ResumeLayout(false);
            this.panAuthor.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// This container owns the designer components created with it, such as bftPDF, and Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grbPdfPage;
        private System.Windows.Forms.Label lblPdfPageHeightMm;
        private Toolbox.BNumericUpDown nudPdfPageHeight;
        private System.Windows.Forms.Label lblPdfPageHeight;
        private System.Windows.Forms.Label lblPdfPageWidthMm;
        private Toolbox.BNumericUpDown nudPdfPageWidth;
        private System.Windows.Forms.Label lblPdfPageWidth;
        /// <summary>
        /// Item positions must line up with _pageSizes and PdfPageSizes, with the custom entry at
        /// 0.
        /// </summary>
        private BComboBox cmbPdfPageSize;
        private System.Windows.Forms.Label lblPdfPageSize;
        private System.Windows.Forms.GroupBox grbPdfFont;
        private BComboBox cmbPdfFontSize;
        private System.Windows.Forms.Label lblPdfFontSize;
        private BComboBox cmbPdfFontStyle;
        private System.Windows.Forms.Label lblPdfFontStyle;
        private BComboBox cmbPdfTypeFace;
        private System.Windows.Forms.Label lblPdfTypeFace;
        private BFileType bftPDF;
        private System.Windows.Forms.Label lblPdfAuthor;
        private System.Windows.Forms.Label lblPdfCompany;
        private System.Windows.Forms.TextBox txtPdfTitle;
        private System.Windows.Forms.Label lblPdfTitle;
        private System.Windows.Forms.TextBox txtPdfCompany;
        private System.Windows.Forms.TextBox txtPdfAuthor;
        private System.Windows.Forms.TextBox txtPdfSubject;
        private System.Windows.Forms.TextBox txtPdfKeywords;
        private System.Windows.Forms.Label lblPdfKeywords;
        private System.Windows.Forms.Label lblPdfSubject;
        /// <summary>
        /// Index 0 is portrait and index 1 is landscape, as IsModified, UpdateParam and
        /// GetConvertObject assume.
        /// </summary>
        private Toolbox.BRadioGroup brgOrientation;
        private System.Windows.Forms.RadioButton radPortrait;
        private System.Windows.Forms.RadioButton radLandscape;
        private System.Windows.Forms.HelpProvider hlpPdf;
        private System.Windows.Forms.TextBox txtFootline;
        private System.Windows.Forms.Label lblFootline;
        private System.Windows.Forms.TextBox txtHeadline;
        private System.Windows.Forms.Label lblHeadline;
        /// <summary>
        /// This panel starts disabled and is toggled by the Enter and Leave handlers of the header
        /// and footer boxes.
        /// </summary>
        private System.Windows.Forms.Panel panWildcards;
        private System.Windows.Forms.ToolStrip tsbTools;
        private System.Windows.Forms.ToolStripButton tsbPage;
        private System.Windows.Forms.ToolStripButton tsbPages;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbDate;
        private System.Windows.Forms.ToolStripButton tsbTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbPathFile;
        private System.Windows.Forms.GroupBox grbHeadFootLine;
        private OptionsHeader usrHeader;
        private System.Windows.Forms.TableLayoutPanel tlpPdfInfo;
        private System.Windows.Forms.Panel panKeywords;
        private System.Windows.Forms.Panel panSubject;
        private System.Windows.Forms.Panel panCompany;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Panel panAuthor;
    }
}
