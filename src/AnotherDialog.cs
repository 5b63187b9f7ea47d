/*
 * Lets the user edit the decimal separator, group separator and following-minus flag of a
 * ColumnFormat: Load copies its values into the controls, Item_Changed enables OK only while some
 * control differs from them, and the OK click writes them back and saves each combo box's list to
 * UserSettings.
 */
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
   public partial class AnotherDialog : Form
   {
      private ColumnFormat _columnFormat;

      public AnotherDialog(ColumnFormat columnFormat)
     {
        this.InitializeComponent();
        _columnFormat = columnFormat;
     }

      private void frmAnother_Load(object sender, EventArgs e)
      {
         FN.SetComboBoxSeparators(cmbDecimalSeparator, UserSettings.ColumnDecimalSeparators, _columnFormat.DecimalSeparator);
         FN.SetComboBoxSeparators(cmbGroupSeparator, UserSettings.ColumnGroupSeparators, _columnFormat.GroupSeparator);
         ckbFollowingMinus.Checked = _columnFormat.FollowingMinus;
      }

      private void Item_Changed(object sender, EventArgs e)
      {
         // Any one difference enables OK; restoring every original value disables it again.
         btnOK.Enabled = _columnFormat.DecimalSeparator!= cmbDecimalSeparator.Text | _columnFormat.GroupSeparator!= cmbGroupSeparator.Text |
                         _columnFormat.FollowingMinus!=ckbFollowingMinus.Checked;
      }

      private void btnOK_Click(object sender, EventArgs e)
      {
         // Runs before the dialog closes, since btnOK's DialogResult is OK.
         UserSettings.ColumnDecimalSeparators = FN.GetComboBoxSeparators(cmbDecimalSeparator);
         _columnFormat.DecimalSeparator = cmbDecimalSeparator.Text;
         UserSettings.ColumnGroupSeparators = FN.GetComboBoxSeparators(cmbGroupSeparator);
         _columnFormat.GroupSeparator = cmbGroupSeparator.Text;
         _columnFormat.FollowingMinus = ckbFollowingMinus.Checked;
      }

   }
}
