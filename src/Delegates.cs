/*
 * Delegate signatures for option-change notifications and menu item clicks.
 */
namespace Visual_Text_Converter
{
    public delegate void EventItemChangedHandler(object sender, EventItemChangedArgs e);

    public delegate void MenuItemClickEventHandler(object sender, MenuItemClickEventArgs e);
}
