/*
 * Provides a WinForms options page for RTF output: header and footer text plus font name, style
 * and size. The constructor loads the controls from UserSettings. The text boxes and combo boxes
 * are wired to Item_Changed, which raises ItemChanged with the result of IsModified. UpdateParam
 * copies the controls back into UserSettings, while GetConvertObject builds an
 * RTF.ConvertParameter from the controls without saving anything. Toolbar buttons insert their Tag
 * text into the focused text box, and the toolbar is enabled only while the header or footer box
 * has focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public class OptionsRTF : OptionsBase, IOptions, IOptionsConvert
    {
        /// <summary>
        /// Raised by Item_Changed with the IsModified result, so a listener can track unsaved
        /// edits.
        /// </summary>
        public event EventItemChangedHandler ItemChanged;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panRtfWildcards;
        private System.Windows.Forms.ToolStrip tlsRtfWildcards;
        private System.Windows.Forms.ToolStripButton tsbRtfAddDate;
        private System.Windows.Forms.ToolStripButton tsbRtfAddTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbRtfAddPathFile;
        private System.Windows.Forms.Label lblRtfInfo;
        private System.Windows.Forms.Label lblRtfFootLine;
        private System.Windows.Forms.TextBox txtRtfFootLine;
        private System.Windows.Forms.Label lblRtfHeadLine;
        private System.Windows.Forms.TextBox txtRtfHeadLine;
        private System.Windows.Forms.GroupBox grbRtfFont;
        private System.Windows.Forms.Panel panRtfFont;
        private BComboBox cmbRtfFontSize;
        private System.Windows.Forms.Label lblRtfFontName;
        private System.Windows.Forms.Label lblRtfFontSize;
        private System.Windows.Forms.ComboBox cmbRtfFontName;
        private System.Windows.Forms.Label lblRtfFontStyle;
        private BComboBox cmbRtfFontStyle;
        private BFileType bftRTF;
        private System.Windows.Forms.HelpProvider hlpRtf;
        private OptionsHeader usrHeader;
        private System.Windows.Forms.TextBox txtRtfWhiteSpace;

        /// <summary>
        /// True if any control differs from UserSettings. Texts are trimmed first, so adding only
        /// trailing spaces does not count as a change; the font size is compared as a list position
        /// through OptionsFontSize.IndexOf.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return txtRtfHeadLine.Text.Trim() != UserSettings.RtfHeadLine || txtRtfFootLine.Text.Trim() != UserSettings.RtfFootLine ||
                       cmbRtfFontName.SelectedIndex != (int)UserSettings.RtfFontName || cmbRtfFontStyle.SelectedIndex != (int)UserSettings.RtfFontStyle ||
                       cmbRtfFontSize.SelectedIndex != OptionsFontSize.IndexOf(UserSettings.RtfFontSize);
            }
        }
        public OptionsRTF()
        {
            InitializeComponent();

            txtRtfHeadLine.Text = UserSettings.RtfHeadLine;
            txtRtfFootLine.Text = UserSettings.RtfFootLine;
            // The names must be added before SelectedIndex is set, because the RtfFontName enum
            // value is used directly as the list index.
            cmbRtfFontName.Items.AddRange(RTF.RawFonts.ToNameArray());
            cmbRtfFontName.SelectedIndex = (int)UserSettings.RtfFontName;
            cmbRtfFontStyle.SelectedIndex = (int)UserSettings.RtfFontStyle;
            // These assignments fire Item_Changed, but ItemChanged has no subscriber yet during
            // construction, so nothing is raised.
            cmbRtfFontSize.SelectedIndex = OptionsFontSize.IndexOf(UserSettings.RtfFontSize);
        }

        #region Eventhandling
        /// <summary>
        /// The separator is not a ToolStripButton, so the cast yields null and the click is
        /// ignored. Only direct children of this control are scanned for the focused TextBox.
        /// </summary>
        private void tlsRtfWildcards_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var insert = e.ClickedItem as System.Windows.Forms.ToolStripButton;

            if (insert != null && insert.Tag != null)
            {
                foreach (Control item in this.Controls)
                {
                    if (item is System.Windows.Forms.TextBox && item.Focused)
                    {
                        ((System.Windows.Forms.TextBox)(item)).SelectedText = System.Convert.ToString(insert.Tag);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Shared by both header and footer boxes.
        /// </summary>
        private void txtRtfHeaderFooter_Enter(object sender, EventArgs e)
        {
            panRtfWildcards.Enabled = true;
        }
        /// <summary>
        /// Disables the wildcard toolbar again once focus leaves the header or footer box.
        /// </summary>
        private void txtRtfHeaderFooter_Leave(object sender, EventArgs e)
        {
            panRtfWildcards.Enabled = false;
        }
        private void Item_Changed(object sender, EventArgs e)
        {
            if (ItemChanged !=null)
            {
                ItemChanged(this, new EventItemChangedArgs(IsModified));
            }
        }
        #endregion
        #region interface methods
        public void SetProject(Project project)
        {
        }
        /// <summary>
        /// Uses the same comparisons as IsModified and writes only the fields that differ; the size
        /// index is converted to a height with OptionsFontSize.GetHeight.
        /// </summary>
        public void UpdateParam()
        {
            if (txtRtfHeadLine.Text.Trim() != UserSettings.RtfHeadLine)
            {
                UserSettings.RtfHeadLine = txtRtfHeadLine.Text.Trim();
            }
            if (txtRtfFootLine.Text.Trim() != UserSettings.RtfFootLine)
            {
                UserSettings.RtfFootLine = txtRtfFootLine.Text.Trim();
            }
            if (cmbRtfFontName.SelectedIndex != (int)UserSettings.RtfFontName)
            {
                UserSettings.RtfFontName = (RTF.RTFFont)cmbRtfFontName.SelectedIndex;
            }
            if (cmbRtfFontStyle.SelectedIndex != (int)UserSettings.RtfFontStyle)
            {
                UserSettings.RtfFontStyle = (OptionsFontStyle)cmbRtfFontStyle.SelectedIndex;
            }
            if (cmbRtfFontSize.SelectedIndex != OptionsFontSize.IndexOf(UserSettings.RtfFontSize))
            {
                UserSettings.RtfFontSize = OptionsFontSize.GetHeight(cmbRtfFontSize.SelectedIndex);
            }
        }
        /// <summary>
        /// Reads the live control values rather than UserSettings, so the result reflects unsaved
        /// edits.
        /// </summary>
        public object GetConvertObject()
        {
            return new RTF.ConvertParameter(txtRtfHeadLine.Text.Trim(), txtRtfFootLine.Text.Trim(), (RTF.RTFFont)cmbRtfFontName.SelectedIndex, (OptionsFontStyle)cmbRtfFontStyle.SelectedIndex, OptionsFontSize.GetHeight(cmbRtfFontSize.SelectedIndex));
        }
        #endregion
        #region from UserControl
        /// <summary>
        /// components owns bftRTF, which is created with that container, so it is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets the designer defaults, size index 2 and style index 0, which the constructor then
        /// overwrites from UserSettings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsRTF));
            this.panRtfWildcards = new System.Windows.Forms.Panel();
            this.tlsRtfWildcards = new System.Windows.Forms.ToolStrip();
            this.tsbRtfAddDate = new System.Windows.Forms.ToolStripButton();
            this.tsbRtfAddTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRtfAddPathFile = new System.Windows.Forms.ToolStripButton();
            this.lblRtfInfo = new System.Windows.Forms.Label();
            this.lblRtfFootLine = new System.Windows.Forms.Label();
            this.txtRtfFootLine = new System.Windows.Forms.TextBox();
            this.lblRtfHeadLine = new System.Windows.Forms.Label();
            this.txtRtfHeadLine = new System.Windows.Forms.TextBox();
            this.grbRtfFont = new System.Windows.Forms.GroupBox();
            this.panRtfFont = new System.Windows.Forms.Panel();
            this.cmbRtfFontSize = new Visual_Text_Converter.BComboBox();
            this.lblRtfFontName = new System.Windows.Forms.Label();
            this.lblRtfFontSize = new System.Windows.Forms.Label();
            this.cmbRtfFontName = new System.Windows.Forms.ComboBox();
            this.lblRtfFontStyle = new System.Windows.Forms.Label();
            this.cmbRtfFontStyle = new Visual_Text_Converter.BComboBox();
            this.bftRTF = new Visual_Text_Converter.BFileType(this.components);
            this.hlpRtf = new System.Windows.Forms.HelpProvider();
            this.usrHeader = new Visual_Text_Converter.OptionsHeader();
            this.txtRtfWhiteSpace = new System.Windows.Forms.TextBox();
            this.panRtfWildcards.SuspendLayout();
            this.tlsRtfWildcards.SuspendLayout();
            this.grbRtfFont.SuspendLayout();
            this.panRtfFont.SuspendLayout();
            this.SuspendLayout();
            // 
            // panRtfWildcards
            // 
            this.panRtfWildcards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panRtfWildcards.Controls.Add(this.tlsRtfWildcards);
            this.panRtfWildcards.Enabled = false;
            this.panRtfWildcards.Location = new System.Drawing.Point(363, 268);
            this.panRtfWildcards.Name = "panRtfWildcards";
            this.panRtfWildcards.Size = new System.Drawing.Size(264, 33);
            this.panRtfWildcards.TabIndex = 5;
            // 
            // tlsRtfWildcards
            // 
            this.tlsRtfWildcards.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsRtfWildcards.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRtfAddDate,
            this.tsbRtfAddTime,
            this.toolStripSeparator8,
            this.tsbRtfAddPathFile});
            this.tlsRtfWildcards.Location = new System.Drawing.Point(0, 0);
            this.tlsRtfWildcards.Name = "tlsRtfWildcards";
            this.tlsRtfWildcards.Size = new System.Drawing.Size(264, 25);
            this.tlsRtfWildcards.TabIndex = 0;
            this.tlsRtfWildcards.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tlsRtfWildcards_ItemClicked);
            // 
            // tsbRtfAddDate
            // 
            this.tsbRtfAddDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbRtfAddDate.Image")));
            this.tsbRtfAddDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRtfAddDate.Name = "tsbRtfAddDate";
            this.tsbRtfAddDate.Size = new System.Drawing.Size(63, 22);
            this.tsbRtfAddDate.Tag = "&DATUM";
            this.tsbRtfAddDate.Text = "Datum";
            // 
            // tsbRtfAddTime
            // 
            this.tsbRtfAddTime.Image = ((System.Drawing.Image)(resources.GetObject("tsbRtfAddTime.Image")));
            this.tsbRtfAddTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRtfAddTime.Name = "tsbRtfAddTime";
            this.tsbRtfAddTime.Size = new System.Drawing.Size(47, 22);
            this.tsbRtfAddTime.Tag = "&ZEIT";
            this.tsbRtfAddTime.Text = "Zeit";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRtfAddPathFile
            // 
            this.tsbRtfAddPathFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbRtfAddPathFile.Image")));
            this.tsbRtfAddPathFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRtfAddPathFile.Name = "tsbRtfAddPathFile";
            this.tsbRtfAddPathFile.Size = new System.Drawing.Size(140, 22);
            this.tsbRtfAddPathFile.Tag = "&PFAD\\&DATEI";
            this.tsbRtfAddPathFile.Text = "Pfad- und Dateiname";
            // 
            // lblRtfInfo
            // 
            this.lblRtfInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRtfInfo.Location = new System.Drawing.Point(36, 92);
            this.lblRtfInfo.Name = "lblRtfInfo";
            this.lblRtfInfo.Size = new System.Drawing.Size(591, 70);
            this.lblRtfInfo.TabIndex = 0;
            this.lblRtfInfo.Text = resources.GetString("lblRtfInfo.Text");
            // 
            // lblRtfFootLine
            // 
            this.lblRtfFootLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRtfFootLine.AutoSize = true;
            this.lblRtfFootLine.Location = new System.Drawing.Point(33, 291);
            this.lblRtfFootLine.Name = "lblRtfFootLine";
            this.lblRtfFootLine.Size = new System.Drawing.Size(49, 13);
            this.lblRtfFootLine.TabIndex = 6;
            this.lblRtfFootLine.Text = "&Fußzeile:";
            // 
            // txtRtfFootLine
            // 
            this.txtRtfFootLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpRtf.SetHelpString(this.txtRtfFootLine, "Tragen Sie in diesem Feld eine Fußzeile ein.");
            this.txtRtfFootLine.Location = new System.Drawing.Point(36, 307);
            this.txtRtfFootLine.Name = "txtRtfFootLine";
            this.hlpRtf.SetShowHelp(this.txtRtfFootLine, true);
            this.txtRtfFootLine.Size = new System.Drawing.Size(591, 20);
            this.txtRtfFootLine.TabIndex = 7;
            this.txtRtfFootLine.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtRtfFootLine.Leave += new System.EventHandler(this.txtRtfHeaderFooter_Leave);
            this.txtRtfFootLine.Enter += new System.EventHandler(this.txtRtfHeaderFooter_Enter);
            // 
            // lblRtfHeadLine
            // 
            this.lblRtfHeadLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRtfHeadLine.AutoSize = true;
            this.lblRtfHeadLine.Location = new System.Drawing.Point(33, 226);
            this.lblRtfHeadLine.Name = "lblRtfHeadLine";
            this.lblRtfHeadLine.Size = new System.Drawing.Size(53, 13);
            this.lblRtfHeadLine.TabIndex = 3;
            this.lblRtfHeadLine.Text = "&Kopfzeile:";
            // 
            // txtRtfHeadLine
            // 
            this.txtRtfHeadLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlpRtf.SetHelpString(this.txtRtfHeadLine, "Tragen Sie in diesem Feld eine Kopfzeile ein.");
            this.txtRtfHeadLine.Location = new System.Drawing.Point(36, 242);
            this.txtRtfHeadLine.Name = "txtRtfHeadLine";
            this.hlpRtf.SetShowHelp(this.txtRtfHeadLine, true);
            this.txtRtfHeadLine.Size = new System.Drawing.Size(591, 20);
            this.txtRtfHeadLine.TabIndex = 4;
            this.txtRtfHeadLine.TextChanged += new System.EventHandler(this.Item_Changed);
            this.txtRtfHeadLine.Leave += new System.EventHandler(this.txtRtfHeaderFooter_Leave);
            this.txtRtfHeadLine.Enter += new System.EventHandler(this.txtRtfHeaderFooter_Enter);
            // 
            // grbRtfFont
            // 
            this.grbRtfFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbRtfFont.Controls.Add(this.panRtfFont);
            this.grbRtfFont.Location = new System.Drawing.Point(24, 333);
            this.grbRtfFont.Name = "grbRtfFont";
            this.grbRtfFont.Padding = new System.Windows.Forms.Padding(9);
            this.grbRtfFont.Size = new System.Drawing.Size(618, 73);
            this.grbRtfFont.TabIndex = 8;
            this.grbRtfFont.TabStop = false;
            this.grbRtfFont.Text = "Schrift";
            // 
            // panRtfFont
            // 
            this.panRtfFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panRtfFont.Controls.Add(this.cmbRtfFontSize);
            this.panRtfFont.Controls.Add(this.lblRtfFontName);
            this.panRtfFont.Controls.Add(this.lblRtfFontSize);
            this.panRtfFont.Controls.Add(this.cmbRtfFontName);
            this.panRtfFont.Controls.Add(this.lblRtfFontStyle);
            this.panRtfFont.Controls.Add(this.cmbRtfFontStyle);
            this.panRtfFont.Location = new System.Drawing.Point(12, 25);
            this.panRtfFont.Name = "panRtfFont";
            this.panRtfFont.Size = new System.Drawing.Size(588, 36);
            this.panRtfFont.TabIndex = 12;
            // 
            // cmbRtfFontSize
            // 
            this.cmbRtfFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRtfFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtfFontSize.FormattingEnabled = true;
            this.hlpRtf.SetHelpString(this.cmbRtfFontSize, "Wählen Sie aus der Liste die gewünschte Schriftgröße aus.");
            this.cmbRtfFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cmbRtfFontSize.Location = new System.Drawing.Point(521, 15);
            this.cmbRtfFontSize.Name = "cmbRtfFontSize";
            this.cmbRtfFontSize.SelectedIndex = 2;
            this.hlpRtf.SetShowHelp(this.cmbRtfFontSize, true);
            this.cmbRtfFontSize.Size = new System.Drawing.Size(67, 21);
            this.cmbRtfFontSize.TabIndex = 5;
            this.cmbRtfFontSize.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblRtfFontName
            // 
            this.lblRtfFontName.AutoSize = true;
            this.lblRtfFontName.Location = new System.Drawing.Point(0, -1);
            this.lblRtfFontName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblRtfFontName.Name = "lblRtfFontName";
            this.lblRtfFontName.Size = new System.Drawing.Size(52, 13);
            this.lblRtfFontName.TabIndex = 0;
            this.lblRtfFontName.Text = "Sch&riftart:";
            // 
            // lblRtfFontSize
            // 
            this.lblRtfFontSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRtfFontSize.AutoSize = true;
            this.lblRtfFontSize.Location = new System.Drawing.Point(518, -1);
            this.lblRtfFontSize.Name = "lblRtfFontSize";
            this.lblRtfFontSize.Size = new System.Drawing.Size(67, 13);
            this.lblRtfFontSize.TabIndex = 4;
            this.lblRtfFontSize.Text = "Schrift&größe:";
            // 
            // cmbRtfFontName
            // 
            this.cmbRtfFontName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRtfFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtfFontName.FormattingEnabled = true;
            this.hlpRtf.SetHelpString(this.cmbRtfFontName, "Wählen Sie aus der Liste die gewünschte Schriftart aus.");
            this.cmbRtfFontName.Location = new System.Drawing.Point(0, 15);
            this.cmbRtfFontName.Name = "cmbRtfFontName";
            this.hlpRtf.SetShowHelp(this.cmbRtfFontName, true);
            this.cmbRtfFontName.Size = new System.Drawing.Size(388, 21);
            this.cmbRtfFontName.TabIndex = 1;
            this.cmbRtfFontName.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblRtfFontStyle
            // 
            this.lblRtfFontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRtfFontStyle.AutoSize = true;
            this.lblRtfFontStyle.Location = new System.Drawing.Point(391, -1);
            this.lblRtfFontStyle.Name = "lblRtfFontStyle";
            this.lblRtfFontStyle.Size = new System.Drawing.Size(52, 13);
            this.lblRtfFontStyle.TabIndex = 2;
            this.lblRtfFontStyle.Text = "Schrifts&til:";
            // 
            // cmbRtfFontStyle
            // 
            this.cmbRtfFontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRtfFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtfFontStyle.FormattingEnabled = true;
            this.hlpRtf.SetHelpString(this.cmbRtfFontStyle, "Wählen Sie aus der Liste den gewünschten Schriftstil aus.");
            this.cmbRtfFontStyle.Items.AddRange(new object[] {
            "Standard",
            "Kursiv",
            "Fett",
            "Fett Kursiv"});
            this.cmbRtfFontStyle.Location = new System.Drawing.Point(394, 15);
            this.cmbRtfFontStyle.Name = "cmbRtfFontStyle";
            this.cmbRtfFontStyle.SelectedIndex = 0;
            this.hlpRtf.SetShowHelp(this.cmbRtfFontStyle, true);
            this.cmbRtfFontStyle.Size = new System.Drawing.Size(121, 21);
            this.cmbRtfFontStyle.TabIndex = 3;
            this.cmbRtfFontStyle.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // bftRTF
            // 
            this.bftRTF.Extensions = new string[] {
        "rtf"};
            this.bftRTF.Filter = "Rich Text Format";
            this.bftRTF.Kind = "RTF";
            this.bftRTF.Symbol = ((System.Drawing.Image)(resources.GetObject("bftRTF.Symbol")));
            // 
            // usrHeader
            // 
            this.usrHeader.Description = "RTF Datei Einstellungen";
            this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
            this.usrHeader.Location = new System.Drawing.Point(12, 12);
            this.usrHeader.Name = "usrHeader";
            this.usrHeader.Size = new System.Drawing.Size(633, 77);
            this.usrHeader.TabIndex = 14;
            this.usrHeader.Text = "RTF Einstellungen";
            // 
            // txtRtfWhiteSpace
            // 
            this.txtRtfWhiteSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRtfWhiteSpace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRtfWhiteSpace.Location = new System.Drawing.Point(36, 165);
            this.txtRtfWhiteSpace.Multiline = true;
            this.txtRtfWhiteSpace.Name = "txtRtfWhiteSpace";
            this.txtRtfWhiteSpace.Size = new System.Drawing.Size(591, 58);
            this.txtRtfWhiteSpace.TabIndex = 16;
            this.txtRtfWhiteSpace.Text = "&DATUM\t\tfür das aktuelle Datum.\r\n&ZEIT\t\tfür die aktuelle Zeit.\r\n&DATEI\t\tfür den Namen der aktuellen Datei, mit eirweiterung.\r\n&PFAD\t\tfür den Namen des Verzeichnisses, in die geschrieben wird.";
            // 
            // OptionsRTF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtRtfWhiteSpace);
            this.Controls.Add(this.usrHeader);
            this.Controls.Add(this.panRtfWildcards);
            this.Controls.Add(this.lblRtfInfo);
            this.Controls.Add(this.lblRtfFootLine);
            this.Controls.Add(this.txtRtfFootLine);
            this.Controls.Add(this.lblRtfHeadLine);
            this.Controls.Add(this.txtRtfHeadLine);
            this.Controls.Add(this.grbRtfFont);
            this.Name = "OptionsRTF";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(657, 421);
            this.panRtfWildcards.ResumeLayout(false);
            this.panRtfWildcards.PerformLayout();
            this.tlsRtfWildcards.ResumeLayout(false);
            this.tlsRtfWildcards.PerformLayout();
            this.grbRtfFont.ResumeLayout(false);
            this.panRtfFont.ResumeLayout(false);
            this.panRtfFont.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
