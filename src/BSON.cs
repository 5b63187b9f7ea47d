/*
 * Writes the converted table as one BSON document: optional title, author and date entries, then
 * an array named "Tabelle" with one sub-document per data row, keyed by column name. The rows are
 * already in the base class, which reads them when the converter is constructed. Save takes the
 * options from a dialog in GUI mode, or from user settings otherwise, and hands them to DoSave.
 * DoSave builds the whole item tree in memory and writes its bytes in a single call.
 */
using System;
using System.IO;
using System.Text;

namespace Visual_Text_Converter {
    public class BSON : BaseConverterEx {
        /// <summary>
        /// Type tag numbers of the elements, as used in the BSON format.
        /// </summary>
        public enum BsonElementType : int {
            Double = 0x01,
            String = 0x02,
            Document = 0x03,
            Array = 0x04,
            Boolean = 0x08,
            Datetime = 0x09,
            Null = 0x0a,
            Int32 = 0x10,
            Int64 = 0x12
        }
        public struct ConvertParameter {
            public string Title;

            public string Author;
            public bool UseDate;

            internal ConvertParameter(string title, string author, bool useDate) {
                Title = title;
                Author = author;
                UseDate = useDate;
            }
        }

        internal BSON(Project project)
            : base(project, Encoding.UTF8) {
        }

        /// <summary>
        /// Returns false only when the dialog is cancelled. The cast needs ShowDialog to put a
        /// BSON.ConvertParameter into parameter. FN.Convert treats the result as success or
        /// failure.
        /// </summary>
        internal override bool Save() {
            if (Program.RunGUI) {
                object parameter = null;
                if (ShowDialog(ref parameter)) {
                    DoSave((ConvertParameter)parameter);
                    return true;
                } else {
                    return false;
                }
            } else {
                DoSave(new ConvertParameter(UserSettings.BsonTitle, UserSettings.BsonAuthor, UserSettings.BsonUseDate));
                return true;
            }
        }

        private void DoSave(ConvertParameter convert) {
            ColumnFormat[] columns = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();

            BsonDocument document = new BsonDocument();
            if (!string.IsNullOrEmpty(convert.Title)) {
                document.Items.Add(new BsonStringItem("Titel", convert.Title));
            }
            if (!string.IsNullOrEmpty(convert.Author)) {
                document.Items.Add(new BsonStringItem("Autor", convert.Author));
            }
            if (convert.UseDate) {
                document.Items.Add(new BsonDateTimeItem("Datum", DateTime.Now));
            }
            // Names come from the first row when HeaderLines is non-zero, otherwise from
            // CreateHeader. A missing or null caption also falls back to CreateHeader. With
            // HeaderLines of 2 or more, only row 0 supplies names. When there are no rows, names
            // stay null, but then no record is built.
            string[] names = new string[columns.Length];
            if (this.Rows.Count != 0) {
                object[] captions = this.Project.ConvertParameter.HeaderLines != 0 ? this.Rows[0] : new object[0];
                for (int j = 0; j < columns.Length; j++) {
                    names[j] = (j < captions.Length) && (captions[j] != null) ? captions[j].ToString() : CreateHeader(j);
                }
            }

            BsonArrayItem dataList = new BsonArrayItem("Tabelle");
            // Header rows are skipped, so every record is a data row. GetValue yields null for
            // cells past the end of a short row, and those become null items.
            for (int i = this.Project.ConvertParameter.HeaderLines; i < this.Rows.Count; i++) {
                BsonDocumentItem record = new BsonDocumentItem("Daten");
                for (int k = 0; k < columns.Length; k++) {
                    var value = this.GetValue(i, k);
                    if (value == null) {
                        record.Value.Add(new BsonNullItem(names[k]));
                    } else if (columns[k].Fomat == ItemFormat.Standard) {
                        double dValue = 0;
                        long lValue = 0;
                        Int32 iValue = 0;
                        // Standard cells take the narrowest type that parses, using the current
                        // culture. "42" gives Int32. "3000000000" exceeds Int32.MaxValue and gives
                        // Int64. "2.5" gives Double where the dot is the decimal separator.
                        // Anything else stays a string.
                        if (Int32.TryParse(value.ToString(), out iValue)) {
                            record.Value.Add(new BsonInt32Item(names[k], iValue));
                        } else if (Int64.TryParse(value.ToString(), out lValue)) {
                            record.Value.Add(new BsonInt64Item(names[k], lValue));
                        } else if (Double.TryParse(value.ToString(), out dValue)) {
                            record.Value.Add(new BsonDoubleItem(names[k], dValue));
                        } else {
                            record.Value.Add(new BsonStringItem(names[k], value.ToString()));
                        }
                    } else if (columns[k].Fomat == ItemFormat.Date) {
                        DateTime date = DateTime.Now;
                        // Date cells that DateTime.TryParse rejects are kept as text instead of
                        // being dropped.
                        if (DateTime.TryParse(value.ToString(), out date)) {
                            record.Value.Add(new BsonDateTimeItem(names[k], date));
                        } else {
                            record.Value.Add(new BsonStringItem(names[k], value.ToString()));
                        }
                    } else {
                        record.Value.Add(new BsonStringItem(names[k], value.ToString()));
                    }
                }
                dataList.Value.Add(record);
            }
            document.Items.Add(dataList);
            // The bytes go straight to the stream under OutputStream, not through its text
            // encoding. Disposing the BinaryWriter also closes that stream.
            using (BinaryWriter writer = new BinaryWriter(this.OutputStream.BaseStream)) {
                writer.Write(document.ToBytes());
            }
        }
    }
}
