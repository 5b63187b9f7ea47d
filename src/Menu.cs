using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public class Menu : UserControl
    {
        public event MenuItemClickEventHandler MenuItemClick;

        public string[] LastFiles { get; set; }

        public void SetMenuItems(bool isModified, bool listItemFocused, bool projectsNotEmpty)
        {
        }
    }
}
