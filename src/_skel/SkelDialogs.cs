// TEMPORARY compile skeleton: replaced by the real dialogs (issues 10, 11).
using System.Windows.Forms;
namespace Visual_Text_Converter
{
    public class PreviewDialog : Form { public PreviewDialog(Project project) { } }
    public class LogFileDialog : Form { }
}
