/*
 * Reads the whole input once, in the constructor, into a list of cell arrays that the derived
 * writers then walk by row and column. Rows can differ in length, so GetValue returns null past
 * the end of a row instead of throwing. Its only reaction to UseInputFile events is to set UseFile
 * to false on each one.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Visual_Text_Converter {
    public abstract class BaseConverterEx : BaseConverter {
        private List<object[]> _rows;

        internal List<object[]> Rows {
            get {
                return _rows;
            }
        }

        internal BaseConverterEx(Project project, Encoding encoding)
            : base(project, encoding) {
            // _rows must exist before CreateDataList adds to it, so this assignment has to come
            // first.
            _rows = new List<object[]>();
            UseInputFile += new BaseConverter.UseFileEventHandler(BaseConverterEx_UseInputFile);
            CreateDataList();
        }

        /// <summary>
        /// Die Zelle der Zeile row in Spalte column; null, wenn die Zeile kürzer ist.
        /// </summary>
        internal object GetValue(int row, int column) {
            // row must be a valid index into Rows; only the column is range-checked.
            return column < _rows[row].Length ? _rows[row][column] : null;
        }

        private void BaseConverterEx_UseInputFile(UseFileEventArgs e) {
            e.UseFile = false;
        }

        private void CreateDataList() {
            // ReadLine takes no reader, so it reads from the input OpenInput has just opened. A
            // null reader leaves Rows empty.
            StreamReader reader = OpenInput();
            if (reader != null) {
                ColumnFormat[] columns = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();
                string[] fields = null;
                while ((fields = ReadLine()) != null) {
                    object[] cells = new object[fields.Length];
                    for (int colIndex = 0; colIndex < fields.Length; colIndex++) {
                        // Fields beyond the known, non-skipped column formats are still kept,
                        // converted with a null format.
                        if (colIndex < columns.Length) {
                            cells[colIndex] = GetCell(fields[colIndex], columns[colIndex]);
                        } else {
                            cells[colIndex] = GetCell(fields[colIndex], null);
                        }
                        // A double with no fraction is replaced by an int: 3.0 becomes 3, while
                        // 3.5 stays a double because (int)3.5 is 3.
                        if (cells[colIndex] is double) {
                            double dValue = (double)cells[colIndex];
                            int iValue = (int)dValue;
                            if (dValue == iValue) {
                                cells[colIndex] = iValue;
                            }
                        }
                    }
                    _rows.Add(cells);
                }
                reader.Close();
                reader = null;
            }
        }
    }
}
