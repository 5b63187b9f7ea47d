// TEMPORARY compile skeleton: replaced by the real dialogs (issues 10, 11).
using System.Windows.Forms;
namespace Visual_Text_Converter
{
    public class ProjectDialog : Form { public ProjectDialog(Project project) { } }
}
