/*
 * Shows the CSV export settings as radio buttons and check boxes, loads them from UserSettings in
 * the constructor and compares them with UserSettings on demand. FileTypeIndex and SeparatorIndex
 * translate the checked button of each group into CSV enum values and back. Choosing a file type
 * enables, disables or forces the separator and formatting controls, and several controls report
 * edits through Item_Changed, which raises ItemChanged with the current IsModified state.
 * UpdateParam stores only the values that differ, while GetConvertObject packs the live selection
 * into a CSV.ConvertParameter.
 */
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public partial class OptionsCSV : OptionsBase, IOptions, IOptionsConvert
    {
        #region User Propertys

        /// <summary>
        /// Dateisuffix aus der RadionButton Selektion
        /// </summary>
        CSV.FileTypes FileTypeIndex
        {
            get
            {
                // Buttons in one group box exclude each other, so at most one of these checks
                // succeeds.
                if (radCsvCsv.Checked) return CSV.FileTypes.CSV;
                if (radCsvFtm.Checked) return CSV.FileTypes.FTM;
                if (radCsvPrn.Checked) return CSV.FileTypes.PRN;
                if (radCsvTdc.Checked) return CSV.FileTypes.TDC;
                if (radCsvTxt.Checked) return CSV.FileTypes.TXT;

                // Reached only when no file type button is checked; CSV is then reported.
                return CSV.FileTypes.CSV;
            }
            set
            {
                // A value outside the five cases leaves the current selection as it is.
                switch (value)
                {
                    case CSV.FileTypes.CSV:
                        radCsvCsv.Checked = true;
                        break;
                    case CSV.FileTypes.FTM:
                        radCsvFtm.Checked = true;
                        break;
                    case CSV.FileTypes.PRN:
                        radCsvPrn.Checked = true;
                        break;
                    case CSV.FileTypes.TDC:
                        radCsvTdc.Checked = true;
                        break;
                    case CSV.FileTypes.TXT:
                        radCsvTxt.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Trennzeichen aus der RadionButton Selektion
        /// </summary>
        CSV.Separator SeparatorIndex
        {
            get
            {
                if (radCsvSeparatorComma.Checked) return CSV.Separator.Comma;
                if (radCsvSeparatorSemicolon.Checked) return CSV.Separator.Semicolon;
                if (radCsvSeparatorTab.Checked) return CSV.Separator.TabStop;
                if (radCsvSeparatorSpace.Checked) return CSV.Separator.Space;
                if (radCsvSeparatorOther.Checked) return CSV.Separator.Other;

                // When no separator is checked the result is Semicolon, not the designer's checked
                // default Comma.
                return CSV.Separator.Semicolon;
            }
            set
            {
                switch (value)
                {
                    case CSV.Separator.Comma:
                        radCsvSeparatorComma.Checked = true;
                        break;
                    case CSV.Separator.Semicolon:
                        radCsvSeparatorSemicolon.Checked = true;
                        break;
                    case CSV.Separator.TabStop:
                        radCsvSeparatorTab.Checked = true;
                        break;
                    case CSV.Separator.Space:
                        radCsvSeparatorSpace.Checked = true;
                        break;
                    case CSV.Separator.Other:
                        radCsvSeparatorOther.Checked = true;
                        break;
                }
            }
        }
        #endregion User Propertys

        /// <summary>
        /// Event wird beim Ändern eines Eintrags ausgelöst
        /// </summary>
        public event EventItemChangedHandler ItemChanged;

        /// <summary>
        /// Wenn TRUE, dann wurden die Optionen gegenüber der aus der Registry eingelesenen Optionen geändert
        /// </summary>
        public bool IsModified
        {
            get
            {
                // The custom separator is compared trimmed, so stored "|" and typed " | " do not
                // count as a change.
                return
                    (FileTypeIndex != UserSettings.CsvFileTypes) ||
                    (SeparatorIndex != UserSettings.CsvSeparator) ||
                    (txtCsvSeparatorOther.Text.Trim() != UserSettings.CsvSeparatorOther) ||
                    (ckbCsvFormated.Checked != UserSettings.CsvFormated) ||
                    (ckbCsvNoUsDecimalSeparator.Checked != UserSettings.CsvNoUsDecimalSeparator);
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public OptionsCSV()
        {
            InitializeComponent();

            // Setting the file type first runs its CheckedChanged handler, which may force Space
            // or Tab; the stored separator is applied afterwards and replaces that choice.
            FileTypeIndex = UserSettings.CsvFileTypes;
            // Any text change here checks the Other button through the TextChanged handler, so the
            // stored separator must be assigned after this line to win.
            txtCsvSeparatorOther.Text = UserSettings.CsvSeparatorOther;
            SeparatorIndex = UserSettings.CsvSeparator;
            ckbCsvFormated.Checked = UserSettings.CsvFormated;
            ckbCsvNoUsDecimalSeparator.Checked = UserSettings.CsvNoUsDecimalSeparator;
        }

        /// <summary>
        /// Runs on both checking and unchecking without testing the sender, so leaving PRN also
        /// runs this code and the final control state depends on the handlers of both the old and
        /// the new type.
        /// </summary>
        private void radCsvPrn_CheckedChanged(object sender, EventArgs e)
        {
            brgCsvSeparator.Enabled = false;
            ckbCsvFormated.Enabled = false;
            ckbCsvFormated.Checked = false;
            // PRN always uses a space, and the disabled group keeps the user from changing it.
            radCsvSeparatorSpace.Checked = true;
        }

        private void radCsvTxt_CheckedChanged(object sender, EventArgs e)
        {
            brgCsvSeparator.Enabled = false;
            ckbCsvFormated.Enabled = false;
            ckbCsvFormated.Checked = false;
            // TXT always uses a tab, locked the same way.
            radCsvSeparatorTab.Checked = true;
        }

        /// <summary>
        /// TDC leaves the separator free but never allows formatted output.
        /// </summary>
        private void radCsvTdc_CheckedChanged(object sender, EventArgs e)
        {
            brgCsvSeparator.Enabled = true;
            ckbCsvFormated.Enabled = false;
            ckbCsvFormated.Checked = false;
        }

        /// <summary>
        /// Only re-enables the controls; a formatted check cleared by another type stays cleared.
        /// </summary>
        private void radCsvCsv_CheckedChanged(object sender, EventArgs e)
        {
            brgCsvSeparator.Enabled = true;
            ckbCsvFormated.Enabled = true;
        }

        private void txtCsvSeparatorOther_TextChanged(object sender, EventArgs e)
        {
            // Typing a custom separator selects Other, whose CheckedChanged then raises
            // ItemChanged; edits while Other is already checked raise no ItemChanged.
            if (!radCsvSeparatorOther.Checked)
                radCsvSeparatorOther.Checked = true;
        }

        private void Item_Changed(object sender, EventArgs e)
        {
            // Listeners get IsModified recomputed against the stored settings at this moment.
            if (ItemChanged != null)
                ItemChanged(this, new EventItemChangedArgs(IsModified));
        }

        /// <summary>
        /// Dummy
        /// </summary>
        /// <param name="project">Projekt</param>
        public void SetProject(Project project)
        {
        }

        /// <summary>
        /// Optionen werden in die Registry geschrieben
        /// </summary>
        public void UpdateParam()
        {
            // Each setting is written only when it differs from the stored value; the custom
            // separator is stored trimmed.
            if (FileTypeIndex != UserSettings.CsvFileTypes)
                UserSettings.CsvFileTypes = FileTypeIndex;

            if (SeparatorIndex != UserSettings.CsvSeparator)
                UserSettings.CsvSeparator = SeparatorIndex;

            if (txtCsvSeparatorOther.Text.Trim() != UserSettings.CsvSeparatorOther)
                UserSettings.CsvSeparatorOther = txtCsvSeparatorOther.Text.Trim();

            if (ckbCsvFormated.Checked != UserSettings.CsvFormated)
                UserSettings.CsvFormated = ckbCsvFormated.Checked;

            if (ckbCsvNoUsDecimalSeparator.Checked != UserSettings.CsvNoUsDecimalSeparator)
                UserSettings.CsvNoUsDecimalSeparator = ckbCsvNoUsDecimalSeparator.Checked;
        }

        /// <summary>
        /// Gibt ein  Konfigurationsobjekt zurück, welches dem Konvertierungsprozess übergeben wird
        /// </summary>
        /// <returns></returns>
        public object GetConvertObject()
        {
            // Values come from the controls, not from UserSettings, so unsaved edits take effect
            // in the conversion.
            return new CSV.ConvertParameter(
                        FileTypeIndex,
                        SeparatorIndex,
                        txtCsvSeparatorOther.Text.Trim(),
                        ckbCsvFormated.Checked,
                        ckbCsvNoUsDecimalSeparator.Checked
                        );
        }
    }
}
