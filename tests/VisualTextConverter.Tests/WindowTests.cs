/*
 * Drives the main window, the options dialog and the preview through their private event handlers,
 * reached by reflection rather than by clicks. Window rebuilds the program-wide state the tests
 * rely on, and Handle and Command call handlers with a null sender. Each test then checks
 * Program.Projects, UserSettings or the list view. This static state is shared and reset per test,
 * and tests in this assembly do not run in parallel.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    /// <summary>
    /// The main window's commands through its own handlers. They create forms: run under xvfb-run.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Binding flags for the private instance members that are read and called below.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A main window as Program.Main makes it, listing the given projects (unmodified).
        /// </summary>
        static VisualTextConverterForm Window(params Project[] projects)
        {
            // Program's private statics are filled as Program.Main would fill them. _fileTypes is
            // set before the form is built, and the form goes into _mainForm once it exists.
            typeof(Program).GetField("_fileTypes", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new FileTypes());
            var form = new VisualTextConverterForm();
            typeof(Program).GetField("_mainForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, form);
            Program.Projects = new Projects();
            foreach (Project project in projects)
                Program.Projects.Add(project);
            // Cleared after the adds so that each test starts from an unmodified list.
            Program.Projects.Modified = false;
            // Fills the form's list view from Program.Projects, which the tests rely on when they
            // index lsvProjects.Items.
            FN.ReloadProjects();
            return form;
        }

        static void Handle(object target, string handler, object e)
        {
            // Handlers take (sender, e) and get null as the sender. GetMethod needs the name to be
            // unique, so this only reaches handlers that are not overloaded.
            target.GetType().GetMethod(handler, Private).Invoke(target, new[] { null, e });
        }

        static void Command(VisualTextConverterForm form, MenuItemType type)
        {
            // Every menu command reaches the form through one handler, with the command type
            // carried in the event arguments.
            Handle(form, "menMenu_MenuItemClick", new MenuItemClickEventArgs(null, type, null));
        }

        [Fact]
        public void FileNewEmptiesTheList()
        {
            VisualTextConverterForm form = Window(new Project { Name = "A" });
            // A file name is set so the test can see FileNew clear it.
            UserSettings.ProjectFileName = Path.GetTempFileName();

            Command(form, MenuItemType.FileNew);

            Assert.Equal(0, Program.Projects.Count);
            Assert.Empty(form.lsvProjects.Items);
            Assert.Null(UserSettings.ProjectFileName);
        }

        [Fact]
        public void FileSaveWritesTheProjectFile()
        {
            VisualTextConverterForm form = Window(new Project { Name = "A" });
            // Forced on so that FileSave has something to write and its clearing of the flag is
            // visible.
            Program.Projects.Modified = true;
            UserSettings.ProjectFileName = Path.GetTempFileName();

            Command(form, MenuItemType.FileSave);

            Assert.False(Program.Projects.Modified);
            // Loading the file back shows it was really written, not just that the flag was
            // cleared.
            ProjectFile.Load(UserSettings.ProjectFileName);
            Assert.Equal("A", Program.Projects.Items.Single().Name);
        }

        [Fact]
        public void LastFileItemLoadsItsFile()
        {
            // The first window only fills Program.Projects for saving. The form under test is the
            // second, empty one.
            Window(new Project { Name = "Last" });
            string path = Path.GetTempFileName();
            ProjectFile.Save(path);
            VisualTextConverterForm form = Window();
            // The first entry names a missing file, and the click below goes to the second entry.
            form.menMenu.LastFiles = new[] { "/nowhere/other.vtc", path };
            var lastFiles = (ToolStripMenuItem)typeof(Visual_Text_Converter.Menu).GetField("menFileLastFiles", Private).GetValue(form.menMenu);

            lastFiles.DropDownItems[1].PerformClick();

            Assert.Equal("Last", form.lsvProjects.Items[0].Text);
            // The chosen file moves to the front of the recent list, and the other entry stays in
            // it.
            Assert.Equal(new[] { path, "/nowhere/other.vtc" }, form.menMenu.LastFiles);
            Assert.Equal(path, UserSettings.ProjectFileName);
        }

        [Fact]
        public void StartsWithTheLastProjectFileOnlyWhenAsked()
        {
            Window(new Project { Name = "Last" });
            UserSettings.ProjectFileName = Path.GetTempFileName();
            ProjectFile.Save(UserSettings.ProjectFileName);
            // The other saved switches are fixed so that only GeneralStartLastDB differs between
            // the two runs.
            UserSettings.GeneralSaveWinRect = false;
            UserSettings.LastDocuments.Clear();

            foreach (bool startLast in new[] { false, true })
            {
                UserSettings.GeneralStartLastDB = startLast;
                // Each run gets a fresh, empty window, so a count of 1 can only come from the load
                // handler opening ProjectFileName.
                VisualTextConverterForm form = Window();
                Handle(form, "frmVisualTextConverter_Load", EventArgs.Empty);
                Assert.Equal(startLast ? 1 : 0, form.lsvProjects.Items.Count);
            }
        }

        [Fact]
        public void CheckingARowChangesItsProjectNotTheFocusedOne()
        {
            Project a = new Project { Name = "A" }, b = new Project { Name = "B" };
            VisualTextConverterForm form = Window(a, b);
            form.lsvProjects.FocusedItem = form.lsvProjects.Items[0];
            ListViewItem item = form.lsvProjects.Items[1];
            // The flag is raised only while the check mark is changed in code, and it is lowered
            // before the handler is called by hand.
            FN.IsListViewSetChecked = true;
            item.Checked = false;
            FN.IsListViewSetChecked = false;

            // The handler must act on the event's item (B), not on the focused row (A). A keeps
            // its initial Activated value of true.
            Handle(form, "lsvProjects_ItemChecked", new ItemCheckedEventArgs(item));

            Assert.True(a.Activated);
            Assert.False(b.Activated);
        }

        [Fact]
        public void OptionsOkStoresTheChangedPage()
        {
            Window();
            UserSettings.GeneralStartLastDB = false;
            using (var dialog = new OptionsDialog())
            {
                object general = typeof(OptionsDialog).GetField("usrGeneral", Private).GetValue(dialog);
                ((CheckBox)typeof(OptionsGeneral).GetField("ckbGeneralStartLastDB", Private).GetValue(general)).Checked = true;
                // The change on the page has to enable OK before OK is pressed.
                Assert.True(((Button)typeof(OptionsDialog).GetField("btnOK", Private).GetValue(dialog)).Enabled);

                Handle(dialog, "btnOK_Click", EventArgs.Empty);
            }
            Assert.True(UserSettings.GeneralStartLastDB);
        }

        [Fact]
        public void OptionsPagesControlsDoNotOverlap()
        {
            Window();
            // The keys of the private _options dictionary are the option pages, and each one is
            // checked recursively.
            using (var dialog = new OptionsDialog())
                foreach (Control page in ((System.Collections.IDictionary)typeof(OptionsDialog).GetField("_options", Private).GetValue(dialog)).Keys)
                    AssertNoOverlap(page);
        }

        [Fact]
        public void ExcelFontBoxesFollowTheSavedStandardFontSwitch()
        {
            foreach (bool standard in new[] { true, false })
            {
                // Both pages read the saved switch when they are constructed. Their font panel is
                // enabled only when the standard font is off.
                UserSettings.XlsFontStandard = UserSettings.XmlSFontStandard = standard;
                Assert.Equal(!standard, ((Panel)typeof(OptionsXLS).GetField("panXlsFont", Private).GetValue(new OptionsXLS())).Enabled);
                Assert.Equal(!standard, ((Panel)typeof(OptionsXMLS).GetField("panXMLSFont", Private).GetValue(new OptionsXMLS())).Enabled);
            }
        }

        /// <summary>
        /// Compares every child's bounds with those of its siblings, then recurses into that child.
        /// Up-down controls are skipped as the checked child and are not descended into, but they
        /// can still be reported as the control another one overlaps.
        /// </summary>
        static void AssertNoOverlap(Control parent)
        {
            foreach (Control child in parent.Controls.Cast<Control>().Where(c => !(c is UpDownBase)))
            {
                Control other = parent.Controls.Cast<Control>().FirstOrDefault(c => c != child && c.Bounds.IntersectsWith(child.Bounds));
                Assert.True(other == null, parent.Name + ": " + child.Name + " overlaps " + other?.Name);
                AssertNoOverlap(child);
            }
        }

        [Fact]
        public void PreviewShowsTheCaptionsAndRows()
        {
            Project project = Sample.Project("CSV", ".csv");
            var list = new ListView();

            // Preview reads the project's input using its ConvertParameter. Close runs after
            // Create has filled the list.
            var preview = new Preview(project);
            preview.Create(list);
            preview.Close();

            Assert.Equal(new[] { "Name", "Betrag", "Datum", "Menge", "Notiz" }, list.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            // There are two rows because the caption line becomes the column headers, not a row.
            // The values stay raw text, for example 1.234,50.
            Assert.Equal(2, list.Items.Count);
            Assert.Equal(new[] { "Müller; Hans", "1.234,50", "24.12.2023", "7", "erste" },
                list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }
    }
}
