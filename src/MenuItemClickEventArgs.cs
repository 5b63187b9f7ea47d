/*
 * Carries the clicked menu item, its kind and an extra value to click handlers. All three are
 * fixed in the constructor and can only be read afterwards.
 */
using System.Windows.Forms;

namespace Visual_Text_Converter {
    public class MenuItemClickEventArgs {
        private ToolStripItem _menuItem;
        private MenuItemType _menuType;
        private object _tag;

        public ToolStripItem MenuItem {
            get {
                return _menuItem;
            }
        }

        public MenuItemType MenuType {
            get {
                return _menuType;
            }
        }

        public object Tag {
            get {
                return _tag;
            }
        }

        public MenuItemClickEventArgs(ToolStripItem menuItem, MenuItemType menuType, object tag) {
            _menuItem = menuItem;
            _menuType = menuType;
            _tag = tag;
        }

    }
}
