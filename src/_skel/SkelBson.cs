// TEMPORARY compile skeleton (copy of the first part of Source/BSON.cs): deleted when issue 7 lands.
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
                return false;
            }
        }

        private void DoSave(ConvertParameter convert) { throw new NotImplementedException(); }
}
}
