/*
 * Edits the XML export options: the constructor loads database name, table name and file type from
 * UserSettings into the fields. Every edit raises ItemChanged with a flag saying whether the
 * fields differ from the stored settings. SetProject fills empty names from a project, UpdateParam
 * writes changed values back, and GetConvertObject builds conversion parameters from the fields.
 */
using Visual_Text_Converter.Properties;
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public partial class OptionsXML : OptionsBase, IOptions, IOptionsConvert
    {
        public event EventItemChangedHandler ItemChanged;

        /// <summary>
        /// Text is trimmed first, so added spaces alone do not count as a change; the file type is
        /// compared by index, so the radio order must match XML.DateiType.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return
                    txtXmlDatabaseName.Text.Trim() != UserSettings.XmlDatabaseName
                    || txtXmlTableName.Text.Trim() != UserSettings.XmlTableName
                    || brgXmlDateiType.SelectedIndex != (int)UserSettings.XmlDateiType;
            }
        }

        #region *** Initialisierung ***

        public OptionsXML()
        {
            InitializeComponent();

            // Optionseinstellungen lesen
            txtXmlDatabaseName.Text = UserSettings.XmlDatabaseName;
            // These assignments fire TextChanged into Item_Changed, but no one can subscribe
            // before the constructor returns, so nothing is raised.
            txtXmlTableName.Text = UserSettings.XmlTableName;
            brgXmlDateiType.SelectedIndex = (int)UserSettings.XmlDateiType;
        }

        private void Item_Changed( object sender, EventArgs e )
        {
            if( ItemChanged != null )
                ItemChanged( this, new EventItemChangedArgs( IsModified ) );
        }

        #endregion

        #region *** Interface IOptions ***

        /// <summary>
        /// Only empty fields are filled, so names already loaded or typed stay; an output file
        /// "C:\out\data.csv" gives the table name "data".
        /// </summary>
        public void SetProject(Project project )
        {
            // Anzeige initialisieren
            if( txtXmlDatabaseName.Text.Trim() == "" )
                txtXmlDatabaseName.Text = project.Name;
            if( txtXmlTableName.Text.Trim() == "" )
                txtXmlTableName.Text = System.IO.Path.GetFileNameWithoutExtension( project.OutputFile );
        }

        public void UpdateParam()
        {
            // Parameter in die Optionen übertragen, die Einstellung geändert sind
            if( txtXmlDatabaseName.Text.Trim() != UserSettings.XmlDatabaseName )
                UserSettings.XmlDatabaseName = txtXmlDatabaseName.Text.Trim();
            if( txtXmlTableName.Text.Trim() != UserSettings.XmlTableName )
                UserSettings.XmlTableName = txtXmlTableName.Text.Trim();
            if( brgXmlDateiType.SelectedIndex != (int)UserSettings.XmlDateiType )
                UserSettings.XmlDateiType = (XML.DateiType)brgXmlDateiType.SelectedIndex;
        }

        #endregion


        #region *** Interface IOptionsConvert ***

        /// <summary>
        /// Uses the current field values rather than UserSettings, so it works without calling
        /// UpdateParam first.
        /// </summary>
        public object GetConvertObject()
        {
            return new XML.ConvertParameter( txtXmlDatabaseName.Text.Trim(), txtXmlTableName.Text.Trim(),
                (XML.DateiType)brgXmlDateiType.SelectedIndex );
        }

        #endregion
    }
}
