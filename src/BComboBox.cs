using System.Windows.Forms;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Auswahlliste der Optionsseiten und des Assistenten.
    /// </summary>
    public class BComboBox : ComboBox
    {
    }
}
