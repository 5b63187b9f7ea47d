/*
 * Gathers every IOptions control in the dialog's control tree and maps it to the tab page holding
 * it. The dialog has two modes. Without a convert object, OK stays disabled until some control
 * reports a change, and then applies each modified control. With a convert object and project, the
 * side toolbar is hidden, only the control matching the project's file type stays visible, and OK
 * stores that control's result in the convert object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Visual_Text_Converter
{
    public partial class OptionsDialog : Form
    {
        ConvertObject _convertObject;
        /// <summary>
        /// Built without a comparer, so the SortedList orders keys by their own comparison, and
        /// adding an equal key twice throws.
        /// </summary>
        SortedList<IOptions, TabPage> _options;

        public OptionsDialog()
        {
            InitializeComponent();
            _options = new SortedList<IOptions, TabPage>();
            // Must run after InitializeComponent, because it walks the control tree that method
            // builds.
            SetOptionControl(tbcOptions);
        }

        public OptionsDialog(ConvertObject convertObject, Project project)
            : this()
        {
            _convertObject = convertObject;
            // Shrinks the form by the toolbar panel's width, since that panel is hidden in this
            // mode.
            Width -= panTools.Width;
            panTools.Visible = false;
            foreach (KeyValuePair<IOptions, TabPage> pageKeyValue in _options)
            {
                // Substring(3) drops the three-letter control name prefix, so "usrCSV" is compared
                // as "CSV" against project.FileType.
                if (((Control)pageKeyValue.Key).Name.Substring(3) == project.FileType &&
                    (pageKeyValue.Key as IOptionsConvert) != null)
                {
                    (pageKeyValue.Key as IOptionsConvert).SetProject(project);
                    tbcOptions.SelectedTab = pageKeyValue.Value;
                }
                else
                    ((Control)pageKeyValue.Key).Visible = false;
            }
        }

        void SetOptionControl(Control control)
        {
            // Recursion stops at an IOptions control, so its own children are not searched.
            if (control as IOptions != null)
                _options.Add((IOptions)control, GetTabPage(control));
            else
                foreach (Control child in control.Controls)
                    SetOptionControl(child);
        }

        TabPage GetTabPage(Control control)
        {
            // Walks up the parents until it reaches the enclosing TabPage.
            if (control.Parent is TabPage)
                return (TabPage)control.Parent;
            else
                return GetTabPage(control.Parent);
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            // In convert mode OK is usable at once; otherwise Controls_ItemChanged enables it.
            btnOK.Enabled = (_convertObject != null);
        }

        private void tlsTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            foreach (ToolStripItem item in tlsTools.Items)
                item.BackColor = tlsTools.BackColor;
            e.ClickedItem.BackColor = SystemColors.GradientInactiveCaption;

            // The two arrays are parallel, so button i selects tab page i.
            ToolStripButton[] tsbButtons = new ToolStripButton[] { tsbGeneral, tsbFile, tsbText, tsbInternet,
                                                            tsbDatabase, tsbExcel, tsbTable };
            TabPage[] tabPages = new TabPage[] { tabGeneral, tabFile, tabText, tabInternet, tabDatabase,
                                                 tabExcel, tabTable };
            for (int i = 0; i < tsbButtons.Length; ++i)
                if (e.ClickedItem == tsbButtons[i])
                    tbcOptions.SelectedTab = tabPages[i];
        }

        private void Controls_ItemChanged(object sender, EventItemChangedArgs e)
        {
            // Übergabe der Informationen im OK-Schalter
            if (_convertObject == null)
            {
                bool blnChanged = false;
                foreach (IOptions control in _options.Keys)
                {
                    // Stops at the first modified control, so one change is enough to enable OK.
                    blnChanged = control.IsModified;
                    if (blnChanged)
                        break;
                }
                btnOK.Enabled = blnChanged;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_convertObject == null)
            {
                foreach (IOptions control in _options.Keys)
                    if (control.IsModified)
                        control.UpdateParam();
            }
            else 
            {
                foreach (IOptions control in _options.Keys)
                {
                    // Visibility picks out the one control the convert-mode constructor left
                    // shown.
                    if (((Control)control).Visible)
                    {
                        IOptionsConvert options = control as IOptionsConvert;
                        if (options != null)
                        {
                            _convertObject.Object = options.GetConvertObject();
                            break;
                        }
                    }
                }
            }
        }
    }
}
