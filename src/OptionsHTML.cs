/*
 * Edits the HTML output settings (title, header, description, two rule flags, date, author,
 * e-mail). It loads them from UserSettings, compares the trimmed control texts with them in
 * IsModified and saves them in UpdateParam. Every control change goes through Item_Changed, which
 * raises ItemChanged with the current IsModified value. SetProject fills blank fields from a
 * project, and GetConvertObject hands the current, possibly unsaved, values to the HTML converter
 * as one parameter object.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public partial class OptionsHTML : OptionsBase, IOptions, IOptionsConvert
    {
        #region Events

        public event EventItemChangedHandler ItemChanged;

        #endregion

        #region IOptions Member

        public bool IsModified
        {
            get
            {
                if (txtHtmlTitle.Text.Trim() != UserSettings.HtmlTitle)
                    return true;
                if (txtHtmlHeader.Text.Trim() != UserSettings.HtmlHeader)
                    return true;
                if (txtHtmlDescription.Text.Trim() != UserSettings.HtmlDescription)
                    return true;
                if (ckbHtmlHeaderLine.Checked != UserSettings.HtmlHeaderLine)
                    return true;
                if (ckbHtmlFooterLine.Checked != UserSettings.HtmlFooterLine)
                    return true;
                if (txtHtmlDate.Text.Trim() != UserSettings.HtmlDate)
                    return true;

                // An empty stored author is compared with Environment.UserName, the name the
                // constructor shows, so an untouched default does not count as a change.
                if (txtHtmlAuthor.Text.Trim() != (string.IsNullOrEmpty(UserSettings.HtmlAuthor) ? Environment.UserName : UserSettings.HtmlAuthor))
                    return true;

                if (txtHtmlEmail.Text.Trim() != UserSettings.HtmlEmail)
                    return true;

                return false;
            }
        }

        #endregion
        
        #region Konstruktor

        public OptionsHTML()
        {
            InitializeComponent();
            txtHtmlTitle.Text = UserSettings.HtmlTitle;
            txtHtmlHeader.Text = UserSettings.HtmlHeader;
            txtHtmlDescription.Text = UserSettings.HtmlDescription;
            ckbHtmlHeaderLine.Checked = UserSettings.HtmlHeaderLine;
            ckbHtmlFooterLine.Checked = UserSettings.HtmlFooterLine;
            txtHtmlDate.Text = UserSettings.HtmlDate;
            txtHtmlAuthor.Text = UserSettings.HtmlAuthor == "" ? Environment.UserName : UserSettings.HtmlAuthor;
            txtHtmlEmail.Text = UserSettings.HtmlEmail;
        }

        #endregion

        #region Events

        private void Item_Changed(object sender, EventArgs e)
        {
            if (ItemChanged != null)
                ItemChanged(this, new EventItemChangedArgs(IsModified));
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Fills only fields that are blank after trimming, from the project name, the output file
        /// name without folder or extension, and the project description; each assignment fires
        /// TextChanged and so may raise ItemChanged.
        /// </summary>
        public void SetProject(Project project)
        {
            if (txtHtmlTitle.Text.Trim() == "")
                txtHtmlTitle.Text = project.Name; 
            if (txtHtmlHeader.Text.Trim() == "")
                txtHtmlHeader.Text = Path.GetFileNameWithoutExtension(project.OutputFile);
            if (txtHtmlDescription.Text.Trim() == "")
                txtHtmlDescription.Text = project.Description;
        }

        /// <summary>
        /// Stores trimmed texts only where they differ from the setting.
        /// </summary>
        public void UpdateParam()
        {
            if (txtHtmlTitle.Text.Trim() != UserSettings.HtmlTitle)
                UserSettings.HtmlTitle = txtHtmlTitle.Text.Trim();
            if (txtHtmlHeader.Text.Trim() != UserSettings.HtmlHeader)
                UserSettings.HtmlHeader = txtHtmlHeader.Text.Trim();
            if (txtHtmlDescription.Text.Trim() != UserSettings.HtmlDescription)
                UserSettings.HtmlDescription = txtHtmlDescription.Text.Trim();
            if (ckbHtmlHeaderLine.Checked != UserSettings.HtmlHeaderLine)
                UserSettings.HtmlHeaderLine = ckbHtmlHeaderLine.Checked;
            if (ckbHtmlFooterLine.Checked != UserSettings.HtmlFooterLine)
                UserSettings.HtmlFooterLine = ckbHtmlFooterLine.Checked;
            if (txtHtmlDate.Text.Trim() != UserSettings.HtmlDate)
                UserSettings.HtmlDate = txtHtmlDate.Text.Trim();
            // Unlike IsModified, this compares with the raw stored author: with an empty setting
            // and the account name shown, that name is written and becomes the stored author.
            if (txtHtmlAuthor.Text.Trim() != UserSettings.HtmlAuthor)
                UserSettings.HtmlAuthor = txtHtmlAuthor.Text.Trim();
            if (txtHtmlEmail.Text.Trim() != UserSettings.HtmlEmail)
                UserSettings.HtmlEmail = txtHtmlEmail.Text.Trim();

        }

        #endregion

        #region IOptionsConvert

        /// <summary>
        /// Builds the parameter from the controls, not from UserSettings, so edits not yet saved by
        /// UpdateParam are used; the arguments are positional and must keep this order.
        /// </summary>
        public object GetConvertObject()
        {
            return new HTML.ConvertParameter(
                txtHtmlTitle.Text.Trim(), txtHtmlHeader.Text.Trim(), txtHtmlDescription.Text.Trim(),
                ckbHtmlHeaderLine.Checked, ckbHtmlFooterLine.Checked, txtHtmlDate.Text.Trim(),
                txtHtmlAuthor.Text.Trim(), txtHtmlEmail.Text.Trim());
        }

        #endregion
    }
}
