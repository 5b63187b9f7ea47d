using System;
using System.Text;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Speichert die Zeilen als dBase-Tabelle.
    /// </summary>
    public class DBF : BaseConverterEx
    {
        /// <summary>
        /// Herkunft der Feldnamen.
        /// </summary>
        public enum HeaderKind
        {
            /// <summary>Aus der ersten Zeile.</summary>
            FirstLine = 0,
            /// <summary>A, B, C …</summary>
            Alphabetic = 1,
        }

        public struct ConvertParameter
        {
            internal HeaderKind HeaderKind;
            internal bool FixFloatingPoint;
            internal int FloatingPoint;
            internal ConvertParameter(HeaderKind headerKind, bool fixFloatingPoint, int floatingPoint)
            {
                HeaderKind = headerKind;
                FixFloatingPoint = fixFloatingPoint;
                FloatingPoint = floatingPoint;
            }
        }

        internal DBF(Project project)
            : base(project, null)
        {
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
            DoSave(new ConvertParameter(UserSettings.DbfHeaderKind, UserSettings.DbfFixFloatingPoint, UserSettings.DbfFloatingPoint));
            return true;
        }

        private void DoSave(ConvertParameter convert)
        {
            throw new NotImplementedException();
        }
    }
}
