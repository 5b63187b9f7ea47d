/*
 * Backs a settings panel for the XLS export. The constructor fills the font list with the
 * installed font families and loads every control from UserSettings. After that, control events
 * enable or disable dependent controls and report changes. Each edit goes through Item_Changed,
 * which raises ItemChanged with the result of IsModified, a field-by-field comparison of the
 * controls against UserSettings. UpdateParam writes the differing values back to UserSettings.
 * GetConvertObject builds an XLS.ConvertParameter straight from the current controls, so it
 * includes edits that were never saved.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Visual_Text_Converter {

    /// <summary>
    /// Enthält ein Bedienelement für die Einstellungen zum Microsoft Excel 2.1 Tabelle (*.xls) Format.
    /// </summary>
    public partial class OptionsXLS : OptionsBase, IOptions, IOptionsConvert {

        /// <summary>
        /// Tritt auf, wenn ein Element geändert wurde
        /// </summary>
        public event EventItemChangedHandler ItemChanged;

        /// <summary>
        /// Gibt an, ob mindestens ein Element verändert wurde.
        /// </summary>
        public bool IsModified {
            // Returns true at the first control that differs from its stored setting. The font
            // size is compared as a list index, so the stored size is first mapped through
            // OptionsFontSize.IndexOf.
            get {
                if (ckbXlsFontStandard.Checked != UserSettings.XlsFontStandard)
                    return true;
                else if (cmbXlsFontName.Text != UserSettings.XlsFontName)
                    return true;
                else if (cmbXlsFontStyle.SelectedIndex != (int)UserSettings.XlsFontStyle)
                    return true;
                else if (cmbXlsFontSize.SelectedIndex != OptionsFontSize.IndexOf(UserSettings.XlsFontSize))
                    return true;
                else if (txtXlsHeaderLeft.Text != UserSettings.XlsHeaderLeft)
                    return true;
                else if (txtXlsHeaderCenter.Text != UserSettings.XlsHeaderCenter)
                    return true;
                else if (txtXlsHeaderRight.Text != UserSettings.XlsHeaderRight)
                    return true;
                else if (txtXlsFooterLeft.Text != UserSettings.XlsFooterLeft)
                    return true;
                else if (txtXlsFooterCenter.Text != UserSettings.XlsFooterCenter)
                    return true;
                else if (txtXlsFooterRight.Text != UserSettings.XlsFooterRight)
                    return true;
                else if (ckbXlsSheetProtection.Checked != UserSettings.XlsSheetProtection)
                    return true;
                else if (txtXlsSheetProtectionPassword.Text != UserSettings.XlsSheetProtectionPassword)
                    return true;
                else if (ckbXlsGridLines.Checked != UserSettings.XlsGridLines)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Initialisiert die Klasse.
        /// </summary>
        public OptionsXLS() {
            // InitializeComponent must run first, because it creates the controls and wires their
            // change handlers, so the assignments below already fire them. Item_Changed does
            // nothing here because ItemChanged cannot have a subscriber yet, but the two checkbox
            // handlers still set the enabled state of the font panel and the password field.
            InitializeComponent();

            // Schriftarten
            InstalledFontCollection installedFontCollection = new InstalledFontCollection();
            System.Drawing.FontFamily[] fontFamilies = installedFontCollection.Families;

            foreach (System.Drawing.FontFamily fontFamily in fontFamilies) {
                cmbXlsFontName.Items.Add(fontFamily.Name);
            }
            // Disposed once the family names have been copied into the list as strings.
            installedFontCollection.Dispose();

            // Schrift
            ckbXlsFontStandard.Checked = UserSettings.XlsFontStandard;
            cmbXlsFontName.Text = UserSettings.XlsFontName;
            // The style is cast straight to a list index, so the list order Standard, Kursiv,
            // Fett, Fett Kursiv (0 to 3) has to match OptionsFontStyle. UpdateParam and
            // GetConvertObject cast back the same way.
            cmbXlsFontStyle.SelectedIndex = (int)UserSettings.XlsFontStyle;
            cmbXlsFontSize.SelectedIndex = OptionsFontSize.IndexOf(UserSettings.XlsFontSize);

            // Kopf- und Fußzeile
            txtXlsHeaderLeft.Text = UserSettings.XlsHeaderLeft;
            txtXlsHeaderCenter.Text = UserSettings.XlsHeaderCenter;
            txtXlsHeaderRight.Text = UserSettings.XlsHeaderRight;
            txtXlsFooterLeft.Text = UserSettings.XlsFooterLeft;
            txtXlsFooterCenter.Text = UserSettings.XlsFooterCenter;
            txtXlsFooterRight.Text = UserSettings.XlsFooterRight;

            // Blattschutz
            ckbXlsSheetProtection.Checked = UserSettings.XlsSheetProtection;
            // The designer starts the password label and box disabled and the font panel enabled.
            // CheckedChanged fires only on a real change, so loading a stored true is what enables
            // the password field or disables the font panel.
            txtXlsSheetProtectionPassword.Text = UserSettings.XlsSheetProtectionPassword;

            // Gitternetzlinien
            ckbXlsGridLines.Checked = UserSettings.XlsGridLines;
        }

        /// <summary>
        /// Setzt das Projekt
        /// </summary>
        /// <param name="project">Das Projekt</param>
        public void SetProject(Project project) { }

        /// <summary>
        /// Steuert die Einstellungen zum Schriftart.
        /// </summary>
        private void ckbXlsFontStandard_CheckedChanged(object sender, EventArgs e) {
            // The name, style and size lists are editable only while the standard font is off.
            // Checking the box disables them but keeps their values, which are still saved and
            // passed on.
            panXlsFont.Enabled = !ckbXlsFontStandard.Checked;
            Item_Changed(sender, e);
        }

        /// <summary>
        /// Setzt den Text eines Textfeldes.
        /// </summary>
        private void tlsXlsTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // Separators and other non-button items are ignored, and a button without a Tag
            // inserts nothing.
            if ((e.ClickedItem as ToolStripButton) != null) {
                ToolStripButton xlsTool = (e.ClickedItem as ToolStripButton);

                if (xlsTool.Tag != null) {
                    // Looks for the header or footer text box that still has focus and replaces
                    // its selection, or inserts at the caret, with the button's Tag text. The
                    // break stops after the first match, and if no box is focused nothing is
                    // inserted.
                    foreach (Control item in tlpHeaderFooter.Controls) {
                        // Textfeld
                        if ((item as TextBox) != null) {
                            TextBox text = (item as TextBox);

                            if (text.Focused) {
                                text.SelectedText = Convert.ToString(xlsTool.Tag);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aktiviert das Bedienfeld mit den Schaltflächen.
        /// </summary>
        private void txtXlsHeaderFooter_Enter(object sender, EventArgs e) {
            // All six header and footer boxes share this handler and the Leave handler below, so
            // the wildcard buttons are usable only while one of those boxes is being edited.
            panXlsWildcards.Enabled = true;
        }

        /// <summary>
        /// Deaktiviert das Bedienfeld mit den Schaltflächen.
        /// </summary>
        private void txtXlsHeaderFooter_Leave(object sender, EventArgs e) {
            panXlsWildcards.Enabled = false;
        }

        /// <summary>
        /// Steuert die Einstellungen zum Blattschutz.
        /// </summary>
        private void ckbXlsSheetProtection_CheckedChanged(object sender, EventArgs e) {
            // The chained assignment keeps the label and the text box in step with the checkbox.
            // The password text is kept while disabled and is still compared, saved and passed on.
            lblXlsSheetProtectionPassword.Enabled = txtXlsSheetProtectionPassword.Enabled = ckbXlsSheetProtection.Checked;
            Item_Changed(sender, e);
        }

        /// <summary>
        /// Wird ausgelöst, wenn die Eigenschaft eines Elementes geändert wurde.
        /// </summary>
        private void Item_Changed(object sender, EventArgs e) {
            // The original sender is replaced by this control, and IsModified is recomputed on
            // every change, so an edit that is undone reports false again.
            if (ItemChanged != null) {
                // Änderung vorhanden.
                ItemChanged(this, new EventItemChangedArgs(IsModified));
            }
        }

        /// <summary>
        /// Überprüft, ob Einstellungen geändert wurden.
        /// Wenn die Einstellungen geändert wurden, werden diese übernommen.
        /// </summary>
        public void UpdateParam() {
            // Each setting is written only when it differs from the stored value, using the same
            // comparisons as IsModified.
            if (ckbXlsFontStandard.Checked != UserSettings.XlsFontStandard) {
                UserSettings.XlsFontStandard = ckbXlsFontStandard.Checked;
            }

            if (cmbXlsFontName.Text != UserSettings.XlsFontName) {
                UserSettings.XlsFontName = cmbXlsFontName.Text;
            }

            if (cmbXlsFontStyle.SelectedIndex != (int)UserSettings.XlsFontStyle) {
                UserSettings.XlsFontStyle = (OptionsFontStyle)cmbXlsFontStyle.SelectedIndex;
            }

            if (cmbXlsFontSize.SelectedIndex != OptionsFontSize.IndexOf(UserSettings.XlsFontSize)) {
                // The size is converted from the selected list index through
                // OptionsFontSize.GetHeight.
                UserSettings.XlsFontSize = OptionsFontSize.GetHeight(cmbXlsFontSize.SelectedIndex);
            }

            if (txtXlsHeaderLeft.Text != UserSettings.XlsHeaderLeft) {
                UserSettings.XlsHeaderLeft = txtXlsHeaderLeft.Text;
            }

            if (txtXlsHeaderCenter.Text != UserSettings.XlsHeaderCenter) {
                UserSettings.XlsHeaderCenter = txtXlsHeaderCenter.Text;
            }

            if (txtXlsHeaderRight.Text != UserSettings.XlsHeaderRight) {
                UserSettings.XlsHeaderRight = txtXlsHeaderRight.Text;
            }

            if (txtXlsFooterLeft.Text != UserSettings.XlsFooterLeft) {
                UserSettings.XlsFooterLeft = txtXlsFooterLeft.Text;
            }

            if (txtXlsFooterCenter.Text != UserSettings.XlsFooterCenter) {
                UserSettings.XlsFooterCenter = txtXlsFooterCenter.Text;
            }

            if (txtXlsFooterRight.Text != UserSettings.XlsFooterRight) {
                UserSettings.XlsFooterRight = txtXlsFooterRight.Text;
            }

            if (ckbXlsSheetProtection.Checked != UserSettings.XlsSheetProtection) {
                UserSettings.XlsSheetProtection = ckbXlsSheetProtection.Checked;
            }

            if (txtXlsSheetProtectionPassword.Text != UserSettings.XlsSheetProtectionPassword) {
                UserSettings.XlsSheetProtectionPassword = txtXlsSheetProtectionPassword.Text;
            }

            if (ckbXlsGridLines.Checked != UserSettings.XlsGridLines) {
                UserSettings.XlsGridLines = ckbXlsGridLines.Checked;
            }
        }

        /// <summary>
        /// Erzeugt die Konvertiererparameter
        /// </summary>
        /// <returns>Die Parameter</returns>
        public object GetConvertObject() {
            // The values are passed in this order: standard-font flag, name, style, size, the
            // three header segments and the three footer segments from left to right, then sheet
            // protection, password and grid lines.
            return new XLS.ConvertParameter(ckbXlsFontStandard.Checked, cmbXlsFontName.Text, (OptionsFontStyle)cmbXlsFontStyle.SelectedIndex, OptionsFontSize.GetHeight(cmbXlsFontSize.SelectedIndex), txtXlsHeaderLeft.Text, txtXlsHeaderCenter.Text, txtXlsHeaderRight.Text, txtXlsFooterLeft.Text, txtXlsFooterCenter.Text, txtXlsFooterRight.Text, ckbXlsSheetProtection.Checked, txtXlsSheetProtectionPassword.Text, ckbXlsGridLines.Checked);
        }
    }
}
