/*
 * Turns clicks on the home toolbar buttons into one MenuItemClick event, tagging each with a
 * MenuItemType so a single subscriber can tell which button was pressed. Each click handler passes
 * the clicked item and null as the third argument. The owner keeps the buttons in step with its
 * state by calling SetMenuItems, which changes only Enabled flags and leaves Protocols and Options
 * untouched.
 */
namespace Visual_Text_Converter {
    using System;
    using System.Windows.Forms;

    public partial class MenuHome : UserControl {

        private string _inputFileName;

        /// <summary>
        /// Raised once per button click; with no subscriber a click does nothing.
        /// </summary>
        public event MenuItemClickEventHandler MenuItemClick;

        public MenuHome() {
            InitializeComponent();
        }

        /// <summary>
        /// The null check is needed because the event is null while no handler is attached, and
        /// invoking it then would throw.
        /// </summary>
        protected virtual void OnMenuItemClick(MenuItemClickEventArgs e) {
            if (MenuItemClick != null) {
                MenuItemClick(this, e);
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
        }

        /// <summary>
        /// The cast holds because each of these handlers is attached only to a ToolStripButton's
        /// Click.
        /// </summary>
        private void menProjectNew_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.HomeProjectNew, null));
        }

        private void menProjectEdit_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.HomeProjectEdit, null));
        }

        private void menProjectDelete_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.HomeProjectDelete, null));
        }

        private void menConvert_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.HomeConvert, null));
        }

        private void menPreview_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.HomePreview, null));
        }

        private void menProtocols_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.HomeProtocols, null));
        }

        private void menBatch_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.HomeBatch, null));
        }

        private void menOptions_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.HomeOptions, null));
        }

        public void SetMenuItems(Boolean isModified, Boolean listItemFocused, Boolean projectsNotEmpty) {
            menProjectEdit.Enabled = listItemFocused;
            menProjectDelete.Enabled = listItemFocused;
            // Enabled only when both flags are true, so (true, false) still disables Convert.
            menConvert.Enabled = (listItemFocused == false) ? false : projectsNotEmpty;
            menPreview.Enabled = listItemFocused;
            menBatch.Enabled = projectsNotEmpty;
        }

    }
}
