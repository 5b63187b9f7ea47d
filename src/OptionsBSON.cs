using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    /// <summary>
    /// User's control to the the parameters for converting into BSON output
    /// </summary>
    [System.ComponentModel.DesignerCategory("UserControl")]
    public partial class OptionsBSON : OptionsBase, IOptions, IOptionsConvert
    {
        #region Events
        /// <summary>
        /// Raised with the current IsModified state whenever a field changes.
        /// </summary>
        public event EventItemChangedHandler ItemChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Compares trimmed text, so leading or trailing spaces alone never count as a change.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return (txtTitel.Text.Trim() != UserSettings.BsonTitle || txtAuthor.Text.Trim() != UserSettings.BsonAuthor || ckbUseDate.Checked != UserSettings.BsonUseDate);
            }
        } 

        #endregion

        #region Constructors

        public OptionsBSON()
        {
            // Filling the fields fires TextChanged, but nothing can have subscribed to ItemChanged
            // yet, so no event goes out.
            InitializeComponent();

            // List of parameters with values taken from the properties 
            txtTitel.Text = UserSettings.BsonTitle;
            txtAuthor.Text = UserSettings.BsonAuthor;
            ckbUseDate.Checked = UserSettings.BsonUseDate;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Anytime to change a parameter, we call this test function
        /// </summary>
        private void Item_Changed(object sender, EventArgs e)
        {
            if (ItemChanged != null)
                ItemChanged(this, new EventItemChangedArgs(IsModified));
        }

        /// <summary>
        /// Evaluate configuration parameters 
        /// </summary>
        /// <param name="project">configuration parameters</param>
        public void SetProject(Project project)
        {
            // Only empty or blank fields are filled, so values the user entered are kept; the
            // change also raises ItemChanged through TextChanged.
            if (txtTitel.Text.Trim() == "")
                txtTitel.Text = Path.GetFileNameWithoutExtension(project.OutputFile);

            if (txtAuthor.Text.Trim() == "")
                txtAuthor.Text = Environment.UserName;
        }

        /// <summary>
        /// Update in settings the last selected parameters
        /// </summary>
        public void UpdateParam()
        {
            // Settings store trimmed values and are written only when they differ.
            if (txtTitel.Text.Trim() != UserSettings.BsonTitle)
                UserSettings.BsonTitle = txtTitel.Text.Trim();
            if (txtAuthor.Text.Trim() != UserSettings.BsonAuthor)
                UserSettings.BsonAuthor = txtAuthor.Text.Trim();
            if (ckbUseDate.Checked != UserSettings.BsonUseDate)
                UserSettings.BsonUseDate = ckbUseDate.Checked;
        }

        /// <summary>
        /// Returns the configuration paramter object
        /// </summary>
        /// <returns>the configuration parameter object</returns>
        public object GetConvertObject()
        {
            // Argument order is title, author, then the date flag.
            return new BSON.ConvertParameter(txtTitel.Text.Trim(), txtAuthor.Text.Trim(), ckbUseDate.Checked);
        } 

        #endregion
    }
}
