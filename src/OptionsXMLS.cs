/*
 * A Windows Forms options page for spreadsheet output: font, three-part header and footer text,
 * sheet protection and grid lines. The constructor lists the installed font families and loads
 * every control from UserSettings. Edits route through Item_Changed, which raises ItemChanged
 * carrying IsModified, a control-by-control comparison with UserSettings. UpdateParam writes
 * differing values back, while GetConvertObject packs the current control values into an
 * XMLS.ConvertParameter whether saved or not. The wildcard toolbar is enabled only while a header
 * or footer text box has focus, and clicking a button inserts its Tag string there.
 */
namespace Visual_Text_Converter
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class OptionsXMLS : OptionsBase, IOptions, IOptionsConvert
	{
		private System.ComponentModel.IContainer components;
		private GroupBox grbXMLSFont;
		private CheckBox ckbXMLSFontStandard;
		private Panel panXMLSFont;
		private BComboBox cmbXMLSFontSize;
		private Label lblXMLSFontName;
		private Label lblXMLSFontSize;
		private ComboBox cmbXMLSFontName;
		private Label lblXMLSFontStyle;
		private BComboBox cmbXMLSFontStyle;
		private GroupBox grbXMLSHeaderFooter;
		/// <summary>
		/// Enabled and disabled by the six text boxes' Enter and Leave handlers, so the wildcard
		/// buttons only work while one of them has focus.
		/// </summary>
		private Panel panXMLSWildcards;
		private ToolStrip tsbXMLSTools;
		private ToolStripButton tsbXMLSPage;
		private ToolStripButton tsbXMLSPages;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton tsbXMLSDate;
		private ToolStripButton tsbXMLSTime;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton tsbXMLSPathFile;
		private ToolStripButton tsbXMLSWorkSheet;
		private TextBox txtXMLSFooterRight;
		private TextBox txtXMLSFooterCenter;
		private TextBox txtXMLSFooterLeft;
		private TextBox txtXMLSHeaderRight;
		private Label lblXMLSRightSegment;
		private Label lblXMLSMiddleSegment;
		private Label lblXMLSLeftSegment;
		private TextBox txtXMLSHeaderCenter;
		private Label lblXMLSFootline;
		private TextBox txtXMLSHeaderLeft;
		private Label lblXMLSHeadline;
		private CheckBox ckbXMLSSheetProtection;
		private CheckBox ckbXMLSGridLines;
		private BFileType bftXMLS;
		/// <summary>
		/// Its child controls are searched by tsbXMLSTools_ItemClicked to find the text box that
		/// receives a wildcard.
		/// </summary>
		private TableLayoutPanel tlpHeaderFooter;
		private HelpProvider hlpXmls;
		private OptionsHeader usrHeader;

		public event EventItemChangedHandler ItemChanged;

		#region IOptions Members

		/// <summary>
		/// Re-evaluated on every change event. For example, typing into the empty left header when
		/// the saved value is "" makes it true, and deleting the text again makes it false.
		/// </summary>
		public bool IsModified
		{
			get
			{
				return ckbXMLSFontStandard.Checked != UserSettings.XmlSFontStandard ||
							 cmbXMLSFontName.Text != UserSettings.XmlSFontName ||
							 cmbXMLSFontStyle.SelectedIndex != (int)UserSettings.XmlSFontStyle ||
							 cmbXMLSFontSize.SelectedIndex != OptionsFontSize.IndexOf(UserSettings.XmlSFontSize) ||
							 txtXMLSHeaderLeft.Text != UserSettings.XmlSHeaderLeft ||
							 txtXMLSHeaderCenter.Text != UserSettings.XmlSHeaderCenter ||
							 txtXMLSHeaderRight.Text != UserSettings.XmlSHeaderRight ||
							 txtXMLSFooterLeft.Text != UserSettings.XmlSFooterLeft ||
							 txtXMLSFooterCenter.Text != UserSettings.XmlSFooterCenter ||
							 txtXMLSFooterRight.Text != UserSettings.XmlSFooterRight ||
							 ckbXMLSSheetProtection.Checked != UserSettings.XmlSSheetProtection ||
							 ckbXMLSGridLines.Checked != UserSettings.XmlSGridLines;
			}
		}

		#endregion

		public OptionsXMLS()
		{
			// Must run first, because the combo boxes filled and set below are created there.
			InitializeComponent();

			// The saved font name is only selected if an installed family with that exact name
			// gets added here.
			System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();

			System.Drawing.FontFamily[] families = fonts.Families;

			foreach (System.Drawing.FontFamily family in families)
				this.cmbXMLSFontName.Items.Add(family.Name);
			// The family names have already been copied as strings, so the collection can be
			// released.
			fonts.Dispose();

			// Zuordnung der Einstelllungen der Oberflächenelemente auf Grund der Benutzereinstellungen
			this.ckbXMLSFontStandard.Checked = UserSettings.XmlSFontStandard;
			this.cmbXMLSFontName.Text = UserSettings.XmlSFontName;
			// The cast ties the style combo's item order to the numeric values of
			// OptionsFontStyle. The same mapping is used in IsModified, UpdateParam and
			// GetConvertObject.
			this.cmbXMLSFontStyle.SelectedIndex = (int)UserSettings.XmlSFontStyle;
			this.cmbXMLSFontSize.SelectedIndex = OptionsFontSize.IndexOf(UserSettings.XmlSFontSize);
			this.txtXMLSHeaderLeft.Text = UserSettings.XmlSHeaderLeft;
			this.txtXMLSHeaderCenter.Text = UserSettings.XmlSHeaderCenter;
			this.txtXMLSHeaderRight.Text = UserSettings.XmlSHeaderRight;
			this.txtXMLSFooterLeft.Text = UserSettings.XmlSFooterLeft;
			this.txtXMLSFooterCenter.Text = UserSettings.XmlSFooterCenter;
			this.txtXMLSFooterRight.Text = UserSettings.XmlSFooterRight;
			this.ckbXMLSSheetProtection.Checked = UserSettings.XmlSSheetProtection;
			this.ckbXMLSGridLines.Checked = UserSettings.XmlSGridLines;
		}

		public void SetProject(Project project)
		{
		}

		/// <summary>
		/// Also runs when the constructor loads a saved true value, so the font pickers start
		/// greyed out in that case.
		/// </summary>
		private void ckbXMLSFontStandard_CheckedChanged(object sender, EventArgs e)
		{
			this.panXMLSFont.Enabled = !this.ckbXMLSFontStandard.Checked;
			this.Item_Changed(sender, e);
		}

		private void tsbXMLSTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Separators are not ToolStripButtons, so the cast yields null and clicks on them are
			// ignored.
			ToolStripButton button = e.ClickedItem as ToolStripButton;

			if (button != null && button.Tag != null)
			{
				// Only the first focused TextBox receives the text. SelectedText replaces the
				// current selection or inserts at the caret.
				foreach (Control control in this.tlpHeaderFooter.Controls)
					if (control is TextBox && control.Focused)
					{
						((TextBox)control).SelectedText = Convert.ToString(button.Tag);
						break;
					}
			}
		}

		private void txtXMLSHeader_Enter(object sender, EventArgs e)
		{
			this.panXMLSWildcards.Enabled = true;
		}

		private void txtXMLSHeader_Leave(object sender, EventArgs e)
		{
			this.panXMLSWildcards.Enabled = false;
		}

		private void Item_Changed(object sender, EventArgs e)
		{
			// The null check avoids raising the event when there are no subscribers, which is the
			// case while the constructor assigns initial values.
			if (this.ItemChanged != null)
				this.ItemChanged(this, new EventItemChangedArgs(this.IsModified));
		}

		/// <summary>
		/// Uses the same comparisons as IsModified and assigns only the settings whose control
		/// value differs.
		/// </summary>
		public void UpdateParam()
		{
			if (this.ckbXMLSFontStandard.Checked != UserSettings.XmlSFontStandard)
				UserSettings.XmlSFontStandard = this.ckbXMLSFontStandard.Checked;
			if (this.cmbXMLSFontName.Text != UserSettings.XmlSFontName)
				UserSettings.XmlSFontName = this.cmbXMLSFontName.Text;
			if (this.cmbXMLSFontStyle.SelectedIndex != (int)UserSettings.XmlSFontStyle)
				UserSettings.XmlSFontStyle = (OptionsFontStyle)this.cmbXMLSFontStyle.SelectedIndex;
			// The stored value is the height from OptionsFontSize.GetHeight, not the combo index.
			// This is compared back through OptionsFontSize.IndexOf.
			if (this.cmbXMLSFontSize.SelectedIndex != OptionsFontSize.IndexOf(UserSettings.XmlSFontSize))
				UserSettings.XmlSFontSize = OptionsFontSize.GetHeight(this.cmbXMLSFontSize.SelectedIndex);
			if (this.txtXMLSHeaderLeft.Text != UserSettings.XmlSHeaderLeft)
				UserSettings.XmlSHeaderLeft = this.txtXMLSHeaderLeft.Text;
			if (this.txtXMLSHeaderCenter.Text != UserSettings.XmlSHeaderCenter)
				UserSettings.XmlSHeaderCenter = this.txtXMLSHeaderCenter.Text;
			if (this.txtXMLSHeaderRight.Text != UserSettings.XmlSHeaderRight)
				UserSettings.XmlSHeaderRight = this.txtXMLSHeaderRight.Text;
			if (this.txtXMLSFooterLeft.Text != UserSettings.XmlSFooterLeft)
				UserSettings.XmlSFooterLeft = this.txtXMLSFooterLeft.Text;
			if (this.txtXMLSFooterCenter.Text != UserSettings.XmlSFooterCenter)
				UserSettings.XmlSFooterCenter = this.txtXMLSFooterCenter.Text;
			if (this.txtXMLSFooterRight.Text != UserSettings.XmlSFooterRight)
				UserSettings.XmlSFooterRight = this.txtXMLSFooterRight.Text;
			if (this.ckbXMLSSheetProtection.Checked != UserSettings.XmlSSheetProtection)
				UserSettings.XmlSSheetProtection = this.ckbXMLSSheetProtection.Checked;
			if (this.ckbXMLSGridLines.Checked != UserSettings.XmlSGridLines)
				UserSettings.XmlSGridLines = this.ckbXMLSGridLines.Checked;
		}

		#region IOptionsConvert Members

		/// <summary>
		/// Reads the controls directly, so a conversion uses unsaved edits even if UpdateParam has
		/// not been called.
		/// </summary>
		public object GetConvertObject()
		{
			return new XMLS.ConvertParameter(this.ckbXMLSFontStandard.Checked, this.cmbXMLSFontName.Text,
				(OptionsFontStyle)this.cmbXMLSFontStyle.SelectedIndex, OptionsFontSize.GetHeight(this.cmbXMLSFontSize.SelectedIndex),
				this.txtXMLSHeaderLeft.Text, this.txtXMLSHeaderCenter.Text, this.txtXMLSHeaderRight.Text,
				this.txtXMLSFooterLeft.Text, this.txtXMLSFooterCenter.Text, this.txtXMLSFooterRight.Text,
				this.ckbXMLSSheetProtection.Checked, this.ckbXMLSGridLines.Checked);
		}

		#endregion

		/// <summary>
		/// components owns bftXMLS, which InitializeComponent constructs with that container, so
		/// disposing it releases that component too.
		/// </summary>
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
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsXMLS));
			this.grbXMLSFont = new System.Windows.Forms.GroupBox();
			this.ckbXMLSFontStandard = new System.Windows.Forms.CheckBox();
			this.panXMLSFont = new System.Windows.Forms.Panel();
			this.cmbXMLSFontSize = new Visual_Text_Converter.BComboBox();
			this.lblXMLSFontName = new System.Windows.Forms.Label();
			this.lblXMLSFontSize = new System.Windows.Forms.Label();
			this.cmbXMLSFontName = new System.Windows.Forms.ComboBox();
			this.lblXMLSFontStyle = new System.Windows.Forms.Label();
			this.cmbXMLSFontStyle = new Visual_Text_Converter.BComboBox();
			this.grbXMLSHeaderFooter = new System.Windows.Forms.GroupBox();
			this.tlpHeaderFooter = new System.Windows.Forms.TableLayoutPanel();
			this.txtXMLSFooterLeft = new System.Windows.Forms.TextBox();
			this.txtXMLSFooterCenter = new System.Windows.Forms.TextBox();
			this.lblXMLSMiddleSegment = new System.Windows.Forms.Label();
			this.lblXMLSRightSegment = new System.Windows.Forms.Label();
			this.txtXMLSFooterRight = new System.Windows.Forms.TextBox();
			this.txtXMLSHeaderRight = new System.Windows.Forms.TextBox();
			this.lblXMLSLeftSegment = new System.Windows.Forms.Label();
			this.txtXMLSHeaderCenter = new System.Windows.Forms.TextBox();
			this.txtXMLSHeaderLeft = new System.Windows.Forms.TextBox();
			this.panXMLSWildcards = new System.Windows.Forms.Panel();
			this.tsbXMLSTools = new System.Windows.Forms.ToolStrip();
			this.tsbXMLSPage = new System.Windows.Forms.ToolStripButton();
			this.tsbXMLSPages = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbXMLSDate = new System.Windows.Forms.ToolStripButton();
			this.tsbXMLSTime = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbXMLSPathFile = new System.Windows.Forms.ToolStripButton();
			this.tsbXMLSWorkSheet = new System.Windows.Forms.ToolStripButton();
			this.lblXMLSFootline = new System.Windows.Forms.Label();
			this.lblXMLSHeadline = new System.Windows.Forms.Label();
			this.ckbXMLSSheetProtection = new System.Windows.Forms.CheckBox();
			this.ckbXMLSGridLines = new System.Windows.Forms.CheckBox();
			this.bftXMLS = new Visual_Text_Converter.BFileType(this.components);
			this.hlpXmls = new System.Windows.Forms.HelpProvider();
			this.usrHeader = new Visual_Text_Converter.OptionsHeader();
			this.grbXMLSFont.SuspendLayout();
			this.panXMLSFont.SuspendLayout();
			this.grbXMLSHeaderFooter.SuspendLayout();
			this.tlpHeaderFooter.SuspendLayout();
			this.panXMLSWildcards.SuspendLayout();
			this.tsbXMLSTools.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbXMLSFont
			// 
			this.grbXMLSFont.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.grbXMLSFont.Controls.Add(this.ckbXMLSFontStandard);
			this.grbXMLSFont.Controls.Add(this.panXMLSFont);
			this.grbXMLSFont.Location = new System.Drawing.Point(24, 93);
			this.grbXMLSFont.Name = "grbXMLSFont";
			this.grbXMLSFont.Padding = new System.Windows.Forms.Padding(9);
			this.grbXMLSFont.Size = new System.Drawing.Size(618, 73);
			this.grbXMLSFont.TabIndex = 0;
			this.grbXMLSFont.TabStop = false;
			// 
			// ckbXMLSFontStandard
			// 
			this.ckbXMLSFontStandard.AutoSize = true;
			this.ckbXMLSFontStandard.BackColor = System.Drawing.SystemColors.Window;
			this.hlpXmls.SetHelpString(this.ckbXMLSFontStandard, "Wählen Sie diesen Schalter um die Standardschriftart zu verwenden.");
			this.ckbXMLSFontStandard.Location = new System.Drawing.Point(12, 0);
			this.ckbXMLSFontStandard.Name = "ckbXMLSFontStandard";
			this.hlpXmls.SetShowHelp(this.ckbXMLSFontStandard, true);
			this.ckbXMLSFontStandard.Size = new System.Drawing.Size(109, 17);
			this.ckbXMLSFontStandard.TabIndex = 1;
			this.ckbXMLSFontStandard.Text = "&Standardschriftart";
			this.ckbXMLSFontStandard.UseVisualStyleBackColor = false;
			this.ckbXMLSFontStandard.CheckedChanged += new System.EventHandler(this.ckbXMLSFontStandard_CheckedChanged);
			// 
			// panXMLSFont
			// 
			this.panXMLSFont.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.panXMLSFont.Controls.Add(this.cmbXMLSFontSize);
			this.panXMLSFont.Controls.Add(this.lblXMLSFontName);
			this.panXMLSFont.Controls.Add(this.lblXMLSFontSize);
			this.panXMLSFont.Controls.Add(this.cmbXMLSFontName);
			this.panXMLSFont.Controls.Add(this.lblXMLSFontStyle);
			this.panXMLSFont.Controls.Add(this.cmbXMLSFontStyle);
			this.panXMLSFont.Location = new System.Drawing.Point(12, 25);
			this.panXMLSFont.Name = "panXMLSFont";
			this.panXMLSFont.Size = new System.Drawing.Size(588, 36);
			this.panXMLSFont.TabIndex = 12;
			// 
			// cmbXMLSFontSize
			// 
			this.cmbXMLSFontSize.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cmbXMLSFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXMLSFontSize.FormattingEnabled = true;
			this.hlpXmls.SetHelpString(this.cmbXMLSFontSize, "Wählen Sie aus der Liste die gewünschte Schriftgröße aus.");
			this.cmbXMLSFontSize.Items.AddRange(new object[] {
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
			this.cmbXMLSFontSize.Location = new System.Drawing.Point(521, 15);
			this.cmbXMLSFontSize.Name = "cmbXMLSFontSize";
			this.cmbXMLSFontSize.SelectedIndex = 2;
			this.hlpXmls.SetShowHelp(this.cmbXMLSFontSize, true);
			this.cmbXMLSFontSize.Size = new System.Drawing.Size(67, 21);
			this.cmbXMLSFontSize.TabIndex = 5;
			this.cmbXMLSFontSize.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
			// 
			// lblXMLSFontName
			// 
			this.lblXMLSFontName.AutoSize = true;
			this.lblXMLSFontName.Location = new System.Drawing.Point(0, -1);
			this.lblXMLSFontName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblXMLSFontName.Name = "lblXMLSFontName";
			this.lblXMLSFontName.Size = new System.Drawing.Size(52, 13);
			this.lblXMLSFontName.TabIndex = 0;
			this.lblXMLSFontName.Text = "Sch&riftart:";
			// 
			// lblXMLSFontSize
			// 
			this.lblXMLSFontSize.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblXMLSFontSize.AutoSize = true;
			this.lblXMLSFontSize.Location = new System.Drawing.Point(518, -1);
			this.lblXMLSFontSize.Name = "lblXMLSFontSize";
			this.lblXMLSFontSize.Size = new System.Drawing.Size(67, 13);
			this.lblXMLSFontSize.TabIndex = 4;
			this.lblXMLSFontSize.Text = "Schrift&größe:";
			// 
			// cmbXMLSFontName
			// 
			this.cmbXMLSFontName.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.cmbXMLSFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXMLSFontName.FormattingEnabled = true;
			this.hlpXmls.SetHelpString(this.cmbXMLSFontName, "Wählen Sie aus der Liste die gewünschte Schriftart aus.");
			this.cmbXMLSFontName.Location = new System.Drawing.Point(0, 15);
			this.cmbXMLSFontName.Name = "cmbXMLSFontName";
			this.hlpXmls.SetShowHelp(this.cmbXMLSFontName, true);
			this.cmbXMLSFontName.Size = new System.Drawing.Size(388, 21);
			this.cmbXMLSFontName.TabIndex = 1;
			this.cmbXMLSFontName.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
			// 
			// lblXMLSFontStyle
			// 
			this.lblXMLSFontStyle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblXMLSFontStyle.AutoSize = true;
			this.lblXMLSFontStyle.Location = new System.Drawing.Point(391, -1);
			this.lblXMLSFontStyle.Name = "lblXMLSFontStyle";
			this.lblXMLSFontStyle.Size = new System.Drawing.Size(52, 13);
			this.lblXMLSFontStyle.TabIndex = 2;
			this.lblXMLSFontStyle.Text = "Schrifts&til:";
			// 
			// cmbXMLSFontStyle
			// 
			this.cmbXMLSFontStyle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cmbXMLSFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXMLSFontStyle.FormattingEnabled = true;
			this.hlpXmls.SetHelpString(this.cmbXMLSFontStyle, "Wählen Sie aus der Liste den gewünschten Schriftstil aus.");
			this.cmbXMLSFontStyle.Items.AddRange(new object[] {
            "Standard",
            "Kursiv",
            "Fett",
            "Fett Kursiv"});
			this.cmbXMLSFontStyle.Location = new System.Drawing.Point(394, 15);
			this.cmbXMLSFontStyle.Name = "cmbXMLSFontStyle";
			this.cmbXMLSFontStyle.SelectedIndex = 0;
			this.hlpXmls.SetShowHelp(this.cmbXMLSFontStyle, true);
			this.cmbXMLSFontStyle.Size = new System.Drawing.Size(121, 21);
			this.cmbXMLSFontStyle.TabIndex = 3;
			this.cmbXMLSFontStyle.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
			// 
			// grbXMLSHeaderFooter
			// 
			this.grbXMLSHeaderFooter.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.grbXMLSHeaderFooter.Controls.Add(this.tlpHeaderFooter);
			this.grbXMLSHeaderFooter.Controls.Add(this.panXMLSWildcards);
			this.grbXMLSHeaderFooter.Controls.Add(this.lblXMLSFootline);
			this.grbXMLSHeaderFooter.Controls.Add(this.lblXMLSHeadline);
			this.grbXMLSHeaderFooter.Location = new System.Drawing.Point(24, 172);
			this.grbXMLSHeaderFooter.Name = "grbXMLSHeaderFooter";
			this.grbXMLSHeaderFooter.Padding = new System.Windows.Forms.Padding(9);
			this.grbXMLSHeaderFooter.Size = new System.Drawing.Size(618, 179);
			this.grbXMLSHeaderFooter.TabIndex = 1;
			this.grbXMLSHeaderFooter.TabStop = false;
			this.grbXMLSHeaderFooter.Text = "Kopf- und Fußzeile";
			// 
			// tlpHeaderFooter
			// 
			this.tlpHeaderFooter.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.tlpHeaderFooter.ColumnCount = 3;
			this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpHeaderFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpHeaderFooter.Controls.Add(this.txtXMLSFooterLeft, 0, 2);
			this.tlpHeaderFooter.Controls.Add(this.txtXMLSFooterCenter, 1, 2);
			this.tlpHeaderFooter.Controls.Add(this.lblXMLSMiddleSegment, 1, 0);
			this.tlpHeaderFooter.Controls.Add(this.lblXMLSRightSegment, 2, 0);
			this.tlpHeaderFooter.Controls.Add(this.txtXMLSFooterRight, 2, 2);
			this.tlpHeaderFooter.Controls.Add(this.txtXMLSHeaderRight, 2, 1);
			this.tlpHeaderFooter.Controls.Add(this.lblXMLSLeftSegment, 0, 0);
			this.tlpHeaderFooter.Controls.Add(this.txtXMLSHeaderCenter, 1, 1);
			this.tlpHeaderFooter.Controls.Add(this.txtXMLSHeaderLeft, 0, 1);
			this.tlpHeaderFooter.Location = new System.Drawing.Point(71, 54);
			this.tlpHeaderFooter.Name = "tlpHeaderFooter";
			this.tlpHeaderFooter.RowCount = 3;
			this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpHeaderFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpHeaderFooter.Size = new System.Drawing.Size(529, 113);
			this.tlpHeaderFooter.TabIndex = 8;
			// 
			// txtXMLSFooterLeft
			// 
			this.txtXMLSFooterLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hlpXmls.SetHelpString(this.txtXMLSFooterLeft, "Tragen Sie in diesem Feld den linken Teil der Fußzeile ein.");
			this.txtXMLSFooterLeft.Location = new System.Drawing.Point(3, 70);
			this.txtXMLSFooterLeft.Multiline = true;
			this.txtXMLSFooterLeft.Name = "txtXMLSFooterLeft";
			this.hlpXmls.SetShowHelp(this.txtXMLSFooterLeft, true);
			this.txtXMLSFooterLeft.Size = new System.Drawing.Size(170, 40);
			this.txtXMLSFooterLeft.TabIndex = 8;
			this.txtXMLSFooterLeft.TextChanged += new System.EventHandler(this.Item_Changed);
			this.txtXMLSFooterLeft.Leave += new System.EventHandler(this.txtXMLSHeader_Leave);
			this.txtXMLSFooterLeft.Enter += new System.EventHandler(this.txtXMLSHeader_Enter);
			// 
			// txtXMLSFooterCenter
			// 
			this.txtXMLSFooterCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hlpXmls.SetHelpString(this.txtXMLSFooterCenter, "Tragen Sie in diesem Feld den mittleren Teil der Fußzeile ein.");
			this.txtXMLSFooterCenter.Location = new System.Drawing.Point(179, 70);
			this.txtXMLSFooterCenter.Multiline = true;
			this.txtXMLSFooterCenter.Name = "txtXMLSFooterCenter";
			this.hlpXmls.SetShowHelp(this.txtXMLSFooterCenter, true);
			this.txtXMLSFooterCenter.Size = new System.Drawing.Size(170, 40);
			this.txtXMLSFooterCenter.TabIndex = 9;
			this.txtXMLSFooterCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtXMLSFooterCenter.TextChanged += new System.EventHandler(this.Item_Changed);
			this.txtXMLSFooterCenter.Leave += new System.EventHandler(this.txtXMLSHeader_Leave);
			this.txtXMLSFooterCenter.Enter += new System.EventHandler(this.txtXMLSHeader_Enter);
			// 
			// lblXMLSMiddleSegment
			// 
			this.lblXMLSMiddleSegment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblXMLSMiddleSegment.Location = new System.Drawing.Point(179, 0);
			this.lblXMLSMiddleSegment.Name = "lblXMLSMiddleSegment";
			this.lblXMLSMiddleSegment.Size = new System.Drawing.Size(170, 21);
			this.lblXMLSMiddleSegment.TabIndex = 1;
			this.lblXMLSMiddleSegment.Text = "Mittlerer Abschnitt";
			this.lblXMLSMiddleSegment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblXMLSRightSegment
			// 
			this.lblXMLSRightSegment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblXMLSRightSegment.Location = new System.Drawing.Point(355, 0);
			this.lblXMLSRightSegment.Name = "lblXMLSRightSegment";
			this.lblXMLSRightSegment.Size = new System.Drawing.Size(171, 21);
			this.lblXMLSRightSegment.TabIndex = 2;
			this.lblXMLSRightSegment.Text = "Rechter Abschnitt";
			this.lblXMLSRightSegment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtXMLSFooterRight
			// 
			this.txtXMLSFooterRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hlpXmls.SetHelpString(this.txtXMLSFooterRight, "Tragen Sie in diesem Feld den rechten Teil der Fußzeile ein.");
			this.txtXMLSFooterRight.Location = new System.Drawing.Point(355, 70);
			this.txtXMLSFooterRight.Multiline = true;
			this.txtXMLSFooterRight.Name = "txtXMLSFooterRight";
			this.hlpXmls.SetShowHelp(this.txtXMLSFooterRight, true);
			this.txtXMLSFooterRight.Size = new System.Drawing.Size(171, 40);
			this.txtXMLSFooterRight.TabIndex = 10;
			this.txtXMLSFooterRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtXMLSFooterRight.TextChanged += new System.EventHandler(this.Item_Changed);
			this.txtXMLSFooterRight.Leave += new System.EventHandler(this.txtXMLSHeader_Leave);
			this.txtXMLSFooterRight.Enter += new System.EventHandler(this.txtXMLSHeader_Enter);
			// 
			// txtXMLSHeaderRight
			// 
			this.txtXMLSHeaderRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hlpXmls.SetHelpString(this.txtXMLSHeaderRight, "Tragen Sie in diesem Feld den rechten Teil der Kopfzeile ein.");
			this.txtXMLSHeaderRight.Location = new System.Drawing.Point(355, 24);
			this.txtXMLSHeaderRight.Multiline = true;
			this.txtXMLSHeaderRight.Name = "txtXMLSHeaderRight";
			this.hlpXmls.SetShowHelp(this.txtXMLSHeaderRight, true);
			this.txtXMLSHeaderRight.Size = new System.Drawing.Size(171, 40);
			this.txtXMLSHeaderRight.TabIndex = 6;
			this.txtXMLSHeaderRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtXMLSHeaderRight.TextChanged += new System.EventHandler(this.Item_Changed);
			this.txtXMLSHeaderRight.Leave += new System.EventHandler(this.txtXMLSHeader_Leave);
			this.txtXMLSHeaderRight.Enter += new System.EventHandler(this.txtXMLSHeader_Enter);
			// 
			// lblXMLSLeftSegment
			// 
			this.lblXMLSLeftSegment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblXMLSLeftSegment.Location = new System.Drawing.Point(3, 0);
			this.lblXMLSLeftSegment.Name = "lblXMLSLeftSegment";
			this.lblXMLSLeftSegment.Size = new System.Drawing.Size(170, 21);
			this.lblXMLSLeftSegment.TabIndex = 0;
			this.lblXMLSLeftSegment.Text = "Linker Abschnitt";
			this.lblXMLSLeftSegment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtXMLSHeaderCenter
			// 
			this.txtXMLSHeaderCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hlpXmls.SetHelpString(this.txtXMLSHeaderCenter, "Tragen Sie in diesem Feld den mittleren Teil der Kopfzeile ein.");
			this.txtXMLSHeaderCenter.Location = new System.Drawing.Point(179, 24);
			this.txtXMLSHeaderCenter.Multiline = true;
			this.txtXMLSHeaderCenter.Name = "txtXMLSHeaderCenter";
			this.hlpXmls.SetShowHelp(this.txtXMLSHeaderCenter, true);
			this.txtXMLSHeaderCenter.Size = new System.Drawing.Size(170, 40);
			this.txtXMLSHeaderCenter.TabIndex = 5;
			this.txtXMLSHeaderCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtXMLSHeaderCenter.TextChanged += new System.EventHandler(this.Item_Changed);
			this.txtXMLSHeaderCenter.Leave += new System.EventHandler(this.txtXMLSHeader_Leave);
			this.txtXMLSHeaderCenter.Enter += new System.EventHandler(this.txtXMLSHeader_Enter);
			// 
			// txtXMLSHeaderLeft
			// 
			this.txtXMLSHeaderLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.hlpXmls.SetHelpString(this.txtXMLSHeaderLeft, "Tragen Sie in diesem Feld den linken Teil der Kopfzeile ein.");
			this.txtXMLSHeaderLeft.Location = new System.Drawing.Point(3, 24);
			this.txtXMLSHeaderLeft.Multiline = true;
			this.txtXMLSHeaderLeft.Name = "txtXMLSHeaderLeft";
			this.hlpXmls.SetShowHelp(this.txtXMLSHeaderLeft, true);
			this.txtXMLSHeaderLeft.Size = new System.Drawing.Size(170, 40);
			this.txtXMLSHeaderLeft.TabIndex = 4;
			this.txtXMLSHeaderLeft.TextChanged += new System.EventHandler(this.Item_Changed);
			this.txtXMLSHeaderLeft.Leave += new System.EventHandler(this.txtXMLSHeader_Leave);
			this.txtXMLSHeaderLeft.Enter += new System.EventHandler(this.txtXMLSHeader_Enter);
			// 
			// panXMLSWildcards
			// 
			this.panXMLSWildcards.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.panXMLSWildcards.Controls.Add(this.tsbXMLSTools);
			this.panXMLSWildcards.Enabled = false;
			this.panXMLSWildcards.Location = new System.Drawing.Point(71, 25);
			this.panXMLSWildcards.Name = "panXMLSWildcards";
			this.panXMLSWildcards.Size = new System.Drawing.Size(526, 23);
			this.panXMLSWildcards.TabIndex = 0;
			// 
			// tsbXMLSTools
			// 
			this.tsbXMLSTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsbXMLSTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbXMLSPage,
            this.tsbXMLSPages,
            this.toolStripSeparator1,
            this.tsbXMLSDate,
            this.tsbXMLSTime,
            this.toolStripSeparator2,
            this.tsbXMLSPathFile,
            this.tsbXMLSWorkSheet});
			this.tsbXMLSTools.Location = new System.Drawing.Point(0, 0);
			this.tsbXMLSTools.Name = "tsbXMLSTools";
			this.tsbXMLSTools.Size = new System.Drawing.Size(526, 25);
			this.tsbXMLSTools.TabIndex = 0;
			this.tsbXMLSTools.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbXMLSTools_ItemClicked);
			// 
			// tsbXMLSPage
			// 
			this.tsbXMLSPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbXMLSPage.Image")));
			this.tsbXMLSPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbXMLSPage.Name = "tsbXMLSPage";
			this.tsbXMLSPage.Size = new System.Drawing.Size(52, 22);
			this.tsbXMLSPage.Tag = "&S";
			this.tsbXMLSPage.Text = "Seite";
			// 
			// tsbXMLSPages
			// 
			this.tsbXMLSPages.Image = ((System.Drawing.Image)(resources.GetObject("tsbXMLSPages.Image")));
			this.tsbXMLSPages.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbXMLSPages.Name = "tsbXMLSPages";
			this.tsbXMLSPages.Size = new System.Drawing.Size(59, 22);
			this.tsbXMLSPages.Tag = "&A";
			this.tsbXMLSPages.Text = "Seiten";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbXMLSDate
			// 
			this.tsbXMLSDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbXMLSDate.Image")));
			this.tsbXMLSDate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbXMLSDate.Name = "tsbXMLSDate";
			this.tsbXMLSDate.Size = new System.Drawing.Size(63, 22);
			this.tsbXMLSDate.Tag = "&D";
			this.tsbXMLSDate.Text = "Datum";
			// 
			// tsbXMLSTime
			// 
			this.tsbXMLSTime.Image = ((System.Drawing.Image)(resources.GetObject("tsbXMLSTime.Image")));
			this.tsbXMLSTime.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbXMLSTime.Name = "tsbXMLSTime";
			this.tsbXMLSTime.Size = new System.Drawing.Size(47, 22);
			this.tsbXMLSTime.Tag = "&U";
			this.tsbXMLSTime.Text = "Zeit";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbXMLSPathFile
			// 
			this.tsbXMLSPathFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbXMLSPathFile.Image")));
			this.tsbXMLSPathFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbXMLSPathFile.Name = "tsbXMLSPathFile";
			this.tsbXMLSPathFile.Size = new System.Drawing.Size(140, 22);
			this.tsbXMLSPathFile.Tag = "&P&N";
			this.tsbXMLSPathFile.Text = "Pfad- und Dateiname";
			// 
			// tsbXMLSWorkSheet
			// 
			this.tsbXMLSWorkSheet.Image = ((System.Drawing.Image)(resources.GetObject("tsbXMLSWorkSheet.Image")));
			this.tsbXMLSWorkSheet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbXMLSWorkSheet.Name = "tsbXMLSWorkSheet";
			this.tsbXMLSWorkSheet.Size = new System.Drawing.Size(126, 22);
			this.tsbXMLSWorkSheet.Tag = "&B";
			this.tsbXMLSWorkSheet.Text = "Tabellenblattname";
			// 
			// lblXMLSFootline
			// 
			this.lblXMLSFootline.AutoSize = true;
			this.lblXMLSFootline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblXMLSFootline.Location = new System.Drawing.Point(9, 127);
			this.lblXMLSFootline.Name = "lblXMLSFootline";
			this.lblXMLSFootline.Size = new System.Drawing.Size(49, 13);
			this.lblXMLSFootline.TabIndex = 7;
			this.lblXMLSFootline.Text = "&Fußzeile:";
			// 
			// lblXMLSHeadline
			// 
			this.lblXMLSHeadline.AutoSize = true;
			this.lblXMLSHeadline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblXMLSHeadline.Location = new System.Drawing.Point(9, 81);
			this.lblXMLSHeadline.Name = "lblXMLSHeadline";
			this.lblXMLSHeadline.Size = new System.Drawing.Size(53, 13);
			this.lblXMLSHeadline.TabIndex = 3;
			this.lblXMLSHeadline.Text = "&Kopfzeile:";
			// 
			// ckbXMLSSheetProtection
			// 
			this.ckbXMLSSheetProtection.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.ckbXMLSSheetProtection.AutoSize = true;
			this.hlpXmls.SetHelpString(this.ckbXMLSSheetProtection, "Wählen Sie diesen Schalter um den Blattschutz zu aktivieren.");
			this.ckbXMLSSheetProtection.Location = new System.Drawing.Point(36, 357);
			this.ckbXMLSSheetProtection.Name = "ckbXMLSSheetProtection";
			this.hlpXmls.SetShowHelp(this.ckbXMLSSheetProtection, true);
			this.ckbXMLSSheetProtection.Size = new System.Drawing.Size(127, 17);
			this.ckbXMLSSheetProtection.TabIndex = 2;
			this.ckbXMLSSheetProtection.Text = "&Blattschutz aktivieren";
			this.ckbXMLSSheetProtection.UseVisualStyleBackColor = false;
			this.ckbXMLSSheetProtection.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// ckbXMLSGridLines
			// 
			this.ckbXMLSGridLines.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.ckbXMLSGridLines.AutoSize = true;
			this.hlpXmls.SetHelpString(this.ckbXMLSGridLines, "Wählen Sie diesen Schalter um die Gitternetzlinien zu aktivieren.");
			this.ckbXMLSGridLines.Location = new System.Drawing.Point(36, 380);
			this.ckbXMLSGridLines.Name = "ckbXMLSGridLines";
			this.hlpXmls.SetShowHelp(this.ckbXMLSGridLines, true);
			this.ckbXMLSGridLines.Size = new System.Drawing.Size(95, 17);
			this.ckbXMLSGridLines.TabIndex = 3;
			this.ckbXMLSGridLines.Text = "Gitternetzlinien";
			this.ckbXMLSGridLines.UseVisualStyleBackColor = true;
			this.ckbXMLSGridLines.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// bftXMLS
			// 
			this.bftXMLS.Extensions = new string[] {
        "xmls",
        "xml",
        "xls"};
			this.bftXMLS.Filter = "Excel Open XML Spreadsheet";
			this.bftXMLS.Kind = "XMLS";
			this.bftXMLS.Symbol = ((System.Drawing.Image)(resources.GetObject("bftXMLS.Symbol")));
			// 
			// usrHeader
			// 
			this.usrHeader.Description = "XMLS Datei Einstellungen";
			this.usrHeader.Dock = DockStyle.Top;
			this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
			this.usrHeader.Location = new System.Drawing.Point(12, 12);
			this.usrHeader.Name = "usrHeader";
			this.usrHeader.Size = new System.Drawing.Size(633, 77);
			this.usrHeader.TabIndex = 14;
			this.usrHeader.Text = "XMLS Einstellungen";
			// 
			// OptionsXMLS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.usrHeader);
			this.Controls.Add(this.grbXMLSFont);
			this.Controls.Add(this.grbXMLSHeaderFooter);
			this.Controls.Add(this.ckbXMLSSheetProtection);
			this.Controls.Add(this.ckbXMLSGridLines);
			this.Name = "OptionsXMLS";
			this.Padding = new System.Windows.Forms.Padding(12);
			this.Size = new System.Drawing.Size(657, 412);
			this.grbXMLSFont.ResumeLayout(false);
			this.grbXMLSFont.PerformLayout();
			this.panXMLSFont.ResumeLayout(false);
			this.panXMLSFont.PerformLayout();
			this.grbXMLSHeaderFooter.ResumeLayout(false);
			this.grbXMLSHeaderFooter.PerformLayout();
			this.tlpHeaderFooter.ResumeLayout(false);
			this.tlpHeaderFooter.PerformLayout();
			this.panXMLSWildcards.ResumeLayout(false);
			this.panXMLSWildcards.PerformLayout();
			this.tsbXMLSTools.ResumeLayout(false);
			this.tsbXMLSTools.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
