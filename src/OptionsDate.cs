/*
 * Options page for date output, where a checkbox selects the standard short date and otherwise a
 * text mask is used. The constructor fills the three pattern lists with sample values and loads
 * both settings from UserSettings. Every edit refreshes a live preview of the current time and
 * raises ItemChanged with IsModified, and UpdateParam stores whichever values changed.
 */
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public partial class OptionsDate : OptionsBase, IOptions
    {
        public event EventItemChangedHandler ItemChanged;

        public bool IsModified
        {
            get
            {
                return (this.ckbDateUseStandard.Checked != UserSettings.DateUseStandard || this.txtDateMask.Text.Trim() != UserSettings.DateMask);
            }
        }

        public OptionsDate()
        {
            this.InitializeComponent();
            ListBox[] lbs = {this.lsbDateDay, this.lsbDateMonth, this.lsbDateYear};
            foreach (ListBox lb in lbs)
            {
                for (int i = 0; i < lb.Items.Count; i++)
                {
                    // A one-character format such as "d" or "M" would be read as a standard .NET
                    // format, so "%" forces a custom pattern; "d" then yields the day number
                    // instead of the full short date.
                    string s = (i == 0 ? "%" : "") + lb.Items[i].ToString();
                    // Each item becomes the pattern, a tab, then today's sample, and the
                    // double-click handler splits at the tab to recover the pattern.
                    lb.Items[i] = string.Format("{0}\t{1}", lb.Items[i], DateTime.Today.ToString(s));
                }
            }
            this.ckbDateUseStandard.Checked = UserSettings.DateUseStandard;
            this.txtDateMask.Text = UserSettings.DateMask;
        }

        private void ckbDateUseStandard_CheckedChanged(object sender, EventArgs e)
        {
            this.lblDateMask.Enabled = this.txtDateMask.Enabled = this.lblDateDay.Enabled = this.lsbDateDay.Enabled = this.lblDateMonth.Enabled = this.lsbDateMonth.Enabled = this.lblDateYear.Enabled = this.lsbDateYear.Enabled = (!this.ckbDateUseStandard.Checked);
            this.txtDateMask_TextChanged(sender, e);
        }

        private void txtDateMask_TextChanged(object sender, EventArgs e)
        {
            // An invalid mask throws a FormatException, which is swallowed, so the preview keeps
            // its last text while ItemChanged still fires below.
            try
            {
                this.lblDateDate.Text = (this.ckbDateUseStandard.Checked) ? DateTime.Now.ToShortDateString() : DateTime.Now.ToString(this.txtDateMask.Text.Trim());
            }
            catch { }
            this.Item_Changed(sender, e);
        }

        private void lsbDateListBox_DoubleClick(object sender, EventArgs e)
        {
            ListBox lb = (ListBox) sender;
            if (lb.SelectedIndex != -1)
            {
                string[] s = Convert.ToString(lb.SelectedItem).Split('\t');
                // Replaces the current selection in the mask, or inserts at the caret when nothing
                // is selected.
                this.txtDateMask.SelectedText = s[0];
            }
        }

        private void Item_Changed(object sender, EventArgs e)
        {
            if (this.ItemChanged != null)
            {
                this.ItemChanged(this, new EventItemChangedArgs(this.IsModified));
            }
        }

        /// <summary>
        /// Übernimmt die veränderten Modulparameter in die Benutzereinstellungen
        /// </summary>
        public void UpdateParam()
        {
            if (this.ckbDateUseStandard.Checked != UserSettings.DateUseStandard)
            {
                UserSettings.DateUseStandard = this.ckbDateUseStandard.Checked;
            }
            if (this.txtDateMask.Text.Trim() != UserSettings.DateMask)
            {
                UserSettings.DateMask = this.txtDateMask.Text.Trim();
            }
        }
    }
}
