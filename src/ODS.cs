/*
 * Exports the project's rows as an OpenDocument spreadsheet. DoSave builds content.xml in memory
 * as a single table, copies the embedded template to the output path and adds content.xml to that
 * zip archive. The output file is therefore written here rather than through the base class's text
 * output.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als OpenDocument-Tabelle.
    /// </summary>
    public class ODS : BaseConverterEx
    {
        public struct ConvertParameter
        {
            internal string SheetName;
            internal ConvertParameter(string sheetName)
            {
                SheetName = sheetName;
            }
        }

        internal ODS(Project project)
            : base(project, null)
        {
            // Every UseOutPutFile request is answered with UseFile = false, in line with the null
            // encoding passed to the base constructor, because DoSave writes the zip file itself.
            UseOutPutFile += e => { e.UseFile = false; };
        }

        internal override bool Save()
        {
            if (Program.RunGUI)
            {
                object parameter = null;
                if (ShowDialog(ref parameter))
                {
                    DoSave((ConvertParameter)parameter);
                    return true;
                }
                return false;
            }
            DoSave(new ConvertParameter(UserSettings.OdsSheetName));
            return true;
        }

        /// <summary>
        /// Schreibt die Vorlage (mimetype, META-INF/manifest.xml) und darin content.xml mit einer Tabelle.
        /// </summary>
        private void DoSave(ConvertParameter convert)
        {
            // Without a sheet name, the output file's name without its extension is used, so
            // Daten.ods yields the sheet Daten.
            string sheetName = FN.IsNullOrEmpty(convert.SheetName) ? Path.GetFileNameWithoutExtension(Project.OutputFile) : convert.SheetName;
            var content = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            content.Append("<office:document-content xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\" " +
                "xmlns:table=\"urn:oasis:names:tc:opendocument:xmlns:table:1.0\" xmlns:text=\"urn:oasis:names:tc:opendocument:xmlns:text:1.0\" " +
                "xmlns:style=\"urn:oasis:names:tc:opendocument:xmlns:style:1.0\" xmlns:number=\"urn:oasis:names:tc:opendocument:xmlns:datastyle:1.0\" office:version=\"1.2\">");
            // Datumsformat TT.MM.JJJJ für die Datumszellen
            content.Append("<office:automatic-styles><number:date-style style:name=\"N1\"><number:day number:style=\"long\"/><number:text>.</number:text>" +
                "<number:month number:style=\"long\"/><number:text>.</number:text><number:year number:style=\"long\"/></number:date-style>" +
                "<style:style style:name=\"ce1\" style:family=\"table-cell\" style:data-style-name=\"N1\"/></office:automatic-styles>");
            content.AppendFormat("<office:body><office:spreadsheet><table:table table:name=\"{0}\">", SecurityElement.Escape(sheetName));
            // Every entry in Rows becomes a table row, header rows included, with one cell per
            // value in that row.
            foreach (object[] cells in Rows)
            {
                content.Append("<table:table-row>");
                foreach (object cell in cells)
                {
                    // Each value's type picks its cell: null gives an empty cell, a DateTime a
                    // date cell with the N1 day.month.year style, a string an escaped text
                    // paragraph, and anything else a float formatted by ToString(cell, true).
                    if (cell == null)
                        content.Append("<table:table-cell/>");
                    else if (cell is DateTime)
                        content.AppendFormat(CultureInfo.InvariantCulture, "<table:table-cell table:style-name=\"ce1\" office:value-type=\"date\" office:date-value=\"{0:yyyy-MM-dd}\"/>", cell);
                    else if (cell is string)
                        content.AppendFormat("<table:table-cell office:value-type=\"string\"><text:p>{0}</text:p></table:table-cell>", SecurityElement.Escape((string)cell));
                    else
                        content.AppendFormat("<table:table-cell office:value-type=\"float\" office:value=\"{0}\"/>", ToString(cell, true));
                }
                content.Append("</table:table-row>");
            }
            content.Append("</table:table></office:spreadsheet></office:body></office:document-content>");

            // Writing the template first replaces any existing file; Update mode then lets the
            // archive be extended in place.
            File.WriteAllBytes(Project.OutputFile, Properties.Resources.ODS_Template);
            // The writer is disposed before the archive, so the entry is flushed before the zip is
            // written back. StreamWriter's default UTF-8 encoding matches the XML declaration.
            using (var zip = ZipFile.Open(Project.OutputFile, ZipArchiveMode.Update))
            using (var writer = new StreamWriter(zip.CreateEntry("content.xml").Open()))
                writer.Write(content.ToString());
        }
    }
}
