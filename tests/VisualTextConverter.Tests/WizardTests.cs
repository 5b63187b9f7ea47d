using System.Reflection;
using System.Windows.Forms;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class WizardTests
    {
        private static void Invoke(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, null });
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ProjectDialogOkWritesTheFieldsIntoTheProject()
        {
            typeof(Program).GetField("_fileTypes", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new FileTypes());
            var project = new Project { Name = "Alt", FileType = "CSV" };
            Program.Projects = new Projects();
            Program.Projects.Add(project);
            Program.Projects.Modified = false;
            var dialog = new ProjectDialog(project);
            Find<TextBox>(dialog, "txtName").Text = "Neu";
            Find<TextBox>(dialog, "txtOutputFile").Text = "out.slk";
            Find<CheckBox>(dialog, "ckbActivated").Checked = false;
            ComboBox fileType = Find<ComboBox>(dialog, "cmbFileType");
            fileType.SelectedIndex = fileType.FindStringExact("Symbolic Link");
            var wizardResult = new ConvertParameter { HeaderLines = 2 };
            typeof(ProjectDialog).GetField("_convertParameter", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, wizardResult);

            Invoke(dialog, "btnOK_Click");

            Assert.Equal(new object[] { "Neu", "out.slk", "SYLK", false }, new object[] { project.Name, project.OutputFile, project.FileType, project.Activated });
            Assert.Same(wizardResult, project.ConvertParameter);
            Assert.True(Program.Projects.Modified);
        }

        /// <summary>
        /// Das Objekt, das der Optionsdialog eines Projekts dieses Typs seinem Konverter übergibt.
        /// </summary>
        private static object ConvertObjectOf(string fileType, System.Action<Control> setPage)
        {
            var convertObject = new ConvertObject();
            using (var dialog = new OptionsDialog(convertObject, new Project { FileType = fileType, OutputFile = "x" }))
            {
                dialog.Show(); // OK nimmt die sichtbare Seite
                setPage(dialog.Controls.Find("usr" + fileType, true)[0]);
                Invoke(dialog, "btnOK_Click");
            }
            return convertObject.Object;
        }

        [Fact]
        public void SylkPageHandsItsValuesToTheConverter()
        {
            var cp = (SYLK.ConvertParameter)ConvertObjectOf("SYLK", page =>
            {
                Find<CheckBox>(page, "ckbSylkDefaultFont").Checked = false;
                Find<ComboBox>(page, "cmbSylkFontStyle").SelectedIndex = (int)OptionsFontStyle.Bold;
                Find<ComboBox>(page, "cmbSylkFontSize").SelectedIndex = OptionsFontSize.IndexOf(12);
                Find<CheckBox>(page, "ckbSylkNoHeader").Checked = false;
                Find<CheckBox>(page, "ckbSylkNoGridlines").Checked = true;
                Find<CheckBox>(page, "ckbSylkSheetProtection").Checked = true;
            });
            Assert.Equal(new object[] { false, OptionsFontStyle.Bold, 12, false, true, true },
                new object[] { cp.DefaultFont, cp.FontStyle, cp.FontSize, cp.NoHeader, cp.NoGridlines, cp.SheetProtection });
        }

        [Fact]
        public void YamlPageIsOnTheOptionsDialog()
        {
            var cp = (YAML.ConvertParameter)ConvertObjectOf("YAML", page =>
            {
                Find<TextBox>(page, "txtTitel").Text = "Kunden";
                Find<TextBox>(page, "txtAuthor").Text = "Jane";
                Find<CheckBox>(page, "ckbUseName").Checked = false;
            });
            Assert.Equal(new object[] { "Kunden", "Jane", false }, new object[] { cp.Title, cp.Author, cp.UseDate });
        }

        /// <summary>
        /// Verschieben einer Grenze wie im Assistenten (MouseUp): alte Grenze entfernen, dann mit dem Index aus den alten Positionen einfügen.
        /// </summary>
        [Fact]
        public void MovedColumnBoundaryLandsAtItsNewPosition()
        {
            var columns = new ColumnFormatCollection();
            columns.Columns.Add(new ColumnFormat(28));
            columns.Add(10);
            columns.Add(18);
            Assert.Equal(new[] { 10, 18, 28 }, columns.ToPositionArray());

            columns.RemoveAt(0);
            columns.Insert(1, 14);
            Assert.Equal(new[] { 14, 18, 28 }, columns.ToPositionArray());
        }
    }
}
