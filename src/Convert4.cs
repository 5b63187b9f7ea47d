/*
 * A user control for choosing the import format of one or more source columns. Assigning
 * CurrentColumnIndex loads that column's ColumnFormat from Columns into the radio buttons and the
 * date-order combo. Later changes to the radio buttons or the combo, and an OK from AnotherDialog,
 * go through Item_ItemsChecked. That method writes the control state to every index in
 * SelctedColumns and then raises FormatChanged. Columns must be assigned before CurrentColumnIndex
 * or CurrentColumnFormat is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Class that implements a USerControler to convert the Format
    /// of the columns of the source file
    /// </summary>
    [System.ComponentModel.DesignerCategory("UserControl")]
    public partial class Convert4 : System.Windows.Forms.UserControl
    {
        #region Events
        public event System.EventHandler FormatChanged;

        #endregion

        #region Properties

        public ColumnFormatCollection Columns { get; set;  }

        /// <summary>
        /// the currently selected Column
        /// </summary>
        public int CurrentColumnIndex
        {
            get { return _currentColumnIndex; }
            set
            {
                _currentColumnIndex = value;

                ColumnFormat cf = CurrentColumnFormat;

                #region Select correct format from column's information

                // Setting a radio button's Checked raises its CheckedChanged handler. That handler
                // writes the control state back to the selected columns and raises FormatChanged.
                switch (cf.Fomat)
                {
                    case ItemFormat.Standard:
                        radStandard.Checked = true;
                        break;
                    case ItemFormat.Text:
                        radText.Checked = true;
                        break;
                    case ItemFormat.Date:
                        radDate.Checked = true;
                        break;
                    case ItemFormat.Skip:
                        radSkip.Checked = true;
                        break;
                }

                #endregion

                // The DateFormat value is used directly as the combo index, so its order must
                // match the six combo entries.
                cmbDate.SelectedIndex = (int)cf.DateFormat;
            }
        }

        /// <summary>
        /// is the currently selected column object
        /// </summary>
        public ColumnFormat CurrentColumnFormat => Columns.Columns[_currentColumnIndex];

        /// <summary>
        /// An overview which format are named  in the column text
        /// </summary>
        public string[] FormatNames
        {
            get
            {
                var skipName = radSkip.Text.Replace("&", "");
                // The mnemonic '&' and the bracketed note are stripped from the label. "Spalten
                // über&springen (nicht importieren)" becomes "Spalten überspringen"; the -1 also
                // drops the space before '('.
                var bracet = skipName.IndexOf('(');
                if (bracet != -1)
                    skipName = skipName.Substring(0, bracet - 1).Trim();

                // The names are returned in the order Standard, Text, Date, Skip.
                return new[] { radStandard.Text.Replace("&", ""), radText.Text.Replace("&", ""), radDate.Text.Replace("&", ""), skipName };
            }
        }

        /// <summary>
        /// List of selected columns to format changes
        /// </summary>
        public List<int> SelctedColumns
        {
            get { return _selctedColumns; }
            set { _selctedColumns = value; }
        } 

        #endregion

        #region Variables

        /// <summary>
        /// List of selected columns to change format
        /// </summary>
        private List<int> _selctedColumns;
        private int _currentColumnIndex;

        #endregion

        public Convert4()
        {
            _selctedColumns = new List<int>();

            InitializeComponent();
        }

        private void btnAnother_Click(object sender, EventArgs e)
        {
            // The dialog edits the current column's format. On OK, the control state is re-applied
            // to all selected columns.
            using (var dlg = new AnotherDialog(CurrentColumnFormat))
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    Item_ItemsChecked(sender, e);
        }

        private void radDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date order only matters for Date, so the combo is enabled only while that option
            // is checked.
            cmbDate.Enabled = radDate.Checked;
        }

        private void Item_ItemsChecked(object sender, EventArgs e)
        {
            ColumnFormat cf = null;

            // If no columns are selected, nothing is changed, but FormatChanged is still raised.
            for (int i = 0; i < _selctedColumns.Count; i++)
            {
                cf = Columns.Columns[_selctedColumns[i]];

                #region Select correct format from column's information

                if (radStandard.Checked)
                    cf.Fomat = ItemFormat.Standard;
                else if (radText.Checked)
                    cf.Fomat = ItemFormat.Text;
                else if (radDate.Checked)
                    cf.Fomat = ItemFormat.Date;
                else if (radSkip.Checked)
                    cf.Fomat = ItemFormat.Skip;

                #endregion

                // The combo index is stored for every selected column, even when the chosen format
                // is not Date.
                cf.DateFormat = (DateFormat)cmbDate.SelectedIndex;
            }

            // Notify All Subscribed clients
            if (FormatChanged != null)
                FormatChanged(this, new EventArgs());
        }
    }
}
