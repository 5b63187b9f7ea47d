/*
 * Writes the converted rows as an XML document through a DataSet. Save takes the options from the
 * dialog when the GUI runs and otherwise from UserSettings. DoSave fills one DataTable whose
 * columns are the non-skipped input columns and whose rows are the lines after the header lines,
 * with every cell as formatted text. The chosen DateiType then adds a DOCTYPE listing the
 * elements, embeds the DataSet's inline schema, or adds neither.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als XML-Datei.
    /// </summary>
    public class XML : BaseConverterEx
    {
        /// <summary>
        /// Beschreibung der Daten in der Datei, in der Reihenfolge der Optionsseite.
        /// </summary>
        public enum DateiType
        {
            DTD = 0,
            XSD = 1,
            Devoid = 2,
        }

        /// <summary>
        /// Options for one save; in DoSave an empty database name falls back to the project name
        /// and an empty table name to the output file's name without extension.
        /// </summary>
        public struct ConvertParameter
        {
            internal string DatabaseName;
            internal string TableName;
            internal DateiType DateiType;
            internal ConvertParameter(string databaseName, string tableName, DateiType dateiType)
            {
                DatabaseName = databaseName;
                TableName = tableName;
                DateiType = dateiType;
            }
        }

        internal XML(Project project)
            : base(project, Encoding.UTF8)
        {
        }

        internal override bool Save()
        {
            if (Program.RunGUI)
            {
                object parameter = null;
                // A cancelled dialog writes nothing and reports false to the caller.
                if (ShowDialog(ref parameter))
                {
                    DoSave((ConvertParameter)parameter);
                    return true;
                }
                return false;
            }
            DoSave(new ConvertParameter(UserSettings.XmlDatabaseName, UserSettings.XmlTableName, UserSettings.XmlDateiType));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            // Datenbank = DataSet, Tabelle = DataTable; leere Namen wie auf der Optionsseite (SetProject)
            var dataSet = new DataSet(FN.IsNullOrEmpty(convert.DatabaseName) ? Project.Name : convert.DatabaseName);
            var table = dataSet.Tables.Add(FN.IsNullOrEmpty(convert.TableName) ? Path.GetFileNameWithoutExtension(Project.OutputFile) : convert.TableName);
            int headerLines = Project.ConvertParameter.HeaderLines;
            int count = Project.ConvertParameter.ColumnCollection.ToNotSkiped().Length;
            for (int y = 0; y < count; y++)
                table.Columns.Add(headerLines != 0 && y < Rows[0].Length && Rows[0][y] != null ? ToString(Rows[0][y]) : CreateHeader(y));

            for (int i = headerLines; i < Rows.Count; i++)
            {
                var row = table.NewRow();
                for (int y = 0; y < count; y++)
                    if (GetValue(i, y) != null)
                        row[y] = ToString(GetValue(i, y), true);
                table.Rows.Add(row);
            }

            // DataSet schreibt die Namen mit XmlConvert.EncodeLocalName, die DTD ebenso; leere Zellen schreibt es nicht, darum "?"
            using (var writer = XmlWriter.Create(OutputStream, new XmlWriterSettings { Indent = true }))
            {
                if (convert.DateiType == DateiType.DTD)
                {
                    string root = XmlConvert.EncodeLocalName(dataSet.DataSetName), element = XmlConvert.EncodeLocalName(table.TableName);
                    var names = table.Columns.Cast<DataColumn>().Select(column => XmlConvert.EncodeLocalName(column.ColumnName)).ToArray();
                    // String.Join puts "?, " between the names and the format adds the last "?",
                    // so columns Name and Betrag give (Name?, Betrag?) as the content of each row
                    // element.
                    writer.WriteDocType(root, null, null, String.Format("<!ELEMENT {0} ({1}*)> <!ELEMENT {1} ({2}?)> ", root, element, String.Join("?, ", names))
                        + String.Concat(names.Select(name => String.Format("<!ELEMENT {0} (#PCDATA)> ", name))));
                }
                dataSet.WriteXml(writer, convert.DateiType == DateiType.XSD ? XmlWriteMode.WriteSchema : XmlWriteMode.IgnoreSchema);
            }
            // The XmlWriter is disposed first so its buffered output is flushed before Close ends
            // the stream.
            Close();
        }
    }
}
