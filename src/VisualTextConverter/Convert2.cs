using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public class Convert2 : UserControl
    {
    }
}
