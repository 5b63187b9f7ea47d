/*
 * Loads nine XLSX export settings from UserSettings into the controls, reports every edit through
 * ItemChanged together with whether the page now differs from the stored settings, and either
 * writes the edits back with UpdateParam or hands the current control values to the converter
 * through GetConvertObject. The wildcard toolbar is enabled only while a header or footer text box
 * has focus, so its buttons insert their Tag text into that box.
 */
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public partial class OptionsXLSX : OptionsBase, IOptions, IOptionsConvert
    {
        /// <summary>
        /// Raised by Item_Changed on every text or check change, carrying the current IsModified
        /// value.
        /// </summary>
        public event EventItemChangedHandler ItemChanged;

        /// <summary>
        /// True as soon as any of the nine controls differs from its UserSettings value; reverting
        /// an edit, such as typing a character and deleting it again, makes it false again.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return txtXlsXHeaderLeft.Text != UserSettings.XlsXHeaderLeft
                    || txtXlsXHeaderCenter.Text != UserSettings.XlsXHeaderCenter
                    || txtXlsXHeaderRight.Text != UserSettings.XlsXHeaderRight

                    || txtXlsXFooterLeft.Text != UserSettings.XlsXFooterLeft
                    || txtXlsXFooterCenter.Text != UserSettings.XlsXFooterCenter
                    || txtXlsXFooterRight.Text != UserSettings.XlsXFooterRight

                    || ckbXlsXSheetProtection.Checked != UserSettings.XlsXSheetProtection
                    || txtXlsXSheetProtectionPassword.Text != UserSettings.XlsXSheetProtectionPassword
                    || ckbXlsXGridLines.Checked != UserSettings.XlsXGridLines;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates the controls. Setting the values
        /// fires the change handlers, but no ItemChanged subscriber can exist yet, so nothing is
        /// reported.
        /// </summary>
        public OptionsXLSX()
        {
            InitializeComponent();

            txtXlsXHeaderLeft.Text = UserSettings.XlsXHeaderLeft;
            txtXlsXHeaderCenter.Text = UserSettings.XlsXHeaderCenter;
            txtXlsXHeaderRight.Text = UserSettings.XlsXHeaderRight;

            txtXlsXFooterLeft.Text = UserSettings.XlsXFooterLeft;
            txtXlsXFooterCenter.Text = UserSettings.XlsXFooterCenter;
            txtXlsXFooterRight.Text = UserSettings.XlsXFooterRight;

            // Checking the box here fires ckbXlsXSheetProtection_CheckedChanged, which enables the
            // password label and field; when the setting is false they stay disabled as the
            // designer created them.
            ckbXlsXSheetProtection.Checked = UserSettings.XlsXSheetProtection;
            txtXlsXSheetProtectionPassword.Text = UserSettings.XlsXSheetProtectionPassword;
            ckbXlsXGridLines.Checked = UserSettings.XlsXGridLines;
        }

        #region GUI

        #region Control Event Methods

        /// <summary>
        /// Separators are not ToolStripButtons and are skipped by the cast. The Tag replaces the
        /// selection at the caret of the first focused text box in the table, so clicking the path
        /// button while "Page " is selected in a box turns that selection into "&amp;P&amp;N". If
        /// no box there has focus, nothing is inserted.
        /// </summary>
        private void tlsXlsXTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripButton item = e.ClickedItem as ToolStripButton;
            if (item != null && item.Tag != null)
            {
                foreach (Control control in tlpHeaderFooter.Controls)
                {
                    if (control is TextBox && control.Focused)
        			{
                        TextBox txt = (TextBox)control;
                        txt.SelectedText = Convert.ToString(item.Tag);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Together with the Leave handler below, this ties the wildcard panel to focus in any of
        /// the six header and footer boxes.
        /// </summary>
        private void txtXlsXHeaderFooter_Enter(object sender, EventArgs e)
        {
            this.panXlsXWildcards.Enabled = true;
        }
        private void txtXlsXHeaderFooter_Leave(object sender, EventArgs e)
        {
            this.panXlsXWildcards.Enabled = false;
        }
        /// <summary>
        /// This handler replaces Item_Changed for the checkbox, so it must forward the change
        /// itself after syncing the password controls.
        /// </summary>
        private void ckbXlsXSheetProtection_CheckedChanged(object sender, EventArgs e)
        {
            this.lblXlsXSheetProtectionPassword.Enabled = this.txtXlsXSheetProtectionPassword.Enabled = ckbXlsXSheetProtection.Checked;
            Item_Changed(sender, e);
        }

        #endregion

        #region Event method for changes
        
        /// <summary>
        /// The sender is ignored; subscribers always receive this page.
        /// </summary>
        private void Item_Changed(object sender, EventArgs e)
        {
            if (this.ItemChanged != null)
            {
                this.ItemChanged(this, new EventItemChangedArgs(IsModified));
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Each setting is assigned only when its control differs, so unchanged values are not
        /// written again; afterwards IsModified is false.
        /// </summary>
        public void UpdateParam()
        {
            if (txtXlsXHeaderLeft.Text != UserSettings.XlsXHeaderLeft)
            {
                UserSettings.XlsXHeaderLeft = txtXlsXHeaderLeft.Text;
            }
            if (txtXlsXHeaderCenter.Text != UserSettings.XlsXHeaderCenter)
            {
                UserSettings.XlsXHeaderCenter = txtXlsXHeaderCenter.Text;
            }
            if (txtXlsXHeaderRight.Text != UserSettings.XlsXHeaderRight)
            {
                UserSettings.XlsXHeaderRight = txtXlsXHeaderRight.Text;
            }

            if (txtXlsXFooterLeft.Text != UserSettings.XlsXFooterLeft)
            {
                UserSettings.XlsXFooterLeft = txtXlsXFooterLeft.Text;
            }
            if (txtXlsXFooterCenter.Text != UserSettings.XlsXFooterCenter)
            {
                UserSettings.XlsXFooterCenter = txtXlsXFooterCenter.Text;
            }
            if (txtXlsXFooterRight.Text != UserSettings.XlsXFooterRight)
            {
                UserSettings.XlsXFooterRight = txtXlsXFooterRight.Text;
            }

            if (ckbXlsXSheetProtection.Checked != UserSettings.XlsXSheetProtection)
            {
                UserSettings.XlsXSheetProtection = ckbXlsXSheetProtection.Checked;
            }
            if (txtXlsXSheetProtectionPassword.Text != UserSettings.XlsXSheetProtectionPassword)
            {
                UserSettings.XlsXSheetProtectionPassword = txtXlsXSheetProtectionPassword.Text;
            }
            if (ckbXlsXGridLines.Checked != UserSettings.XlsXGridLines)
            {
                UserSettings.XlsXGridLines = ckbXlsXGridLines.Checked;
            }
        }

        #region IOptions Members

        /// <summary>
        /// This page keeps no project-dependent state.
        /// </summary>
        public void SetProject(Project project)
        {
            // do nothing here...
        }

        #endregion

        #region IOptionsConvert Members

        /// <summary>
        /// Uses the live control values whether or not UpdateParam has saved them, and passes the
        /// password even when sheet protection is unchecked.
        /// </summary>
        public object GetConvertObject()
        {
            return new XLSX.ConvertParameter(
                txtXlsXHeaderLeft.Text, txtXlsXHeaderCenter.Text, txtXlsXHeaderRight.Text,
                txtXlsXFooterLeft.Text, txtXlsXFooterCenter.Text, txtXlsXFooterRight.Text,
                ckbXlsXSheetProtection.Checked, txtXlsXSheetProtectionPassword.Text, ckbXlsXGridLines.Checked
                );
        }

        #endregion
   }
}
