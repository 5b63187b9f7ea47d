using System.Windows.Forms;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Doppelt gepufferte Zeichenfläche (Datenbereich des Import-Assistenten).
    /// </summary>
    public class BPanel : Panel
    {
        public BPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }
    }
}
