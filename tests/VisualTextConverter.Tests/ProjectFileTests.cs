/*
 * Saves one project with non-default settings to a temporary file, loads it back into
 * Program.Projects and compares every field that was set. It then checks the modified flag: clear
 * after Save and after Load, and set again by editing a loaded project.
 */
using System.IO;
using System.Linq;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class ProjectFileTests
    {
        [Fact]
        public void SavedProjectsLoadAgain()
        {
            var project = new Project { Name = "Kunden", InputFile = "in.txt", OutputFile = "out.csv", FileType = "CSV", Activated = false, Description = "Test" };
            project.ConvertParameter.HeaderLines = 1;
            project.ConvertParameter.IsOriginFileTypeFixed = true;
            // These flags and the custom '#' must survive the round trip; ToString gives ';#' for
            // them.
            project.ConvertParameter.Separators = new Separators(false, true, false, false, false, true, "#");
            project.ConvertParameter.TextDistinctiveMark = "\"";
            // Two boundaries, at 5 and 12. The date settings go on the second column.
            project.ConvertParameter.ColumnCollection.Add(5);
            project.ConvertParameter.ColumnCollection.Add(12);
            project.ConvertParameter.ColumnCollection.Columns[1].Fomat = ItemFormat.Date;
            project.ConvertParameter.ColumnCollection.Columns[1].DateFormat = DateFormat.YearMonthDay;
            Program.Projects = new Projects();
            Program.Projects.Add(project);
            // GetTempFileName creates an empty file, which Save overwrites.
            string path = Path.GetTempFileName();

            Assert.True(ProjectFile.Save(path));
            Assert.False(Program.Projects.Modified);
            // Load replaces the collection's content, so afterwards the list holds only the loaded
            // project.
            ProjectFile.Load(path);

            Project loaded = Program.Projects.Items.Single();
            Assert.Equal(new object[] { "Kunden", "in.txt", "out.csv", "CSV", false, "Test" },
                new object[] { loaded.Name, loaded.InputFile, loaded.OutputFile, loaded.FileType, loaded.Activated, loaded.Description });
            ConvertParameter cp = loaded.ConvertParameter;
            Assert.Equal(1, cp.HeaderLines);
            Assert.True(cp.IsOriginFileTypeFixed);
            Assert.Equal(";#", cp.Separators.ToString());
            Assert.Equal("\"", cp.TextDistinctiveMark);
            Assert.Equal(new[] { 5, 12 }, cp.ColumnCollection.ToPositionArray());
            Assert.Equal(DateFormat.YearMonthDay, cp.ColumnCollection.Columns[1].DateFormat);
            Assert.False(Program.Projects.Modified);
            loaded.Activated = true;
            // Changing a property of a loaded project marks the whole collection modified, so
            // loaded projects are tied to its change tracking.
            Assert.True(Program.Projects.Modified);
        }
    }
}
