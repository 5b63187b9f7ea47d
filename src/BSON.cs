using System;
using System.IO;
using System.Text;

namespace Visual_Text_Converter {
    public class BSON : BaseConverterEx {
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
            : base(project, System.Text.Encoding.UTF8) {
        }

        internal override bool Save() {
            if (Program.RunGUI) {
                object obj = null;
                if (ShowDialog(ref obj)) {
                    DoSave((ConvertParameter)obj);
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
            ColumnFormat[] coluParamArr = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();

            BsonDocument context = new BsonDocument();
            if (!string.IsNullOrEmpty(convert.Title)) {
                context.Items.Add(new BsonStringItem("Titel", convert.Title));
            }
            if (!string.IsNullOrEmpty(convert.Author)) {
                context.Items.Add(new BsonStringItem("Autor", convert.Author));
            }
            if (convert.UseDate) {
                context.Items.Add(new BsonDateTimeItem("Datum", DateTime.Now));
            }
            string[] strArr = new string[coluParamArr.Length];
            if (this.Rows.Count != 0) {
                object[] objArr = this.Project.ConvertParameter.HeaderLines != 0 ? this.Rows[0] : new object[0];
                for (int j = 0; j < coluParamArr.Length; j++) {
                    strArr[j] = (j < objArr.Length) && (objArr[j] != null) ? objArr[j].ToString() : CreateHeader(j);
                }
            }

            BsonArrayItem dataList = new BsonArrayItem("Tabelle");
            for (int i = this.Project.ConvertParameter.HeaderLines; i < this.Rows.Count; i++) {
                BsonDocumentItem item2 = new BsonDocumentItem("Daten");
                for (int k = 0; k < coluParamArr.Length; k++) {
                    var value = this.GetValue(i, k);
                    if (value == null) {
                        item2.Value.Add(new BsonNullItem(strArr[k]));
                    } else if (coluParamArr[k].Fomat == ItemFormat.Standard) {
                        double dValue = 0;
                        long lValue = 0;
                        Int32 iValue = 0;
                        if (Int32.TryParse(value.ToString(), out iValue)) {
                            item2.Value.Add(new BsonInt32Item(strArr[k], iValue));
                        } else if (Int64.TryParse(value.ToString(), out lValue)) {
                            item2.Value.Add(new BsonInt64Item(strArr[k], lValue));
                        } else if (Double.TryParse(value.ToString(), out dValue)) {
                            item2.Value.Add(new BsonDoubleItem(strArr[k], dValue));
                        } else {
                            item2.Value.Add(new BsonStringItem(strArr[k], value.ToString()));
                        }
                    } else if (coluParamArr[k].Fomat == ItemFormat.Date) {
                        DateTime bDate = DateTime.Now;
                        if (DateTime.TryParse(value.ToString(), out bDate)) {
                            item2.Value.Add(new BsonDateTimeItem(strArr[k], bDate));
                        } else {
                            item2.Value.Add(new BsonStringItem(strArr[k], value.ToString()));
                        }
                    } else {
                        item2.Value.Add(new BsonStringItem(strArr[k], value.ToString()));
                    }
                }
                dataList.Value.Add(item2);
            }
            context.Items.Add(dataList);
            using (BinaryWriter writer = new BinaryWriter(this.OutputStream.BaseStream)) {
                writer.Write(context.ToBytes());
            }
        }
    }
}
