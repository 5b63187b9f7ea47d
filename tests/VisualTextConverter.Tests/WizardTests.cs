/*
 * Drives the project dialog, the options pages and the conversion wizard through private handlers
 * and fields reached by reflection. It then checks what they write into the project, UserSettings
 * or a converter's parameter object. The last test works on the column boundary collection
 * directly, with the worked positions traced step by step.
 */
using System.IO;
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
            // Handlers get null for both the sender and the event arguments, so only handlers that
            // ignore both can be driven this way.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, null });
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match. A missing name throws at the [0]
            // index.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ProjectDialogOkWritesTheFieldsIntoTheProject()
        {
            // Program's private file-type list is filled first, as in WindowTests.
            typeof(Program).GetField("_fileTypes", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new FileTypes());
            var project = new Project { Name = "Alt", FileType = "CSV" };
            Program.Projects = new Projects();
            Program.Projects.Add(project);
            // Cleared so that the assert below shows OK set it.
            Program.Projects.Modified = false;
            var dialog = new ProjectDialog(project);
            Find<TextBox>(dialog, "txtName").Text = "Neu";
            Find<TextBox>(dialog, "txtOutputFile").Text = "out.slk";
            Find<CheckBox>(dialog, "ckbActivated").Checked = false;
            ComboBox fileType = Find<ComboBox>(dialog, "cmbFileType");
            // The list shows display names. Picking 'Symbolic Link' must store the type key SYLK.
            fileType.SelectedIndex = fileType.FindStringExact("Symbolic Link");
            var wizardResult = new ConvertParameter { HeaderLines = 2 };
            // Placed in the dialog's private field as the wizard's result. OK must hand over this
            // very object.
            typeof(ProjectDialog).GetField("_convertParameter", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, wizardResult);

            Invoke(dialog, "btnOK_Click");

            Assert.Equal(new object[] { "Neu", "out.slk", "SYLK", false }, new object[] { project.Name, project.OutputFile, project.FileType, project.Activated });
            Assert.Same(wizardResult, project.ConvertParameter);
            Assert.True(Program.Projects.Modified);

            // a type that is not in the list: the other fields are still taken
            project.FileType = "XYZ";
            // This is a new dialog for the changed project. OK keeps XYZ and still takes the new
            // name.
            dialog = new ProjectDialog(project);
            Find<TextBox>(dialog, "txtName").Text = "Neuer";
            Invoke(dialog, "btnOK_Click");
            Assert.Equal(new object[] { "Neuer", "XYZ" }, new object[] { project.Name, project.FileType });
        }

        [Fact]
        public void GeneralPageWithAnUnlistedPreferredTypeReportsAndSavesTheOtherSwitches()
        {
            typeof(Program).GetField("_fileTypes", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new FileTypes());
            string prefers = UserSettings.GeneralPrefersFileType;
            UserSettings.GeneralPrefersFileType = "XYZ";
            UserSettings.GeneralSaveWinRect = false;
            try
            {
                var page = new OptionsGeneral();
                bool modified = false;
                // ItemChanged reports whether the page differs from the saved values. Ticking the
                // box must raise it with IsModified true.
                page.ItemChanged += (sender, e) => modified = e.IsModified;
                Find<CheckBox>(page, "ckbGeneralSaveWinRect").Checked = true;
                // UpdateParam writes the page into UserSettings: the switch is stored, and the
                // unlisted XYZ is kept as it was.
                page.UpdateParam();
                Assert.Equal(new object[] { true, true, "XYZ" }, new object[] { modified, UserSettings.GeneralSaveWinRect, UserSettings.GeneralPrefersFileType });
            }
            finally { UserSettings.GeneralPrefersFileType = prefers; }
        }

        [Fact]
        public void WizardWithAMissingInputFileClosesAtOnce()
        {
            // The file does not exist. ShowDialog is modal, so the test only returns because the
            // dialog closes itself with Cancel.
            using (var dialog = new ConvertDialog(new ConvertParameter(), Path.Combine(Path.GetTempPath(), "vtc-missing.txt")))
                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
        }

        private static T Field<T>(object target, string name)
        {
            // Reads a private instance field of the target's runtime type. A wrong name makes
            // GetField return null, and the call then throws NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void WizardFollowsTheScrolledViewAndAStartLineBeyondTheFile()
        {
            string input = Path.Combine(Path.GetTempPath(), "vtc-fixed.txt");
            // Two 40-character lines with fixed-width fields.
            File.WriteAllText(input, "Name      Ort       Betrag              \r\nMüller    Bonn      1234,50             \r\n");
            var cp = new ConvertParameter { IsOriginFileTypeFixed = true };
            // Widths of 10, 10 and 20 put the boundaries at 10, 20 and 40.
            foreach (int width in new[] { 10, 10, 20 })
                cp.ColumnCollection.Columns.Add(new ColumnFormat(width));
            using (var dialog = new ConvertDialog(cp, input))
            {
                // Show rather than ShowDialog, so the test keeps running while the dialog is open.
                dialog.Show();
                Field<Convert1>(dialog, "_convert1").StartWithLine = 10;
                Assert.Equal(1, Field<VScrollBar>(dialog, "vsbRight").Value);

                Invoke(dialog, "btnNext_Click"); // fixed widths page
                // The view is scrolled five characters to the right, so screen column c is text
                // column c + 5.
                Field<HScrollBar>(dialog, "hsbBottom").Value = 5;
                float fontW = Field<float>(dialog, "_fontW");
                var handler = dialog.GetType().GetMethod("panDataArea_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // x = 5.5 character widths is screen column 5, which is text column 10. The
                // double-click removes the boundary at 10, leaving 20 and 40.
                handler.Invoke(dialog, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, (int)(5.5f * fontW), 40, 0) });
                Assert.Equal(new[] { 20, 40 }, Field<Convert4>(dialog, "_convert4").Columns.ToPositionArray());

                handler = dialog.GetType().GetMethod("panDataArea_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // x = 35 widths is text column 40, the boundary at index 1 of {20, 40}, which
                // MouseDown records in _mouseOriginIndex.
                handler.Invoke(dialog, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, (int)(35f * fontW), 40, 0) });
                Assert.Equal(1, Field<int>(dialog, "_mouseOriginIndex"));
            }
        }

        /// <summary>
        /// Das Objekt, das der Optionsdialog eines Projekts dieses Typs seinem Konverter übergibt.
        /// </summary>
        private static object ConvertObjectOf(string fileType, System.Action<Control> setPage)
        {
            // Receives the converter's parameter object when OK is pressed.
            var convertObject = new ConvertObject();
            using (var dialog = new OptionsDialog(convertObject, new Project { FileType = fileType, OutputFile = "x" }))
            {
                dialog.Show(); // OK nimmt die sichtbare Seite
                // Each type's options page is a control named 'usr' followed by the type.
                setPage(dialog.Controls.Find("usr" + fileType, true)[0]);
                Invoke(dialog, "btnOK_Click");
            }
            // btnOK_Click fills this with the parameter object of the type's converter.
            return convertObject.Object;
        }

        [Fact]
        public void SylkPageHandsItsValuesToTheConverter()
        {
            var cp = (SYLK.ConvertParameter)ConvertObjectOf("SYLK", page =>
            {
                Find<CheckBox>(page, "ckbSylkDefaultFont").Checked = false;
                // The index is the enum value itself, so the list order must match
                // OptionsFontStyle.
                Find<ComboBox>(page, "cmbSylkFontStyle").SelectedIndex = (int)OptionsFontStyle.Bold;
                // OptionsFontSize.IndexOf turns the size 12 into its position in the list.
                Find<ComboBox>(page, "cmbSylkFontSize").SelectedIndex = OptionsFontSize.IndexOf(12);
                Find<CheckBox>(page, "ckbSylkNoHeader").Checked = false;
                Find<CheckBox>(page, "ckbSylkNoGridlines").Checked = true;
                Find<CheckBox>(page, "ckbSylkSheetProtection").Checked = true;
            });
            // Each control set above must arrive in its own property of SYLK.ConvertParameter.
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
                Find<CheckBox>(page, "ckbUseDate").Checked = false;
            });
            // The YAML page's title, author and date switch must arrive in YAML.ConvertParameter.
            Assert.Equal(new object[] { "Kunden", "Jane", false }, new object[] { cp.Title, cp.Author, cp.UseDate });
        }

        /// <summary>
        /// Verschieben einer Grenze wie im Assistenten (MouseUp): alte Grenze entfernen, dann mit dem Index aus den alten Positionen einfügen.
        /// </summary>
        [Fact]
        public void MovedColumnBoundaryLandsAtItsNewPosition()
        {
            // A single column ending at 28, which Add then splits at 10 and at 18.
            var columns = new ColumnFormatCollection();
            columns.Columns.Add(new ColumnFormat(28));
            columns.Add(10);
            columns.Add(18);
            Assert.Equal(new[] { 10, 18, 28 }, columns.ToPositionArray());

            // This moves the boundary at 10 to 14. After RemoveAt(0) the positions are 18 and 28.
            columns.RemoveAt(0);
            // Index 1 is taken from the old positions {10, 18, 28}. The result 14, 18, 28 shows
            // that Insert still leaves the positions ascending.
            columns.Insert(1, 14);
            Assert.Equal(new[] { 14, 18, 28 }, columns.ToPositionArray());
        }
    }
}
