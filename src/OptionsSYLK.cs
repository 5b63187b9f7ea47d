/*
 * Options page for the SYLK export. It loads its controls from UserSettings, reports changes
 * through ItemChanged, writes them back in UpdateParam and builds a SYLK.ConvertParameter from the
 * current control values in GetConvertObject. Font name, style and size are enabled only while the
 * default-font box is cleared.
 */
namespace Visual_Text_Converter
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Enthält ein Bedienelement für die Einstellungen zum Symbolic Link (*.slk) Format.
	/// </summary>
	public class OptionsSYLK : OptionsBase, IOptions, IOptionsConvert
	{
		private System.ComponentModel.IContainer components;
		private GroupBox grbSylkFont;
		private CheckBox ckbSylkDefaultFont;
		private Panel panSylkFont;
		private Label lblSylkFontName;
		private ComboBox cmbSylkFontName;
		private Label lblSylkFontStyle;
		private BComboBox cmbSylkFontStyle;
		private Label lblSylkFontSize;
		private BComboBox cmbSylkFontSize;
		private CheckBox ckbSylkNoHeader;
		private CheckBox ckbSylkNoGridlines;
		private CheckBox ckbSylkSheetProtection;
		private BFileType bftSYLK;
		private HelpProvider hlpSylk;
		private OptionsHeader usrHeader;

		public event EventItemChangedHandler ItemChanged;

		#region IOptions Members

		/// <summary>
		/// True as soon as any control differs from its saved setting. The style box is compared by
		/// index against the enum value, and the size box against the index that OptionsFontSize
		/// reports for the saved height.
		/// </summary>
		public bool IsModified
		{
			get
			{
				return ckbSylkDefaultFont.Checked != UserSettings.SylkDefaultFont ||
							 cmbSylkFontName.Text != UserSettings.SylkFontName ||
							 cmbSylkFontStyle.SelectedIndex != (int)UserSettings.SylkFontStyle ||
							 cmbSylkFontSize.SelectedIndex != OptionsFontSize.IndexOf(UserSettings.SylkFontSize) ||
							 ckbSylkNoHeader.Checked != UserSettings.SylkNoHeader ||
							 ckbSylkNoGridlines.Checked != UserSettings.SylkNoGridlines ||
							 ckbSylkSheetProtection.Checked != UserSettings.SylkSheetProtection;
			}
		}

		#endregion

		public OptionsSYLK()
		{
			InitializeComponent();

			// The installed font names must be in the list before the saved name is assigned,
			// because the name box is a drop-down list that can only select existing items.
			using (var fonts = new System.Drawing.Text.InstalledFontCollection())
				foreach (System.Drawing.FontFamily family in fonts.Families)
					this.cmbSylkFontName.Items.Add(family.Name);

			// Zuordnung der Einstelllungen der Oberflächenelemente auf Grund der Benutzereinstellungen
			this.ckbSylkDefaultFont.Checked = UserSettings.SylkDefaultFont;
			this.cmbSylkFontName.Text = UserSettings.SylkFontName;
			this.cmbSylkFontStyle.SelectedIndex = (int)UserSettings.SylkFontStyle;
			this.cmbSylkFontSize.SelectedIndex = OptionsFontSize.IndexOf(UserSettings.SylkFontSize);
			this.ckbSylkNoHeader.Checked = UserSettings.SylkNoHeader;
			this.ckbSylkNoGridlines.Checked = UserSettings.SylkNoGridlines;
			this.ckbSylkSheetProtection.Checked = UserSettings.SylkSheetProtection;
		}

		public void SetProject(Project project)
		{
		}

		/// <summary>
		/// This also runs when the constructor loads a checked default-font setting, so the panel
		/// starts disabled in that case; ItemChanged has no subscribers at that point.
		/// </summary>
		private void ckbSylkDefaultFont_CheckedChanged(object sender, EventArgs e)
		{
			this.panSylkFont.Enabled = !this.ckbSylkDefaultFont.Checked;
			this.Item_Changed(sender, e);
		}

		/// <summary>
		/// Raises ItemChanged with the current IsModified, so listeners learn whether the page now
		/// differs from the saved settings.
		/// </summary>
		private void Item_Changed(object sender, EventArgs e)
		{
			if (this.ItemChanged != null)
				this.ItemChanged(this, new EventItemChangedArgs(this.IsModified));
		}

		/// <summary>
		/// Only values that differ from the saved ones are assigned. The font size is stored as the
		/// height that OptionsFontSize.GetHeight returns for the selected index.
		/// </summary>
		public void UpdateParam()
		{
			if (this.ckbSylkDefaultFont.Checked != UserSettings.SylkDefaultFont)
				UserSettings.SylkDefaultFont = this.ckbSylkDefaultFont.Checked;
			if (this.cmbSylkFontName.Text != UserSettings.SylkFontName)
				UserSettings.SylkFontName = this.cmbSylkFontName.Text;
			if (this.cmbSylkFontStyle.SelectedIndex != (int)UserSettings.SylkFontStyle)
				UserSettings.SylkFontStyle = (OptionsFontStyle)this.cmbSylkFontStyle.SelectedIndex;
			if (this.cmbSylkFontSize.SelectedIndex != OptionsFontSize.IndexOf(UserSettings.SylkFontSize))
				UserSettings.SylkFontSize = OptionsFontSize.GetHeight(this.cmbSylkFontSize.SelectedIndex);
			if (this.ckbSylkNoHeader.Checked != UserSettings.SylkNoHeader)
				UserSettings.SylkNoHeader = this.ckbSylkNoHeader.Checked;
			if (this.ckbSylkNoGridlines.Checked != UserSettings.SylkNoGridlines)
				UserSettings.SylkNoGridlines = this.ckbSylkNoGridlines.Checked;
			if (this.ckbSylkSheetProtection.Checked != UserSettings.SylkSheetProtection)
				UserSettings.SylkSheetProtection = this.ckbSylkSheetProtection.Checked;
		}

		#region IOptionsConvert Members

		/// <summary>
		/// Uses the control values directly, so choices made in the dialog apply to this conversion
		/// even when they are not saved.
		/// </summary>
		public object GetConvertObject()
		{
			return new SYLK.ConvertParameter(this.ckbSylkDefaultFont.Checked, this.cmbSylkFontName.Text,
				(OptionsFontStyle)this.cmbSylkFontStyle.SelectedIndex, OptionsFontSize.GetHeight(this.cmbSylkFontSize.SelectedIndex),
				this.ckbSylkNoHeader.Checked, this.ckbSylkNoGridlines.Checked, this.ckbSylkSheetProtection.Checked);
		}

		#endregion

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsSYLK));
			this.grbSylkFont = new System.Windows.Forms.GroupBox();
			this.ckbSylkDefaultFont = new System.Windows.Forms.CheckBox();
			this.panSylkFont = new System.Windows.Forms.Panel();
			this.cmbSylkFontSize = new Visual_Text_Converter.BComboBox();
			this.lblSylkFontName = new System.Windows.Forms.Label();
			this.lblSylkFontSize = new System.Windows.Forms.Label();
			this.cmbSylkFontName = new System.Windows.Forms.ComboBox();
			this.lblSylkFontStyle = new System.Windows.Forms.Label();
			this.cmbSylkFontStyle = new Visual_Text_Converter.BComboBox();
			this.ckbSylkNoHeader = new System.Windows.Forms.CheckBox();
			this.ckbSylkNoGridlines = new System.Windows.Forms.CheckBox();
			this.ckbSylkSheetProtection = new System.Windows.Forms.CheckBox();
			this.bftSYLK = new Visual_Text_Converter.BFileType(this.components);
			this.hlpSylk = new System.Windows.Forms.HelpProvider();
			this.usrHeader = new Visual_Text_Converter.OptionsHeader();
			this.grbSylkFont.SuspendLayout();
			this.panSylkFont.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbSylkFont
			// 
			this.grbSylkFont.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.grbSylkFont.Controls.Add(this.ckbSylkDefaultFont);
			this.grbSylkFont.Controls.Add(this.panSylkFont);
			this.grbSylkFont.Location = new System.Drawing.Point(24, 93);
			this.grbSylkFont.Name = "grbSylkFont";
			this.grbSylkFont.Padding = new System.Windows.Forms.Padding(9);
			this.grbSylkFont.Size = new System.Drawing.Size(618, 73);
			this.grbSylkFont.TabIndex = 0;
			this.grbSylkFont.TabStop = false;
			// 
			// ckbSylkDefaultFont
			// 
			this.ckbSylkDefaultFont.AutoSize = true;
			this.ckbSylkDefaultFont.BackColor = System.Drawing.SystemColors.Window;
			this.hlpSylk.SetHelpString(this.ckbSylkDefaultFont, "Wählen Sie diesen Schalter um die Standardschriftart zu verwenden.");
			this.ckbSylkDefaultFont.Location = new System.Drawing.Point(12, 0);
			this.ckbSylkDefaultFont.Name = "ckbSylkDefaultFont";
			this.hlpSylk.SetShowHelp(this.ckbSylkDefaultFont, true);
			this.ckbSylkDefaultFont.Size = new System.Drawing.Size(109, 17);
			this.ckbSylkDefaultFont.TabIndex = 0;
			this.ckbSylkDefaultFont.Text = "&Standardschriftart";
			this.ckbSylkDefaultFont.UseVisualStyleBackColor = false;
			this.ckbSylkDefaultFont.CheckedChanged += new System.EventHandler(this.ckbSylkDefaultFont_CheckedChanged);
			// 
			// panSylkFont
			// 
			this.panSylkFont.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.panSylkFont.Controls.Add(this.cmbSylkFontSize);
			this.panSylkFont.Controls.Add(this.lblSylkFontName);
			this.panSylkFont.Controls.Add(this.lblSylkFontSize);
			this.panSylkFont.Controls.Add(this.cmbSylkFontName);
			this.panSylkFont.Controls.Add(this.lblSylkFontStyle);
			this.panSylkFont.Controls.Add(this.cmbSylkFontStyle);
			this.panSylkFont.Location = new System.Drawing.Point(12, 25);
			this.panSylkFont.Name = "panSylkFont";
			this.panSylkFont.Size = new System.Drawing.Size(588, 36);
			this.panSylkFont.TabIndex = 1;
			// 
			// cmbSylkFontSize
			// 
			this.cmbSylkFontSize.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cmbSylkFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSylkFontSize.FormattingEnabled = true;
			this.hlpSylk.SetHelpString(this.cmbSylkFontSize, "Wählen Sie aus der Liste die gewünschte Schriftgröße aus.");
			this.cmbSylkFontSize.Items.AddRange(OptionsFontSize.ToObjects());
			this.cmbSylkFontSize.Location = new System.Drawing.Point(521, 15);
			this.cmbSylkFontSize.Name = "cmbSylkFontSize";
			this.cmbSylkFontSize.SelectedIndex = 2;
			this.hlpSylk.SetShowHelp(this.cmbSylkFontSize, true);
			this.cmbSylkFontSize.Size = new System.Drawing.Size(67, 21);
			this.cmbSylkFontSize.TabIndex = 5;
			this.cmbSylkFontSize.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
			// 
			// lblSylkFontName
			// 
			this.lblSylkFontName.AutoSize = true;
			this.lblSylkFontName.Location = new System.Drawing.Point(0, -1);
			this.lblSylkFontName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblSylkFontName.Name = "lblSylkFontName";
			this.lblSylkFontName.Size = new System.Drawing.Size(52, 13);
			this.lblSylkFontName.TabIndex = 0;
			this.lblSylkFontName.Text = "Sch&riftart:";
			// 
			// lblSylkFontSize
			// 
			this.lblSylkFontSize.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblSylkFontSize.AutoSize = true;
			this.lblSylkFontSize.Location = new System.Drawing.Point(518, -1);
			this.lblSylkFontSize.Name = "lblSylkFontSize";
			this.lblSylkFontSize.Size = new System.Drawing.Size(67, 13);
			this.lblSylkFontSize.TabIndex = 4;
			this.lblSylkFontSize.Text = "Schrift&größe:";
			// 
			// cmbSylkFontName
			// 
			this.cmbSylkFontName.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right);
			this.cmbSylkFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSylkFontName.FormattingEnabled = true;
			this.hlpSylk.SetHelpString(this.cmbSylkFontName, "Wählen Sie aus der Liste die gewünschte Schriftart aus.");
			this.cmbSylkFontName.Location = new System.Drawing.Point(0, 15);
			this.cmbSylkFontName.Name = "cmbSylkFontName";
			this.hlpSylk.SetShowHelp(this.cmbSylkFontName, true);
			this.cmbSylkFontName.Size = new System.Drawing.Size(388, 21);
			this.cmbSylkFontName.TabIndex = 1;
			this.cmbSylkFontName.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
			// 
			// lblSylkFontStyle
			// 
			this.lblSylkFontStyle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblSylkFontStyle.AutoSize = true;
			this.lblSylkFontStyle.Location = new System.Drawing.Point(391, -1);
			this.lblSylkFontStyle.Name = "lblSylkFontStyle";
			this.lblSylkFontStyle.Size = new System.Drawing.Size(52, 13);
			this.lblSylkFontStyle.TabIndex = 2;
			this.lblSylkFontStyle.Text = "Schrifts&til:";
			// 
			// cmbSylkFontStyle
			// 
			this.cmbSylkFontStyle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cmbSylkFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSylkFontStyle.FormattingEnabled = true;
			this.hlpSylk.SetHelpString(this.cmbSylkFontStyle, "Wählen Sie aus der Liste den gewünschten Schriftstil aus.");
			this.cmbSylkFontStyle.Items.AddRange(new object[] {
            "Standard",
            "Kursiv",
            "Fett",
            "Fett Kursiv"});
			this.cmbSylkFontStyle.Location = new System.Drawing.Point(394, 15);
			this.cmbSylkFontStyle.Name = "cmbSylkFontStyle";
			this.cmbSylkFontStyle.SelectedIndex = 0;
			this.hlpSylk.SetShowHelp(this.cmbSylkFontStyle, true);
			this.cmbSylkFontStyle.Size = new System.Drawing.Size(121, 21);
			this.cmbSylkFontStyle.TabIndex = 3;
			this.cmbSylkFontStyle.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
			// 
			// ckbSylkNoHeader
			// 
			this.ckbSylkNoHeader.AutoSize = true;
			this.hlpSylk.SetHelpString(this.ckbSylkNoHeader, "Wählen Sie diesen Schalter um die Zeilen- und Spaltenköpfe auszublenden.");
			this.ckbSylkNoHeader.Location = new System.Drawing.Point(36, 180);
			this.ckbSylkNoHeader.Name = "ckbSylkNoHeader";
			this.hlpSylk.SetShowHelp(this.ckbSylkNoHeader, true);
			this.ckbSylkNoHeader.Size = new System.Drawing.Size(186, 17);
			this.ckbSylkNoHeader.TabIndex = 1;
			this.ckbSylkNoHeader.Text = "&Keine Zeilen- und Spaltenköpfe";
			this.ckbSylkNoHeader.UseVisualStyleBackColor = true;
			this.ckbSylkNoHeader.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// ckbSylkNoGridlines
			// 
			this.ckbSylkNoGridlines.AutoSize = true;
			this.hlpSylk.SetHelpString(this.ckbSylkNoGridlines, "Wählen Sie diesen Schalter um die Gitternetzlinien auszublenden.");
			this.ckbSylkNoGridlines.Location = new System.Drawing.Point(36, 203);
			this.ckbSylkNoGridlines.Name = "ckbSylkNoGridlines";
			this.hlpSylk.SetShowHelp(this.ckbSylkNoGridlines, true);
			this.ckbSylkNoGridlines.Size = new System.Drawing.Size(133, 17);
			this.ckbSylkNoGridlines.TabIndex = 2;
			this.ckbSylkNoGridlines.Text = "Keine &Gitternetzlinien";
			this.ckbSylkNoGridlines.UseVisualStyleBackColor = true;
			this.ckbSylkNoGridlines.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// ckbSylkSheetProtection
			// 
			this.ckbSylkSheetProtection.AutoSize = true;
			this.hlpSylk.SetHelpString(this.ckbSylkSheetProtection, "Wählen Sie diesen Schalter um den Blattschutz zu aktivieren.");
			this.ckbSylkSheetProtection.Location = new System.Drawing.Point(36, 226);
			this.ckbSylkSheetProtection.Name = "ckbSylkSheetProtection";
			this.hlpSylk.SetShowHelp(this.ckbSylkSheetProtection, true);
			this.ckbSylkSheetProtection.Size = new System.Drawing.Size(127, 17);
			this.ckbSylkSheetProtection.TabIndex = 3;
			this.ckbSylkSheetProtection.Text = "&Blattschutz aktivieren";
			this.ckbSylkSheetProtection.UseVisualStyleBackColor = true;
			this.ckbSylkSheetProtection.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// bftSYLK
			// 
			this.bftSYLK.Extensions = new string[] {
        "slk"};
			this.bftSYLK.Filter = "Symbolic Link";
			this.bftSYLK.Kind = "SYLK";
			this.bftSYLK.Symbol = ((System.Drawing.Image)(resources.GetObject("bftSYLK.Symbol")));
			// 
			// usrHeader
			// 
			this.usrHeader.Description = "SYLK Datei Einstellungen";
			this.usrHeader.Dock = DockStyle.Top;
			this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
			this.usrHeader.Location = new System.Drawing.Point(12, 12);
			this.usrHeader.Name = "usrHeader";
			this.usrHeader.Size = new System.Drawing.Size(633, 77);
			this.usrHeader.TabIndex = 14;
			this.usrHeader.Text = "SYLK Einstellungen";
			// 
			// OptionsSYLK
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.usrHeader);
			this.Controls.Add(this.grbSylkFont);
			this.Controls.Add(this.ckbSylkNoHeader);
			this.Controls.Add(this.ckbSylkNoGridlines);
			this.Controls.Add(this.ckbSylkSheetProtection);
			this.Name = "OptionsSYLK";
			this.Padding = new System.Windows.Forms.Padding(12);
			this.Size = new System.Drawing.Size(657, 260);
			this.grbSylkFont.ResumeLayout(false);
			this.grbSylkFont.PerformLayout();
			this.panSylkFont.ResumeLayout(false);
			this.panSylkFont.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
