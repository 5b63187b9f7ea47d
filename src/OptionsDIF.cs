/*
 * Options page for DIF export, where one radio group picks how a caption row is produced. The
 * constructor loads the stored choice from UserSettings. Each change in the group raises
 * ItemChanged with IsModified. UpdateParam writes the choice back, and GetConvertObject passes the
 * current choice on as a DIF.ConvertParameter.
 */
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public partial class OptionsDIF : OptionsBase, IOptions, IOptionsConvert
    {
        public event EventItemChangedHandler ItemChanged;

        public bool IsModified
        {
            get { return (this.brgDifLabel.SelectedIndex != (int)UserSettings.DifLabelCreating); }
        }

        public OptionsDIF()
        {
            this.InitializeComponent();
            this.brgDifLabel.SelectedIndex  = (int)UserSettings.DifLabelCreating;
        }

        #region IOptionsBase Members

        public void SetProject(Project project) { }

        #endregion IOptionsBase Members

        #region Allgemeine Methoden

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
            if (this.brgDifLabel.SelectedIndex != (int)UserSettings.DifLabelCreating)
            {
                UserSettings.DifLabelCreating = (DIF.CaptionLabel)this.brgDifLabel.SelectedIndex;
            }
        }

        #endregion

        #region IOptionsConvert Members

        /// <summary>
        /// The selected index is cast straight to DIF.CaptionLabel, so the order of the three radio
        /// buttons must match the enum's numeric values.
        /// </summary>
        public object GetConvertObject() { return new DIF.ConvertParameter((DIF.CaptionLabel)this.brgDifLabel.SelectedIndex); }

        #endregion

    }
}
