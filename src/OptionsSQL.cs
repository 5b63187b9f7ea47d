/*
 * Binds an SQL export options panel to the stored user settings. The constructor fills the
 * database-type list from the SQLDataType enum names and loads the saved values into the controls.
 * Edits to the four controls raise ItemChanged, reporting whether the panel differs from the
 * settings. UpdateParam writes the differing values back, and GetConvertObject packages the
 * current values for conversion.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Visual_Text_Converter
{
    public partial class OptionsSQL : OptionsBase, IOptions, IOptionsConvert
    {
        public event EventItemChangedHandler ItemChanged;

        public bool IsModified { 
             // The table name is compared trimmed, so leading or trailing spaces alone never count
             // as a modification.
             get { return cmbDatabaseType.SelectedIndex != (int)UserSettings.SqlDataType || txtTableName.Text.Trim() != UserSettings.SqlTableName || ckbDropTable.Checked != UserSettings.SqlDropTable || ckbCreateTable.Checked!=UserSettings.SqlCreateTable; }
        }

        public OptionsSQL()
        {
            this.InitializeComponent();
         
            // The list position of each name is later cast back to SQLDataType, so the item order
            // must match the enum's numeric values.
            String[] sarSqlDataType = Enum.GetNames(typeof(SQLDataType));
            foreach (String sSqlDataType in sarSqlDataType)
            { cmbDatabaseType.Items.Add(sSqlDataType); }

            cmbDatabaseType.SelectedIndex = (int)UserSettings.SqlDataType;
            txtTableName.Text = UserSettings.SqlTableName;
            ckbDropTable.Checked = UserSettings.SqlDropTable;
            ckbCreateTable.Checked = UserSettings.SqlCreateTable;
        }

        private void Item_Changed(Object sender, EventArgs e)
        {
            if (ItemChanged != null)
            {
                ItemChanged(this, new EventItemChangedArgs(this.IsModified));
            }
        }

        public void SetProject(Project project)
        {
            // A name the user entered is kept; for an empty one, an output file "out/data.sql"
            // gives "data".
            if (txtTableName.Text.Trim() == "")
            {
                txtTableName.Text = Path.GetFileNameWithoutExtension(project.OutputFile);
            }
        }

        public void UpdateParam()
        {
            if (cmbDatabaseType.SelectedIndex != (int)UserSettings.SqlDataType)
            {
                UserSettings.SqlDataType = (SQLDataType)cmbDatabaseType.SelectedIndex;
            }

            if (txtTableName.Text.Trim() != UserSettings.SqlTableName)
            {
                UserSettings.SqlTableName = txtTableName.Text.Trim();
            }

            if (ckbDropTable.Checked != UserSettings.SqlDropTable)
            {
                UserSettings.SqlDropTable = ckbDropTable.Checked;
            }

            if (ckbCreateTable.Checked != UserSettings.SqlCreateTable)
            {
                UserSettings.SqlCreateTable = ckbCreateTable.Checked;
            }
        }

        public Object GetConvertObject()
        {
            // Reads the controls rather than UserSettings, so edits not yet saved by UpdateParam
            // are included.
            return new SQL.ConvertParameter((SQLDataType)cmbDatabaseType.SelectedIndex, txtTableName.Text.Trim(), ckbDropTable.Checked, ckbCreateTable.Checked);
        }

    }
}
