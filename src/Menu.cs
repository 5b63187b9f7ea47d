/*
 * Wraps the menu strip in a user control that turns each item click into one MenuItemClick event
 * carrying a MenuItemType and, for recent files, the file path. Clicks from the embedded mnhHome
 * control are re-raised unchanged, so a host subscribes to this single event. LastFiles rebuilds
 * the recent-files submenu from an array and reads it back from the item tags, and SetMenuItems
 * passes the enable state to the save item and to mnhHome.
 */
namespace Visual_Text_Converter {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Menu : UserControl {

        public event MenuItemClickEventHandler MenuItemClick;

        public Menu() {
            InitializeComponent();
            FN.SetToolStripFont(mnhHome, Font);
        }

        /// <summary>
        /// Die zuletzt geöffneten Projektdateien (höchstens zehn).
        /// </summary>
        public string[] LastFiles {
            // Reads the path from each item's Tag rather than its Text, in menu order.
            get {
                List<string> files = new List<string>();
                foreach (ToolStripItem item in menFileLastFiles.DropDownItems)
                    files.Add((string)item.Tag);
                return files.ToArray();
            }
            set {
                menFileLastFiles.DropDownItems.Clear();
                // Stops after ten entries, so twelve paths keep only the first ten; a null value
                // leaves the submenu empty.
                for (int i = 0; value != null && i < value.Length && i < 10; i++) {
                    ToolStripMenuItem item = new ToolStripMenuItem(value[i], null, menFileLastFile_Click);
                    item.Tag = value[i];
                    menFileLastFiles.DropDownItems.Add(item);
                }
                // With no entries the submenu is disabled, so it cannot be opened empty.
                menFileLastFiles.Enabled = menFileLastFiles.DropDownItems.Count > 0;
            }
        }

        /// <summary>
        /// Raises the event only when a handler is attached.
        /// </summary>
        protected virtual void OnMenuItemClick(MenuItemClickEventArgs e) {
            if (MenuItemClick != null) {
                MenuItemClick(this, e);
            }
        }

        private void menFileNew_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.FileNew, null));
        }

        private void menFileOpen_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.FileOpen, null));
        }

        private void menFileSave_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.FileSave, null));
        }

        private void menFileSaveAs_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.FileSaveAs, null));
        }

        private void menFileLastFile_Click(object sender, EventArgs e) {
            // Passes the clicked item's Tag, the path stored by LastFiles, as the event's data.
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.FileLastFiles, ((ToolStripItem)sender).Tag));
        }

        private void menFileClose_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.FileClose, null));
        }

        private void menHelp_Click(object sender, EventArgs e) {
            OnMenuItemClick(new MenuItemClickEventArgs((ToolStripItem)sender, MenuItemType.Help, null));
        }

        /// <summary>
        /// Forwards mnhHome's event args as they are, so subscribers see its original item and
        /// type.
        /// </summary>
        private void mnhHome_MenuItemClick(object sender, MenuItemClickEventArgs e) {
            OnMenuItemClick(e);
        }

        /// <summary>
        /// Save is enabled only while there are unsaved changes; the other two flags are used only
        /// by mnhHome.
        /// </summary>
        public void SetMenuItems(Boolean isModified, Boolean listItemFocused, Boolean projectsNotEmpty) {
            menFileSave.Enabled = isModified;
            mnhHome.SetMenuItems(isModified, listItemFocused, projectsNotEmpty);
        }

    }
}
