/*
 * Writes the project data as an Excel .xlsx package. It unpacks an embedded template workbook into
 * a temporary folder, replaces its shared-strings part and first worksheet with generated XML, and
 * zips the folder into the target file. String cells are collected once into a shared string table
 * whose lookup maps each text to its index, and the worksheet refers to those indexes. Header,
 * footer, grid-line and sheet-protection settings come from a dialog in GUI mode or from
 * UserSettings otherwise.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using Toolbox;

namespace Visual_Text_Converter
{
	public partial class XLSX : BaseConverterEx
	{
#region Attribute

		/// <summary>
		/// Replacement pairs for XML escaping, applied in this order. The ampersand comes first so
		/// the entities added by later pairs are not escaped again; for example, &lt; becomes
		/// &amp;lt; rather than &amp;amp;lt;.
		/// </summary>
		NotationTags[] _mask =
			{
				new NotationTags("&", "&amp;"),
				new NotationTags("<", "&lt;"),
				new NotationTags(">", "&gt;"),
				new NotationTags("\"", "&quot;"),
				new NotationTags("'", "&apos;")
			};

		#region - Struct -

		internal struct ConvertParameter
		{
			internal string HeaderLeft;					// HeaderLeft;
			internal string HeaderCenter;				// HeaderCenter;
			internal string HeaderRight;				// HeaderRight;
			internal string FooterLeft;					// FooterLeft;
			internal string FooterCenter;				// FooterCenter;
			internal string FooterRight;				// FooterRight;
			internal bool SheetProtection;				// SheetProtection;
			internal String SheetProtectionPassword;	// SheetProtectionPassword
			internal bool GridLines;					// GidLines;

			/// <summary>
			/// Create struct;
			/// </summary>
			/// <param name="headerLeft">HeaderLeft;</param>
			/// <param name="headerCenter">HeaderCenter;</param>
			/// <param name="headerRight">HeaderRight;</param>
			/// <param name="footerLeft">FooterLeft;</param>
			/// <param name="footerCenter">FooterCenter;</param>
			/// <param name="footerRight">FooterRight;</param>
			/// <param name="sheetProtection">SheetProtection;</param>
			/// <param name="sheetProtectionPassword">SheetProtectionPassword</param>
			/// <param name="gridLines">GidLines;</param>
			internal ConvertParameter(string headerLeft, string headerCenter, string headerRight,
												string footerLeft, string footerCenter, string footerRight,
												bool sheetProtection, string sheetProtectionPassword, bool gridLines)
			{
				this.HeaderLeft = headerLeft;
				this.HeaderCenter = headerCenter;
				this.HeaderRight = headerRight;
				this.FooterLeft = footerLeft;
				this.FooterCenter = footerCenter;
				this.FooterRight = footerRight;
				this.SheetProtection = sheetProtection;
				this.SheetProtectionPassword = sheetProtectionPassword;
				this.GridLines= gridLines;
			}
		}

		#endregion

#endregion

#region - Konstruktoren / Finalize -

		public XLSX(Project project)
			: base(project, Encoding.UTF8)
		{
			// The base's UseOutPutFile event is always answered with UseFile set to false; the
			// target file is created by WriteXlsXFile through ZipFile.
			UseOutPutFile += e => { e.UseFile = false; };
		}

#endregion

#region - Private Methoden -

		/// <summary>
		/// Creating a string table.
		/// </summary>
		/// <param name="data">Data table.</param>
		/// <returns>String tables.</returns>
		private ArrayList CreateStringTables(DataTable data, ref Hashtable lookupTable)
		{
			ArrayList stringTable = new ArrayList();
			foreach (DataRow row in data.Rows)
			{
				foreach (DataColumn column in data.Columns)
				{
					if (row[column] is string)
					{
						object cellValue = row[column];
						if (!(cellValue is DBNull))
						{
							string cellValueString = (string)row[column];
							// Each distinct string is added once, in first-seen order, and its
							// position is recorded in lookupTable. For example, cells "a", "b",
							// "a" give the table [a, b] with a → 0 and b → 1.
							if (!lookupTable.Contains(cellValueString))
							{
								lookupTable.Add(cellValueString, stringTable.Count);
								stringTable.Add(cellValueString);
							}
						}
					}
				}
			}

			return stringTable;
		}

		/// <summary>
		/// Returns the string table.
		/// </summary>
		/// <param name="stringTable">String table</param>
		/// <returns>XML of string table.</returns>
		private string GetStringTable(ArrayList stringTable)
		{
			StringBuilder xml = new StringBuilder();
			xml.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
			// Both count and uniqueCount are the number of distinct strings, since only the
			// deduplicated table is passed in.
			xml.AppendFormat("<sst xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" " +
									"count=\"{0}\" uniqueCount=\"{0}\">", stringTable.Count);
			foreach (string value in stringTable)
			{
				xml.Append("<si>");
				xml.AppendFormat("<t>{0}</t>", ChangeText(value));
				xml.Append("</si>");
			}
			xml.Append("</sst>");
			return xml.ToString();
		}

		/// <summary>
		/// Returns worksheet.
		/// </summary>
		/// <param name="data">Data table.</param>
		/// <param name="convert">Converter parameters.</param>
		/// <param name="lookupTable">Lookup tables.</param>
		/// <returns>Worksheet as XML.</returns>
		private string GetWorksheet(DataTable data, Hashtable lookupTable, ConvertParameter convert)
		{
			string headerInfo = GetHeadFoot(convert.HeaderLeft, "L") +
									GetHeadFoot(convert.HeaderCenter, "C") +
									GetHeadFoot(convert.HeaderRight, "R");

			string footerInfo = GetHeadFoot(convert.FooterLeft, "L") +
									GetHeadFoot(convert.FooterCenter, "C") +
									GetHeadFoot(convert.FooterRight, "R");

			StringBuilder xml = new StringBuilder();
			xml.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
			xml.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" " +
								"xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" " +
								"xmlns:mc=\"http://schemas.openxmlformats.org/markup-compatibility/2006\">");
			// The dimension runs from A1 to the last cell, with indexes clamped at zero so an
			// empty table still yields A1:A1; 3 rows by 2 columns give A1:B3.
			xml.AppendFormat("<dimension ref=\"A1:{0}\"/>",
								RowColumnToPosition(Math.Max(data.Rows.Count - 1, 0), Math.Max(data.Columns.Count - 1, 0)));
			
			// - SheetView -
			xml.Append("<sheetViews>");
			xml.Append("<sheetView tabSelected=\"1\" workbookViewId=\"0\"/>");
			xml.Append("</sheetViews>");

			xml.Append("<sheetFormatPr baseColWidth=\"10\" defaultColWidth=\"9.140625\" defaultRowHeight=\"15\"/>");

			// - SheetDaten -
			xml.Append("<sheetData>");
			AppendWorksheetData(xml, data, lookupTable);
			xml.Append("</sheetData>");

			// - SheetProtection -
			if (convert.SheetProtection)
			{
				xml.Append("<sheetProtection ");
				// A password attribute is written only for a non-empty password, as the four-digit
				// hex value from GetPasswordHash.
				if (convert.SheetProtectionPassword.Length > 0)
					xml.AppendFormat("password=\"{0}\" ", GetPasswordHash(convert.SheetProtectionPassword));
				xml.Append("sheet=\"1\" objects=\"1\" scenarios=\"1\"/>");
			}

			if (convert.GridLines)
				xml.Append("<printOptions gridLines=\"1\"/>");
			xml.Append("<pageMargins left=\"0.7\" right=\"0.7\" top=\"0.78740157499999996\" bottom=\"0.78740157499999996\" header=\"0.3\" footer=\"0.3\"/>");
			// The headerFooter element is emitted only when at least one header or footer part is
			// non-empty.
			if (headerInfo.Length > 0 || footerInfo.Length > 0)
			{
				xml.Append("<headerFooter>");
				if (headerInfo.Length != 0)
					xml.AppendFormat("<oddHeader>{0}</oddHeader>", headerInfo);
				if (footerInfo.Length != 0)
					xml.AppendFormat("<oddFooter>{0}</oddFooter>", footerInfo);
				xml.Append("</headerFooter>");
			}

			xml.Append("</worksheet>");

			return xml.ToString();
		}

		/// <summary>
		/// AppendedWorksheetData to the worksheet.
		/// </summary>
		/// <param name="xml">Worksheet as XML</param>
		/// <param name="data">Data table.</param>
		/// <param name="lookupTable">Lookup tables.</param>
		private void AppendWorksheetData(StringBuilder xml, DataTable data, Hashtable lookupTable )
		{
			int rowCount = data.Rows.Count;
			int colCount = data.Columns.Count;
			for (int row = 0; row < rowCount; row++)
			{
				// Row numbers in the XML are 1-based, and spans always covers all columns of the
				// table.
				xml.AppendFormat("<row r=\"{0}\" spans=\"1:{1}\">", RowIndexToName(row), colCount);
				for (int col = 0; col < colCount; col++)
				{
					object cellValue = data.Rows[row][col];
					string cellValueString = ChangeText(cellValue);
					// Cells whose invariant text is empty, such as null or DBNull values, get no c
					// element, leaving gaps in the row.
					if (cellValueString.Length > 0)
					{
						xml.AppendFormat("<c r=\"{0}\"", RowColumnToPosition(row, col));
						if (cellValue.GetType() == typeof(string))
						{
							// Strings found in the lookup are written as shared-string references,
							// storing the index instead of the text.
							object index = lookupTable[cellValue];
							if (index != null)
							{
								cellValue = index;
								xml.Append(" t=\"s\"");
							}
						}
						else if (cellValue is bool)
						{
							// Booleans are stored as 1 or 0 with the boolean type, and dates as
							// their OLE Automation serial number, written as a plain value.
							cellValue = (bool)cellValue ? 1 : 0;
							xml.Append(" t=\"b\"");
						}
						else if (cellValue is DateTime)
							cellValue = ((DateTime)cellValue).ToOADate();
						xml.Append(">");
						xml.AppendFormat("<v>{0}</v>", ChangeText(cellValue));
						xml.Append("</c>");
					}
				}
				xml.Append("</row>");
			}
		}

		/// <summary>
		/// Returns the cell position.
		/// </summary>
		/// <param name="row">Row</param>
		/// <param name="column">Column</param>
		/// <returns>Position</returns>
		private string RowColumnToPosition(int row, int column)
		{
			return ColumnIndexToName(column) + RowIndexToName(row);
		}

		/// <summary>
		/// Returns Excel column!
		/// </summary>
		/// <param name="columnIndex">Column index</param>
		/// <returns>Excel column</returns>
		private string ColumnIndexToName(int columnIndex)
		{
			// Builds one letter from the remainder and, when the quotient is non-zero, a leading
			// letter from it: 0 → A, 25 → Z, 26 → AA, 27 → AB (27 % 26 = 1 gives B, 27 / 26 = 1
			// gives A).
			char col = (char)('A' + (columnIndex % 26));
			columnIndex /= 26;
			if (columnIndex == 0)
				return col.ToString();
			char col2 = (char)('A' - 1 + columnIndex);
			return col2.ToString() + col;
		}

		/// <summary>
		/// Returns the password hash.
		/// </summary>
		/// <param name="password">Password</param>
		/// <returns>PasswordHash</returns>
		internal static string GetPasswordHash(string password)
		{
			ushort value = 0;
			byte[] bytes = Encoding.ASCII.GetBytes(password);
			for (int i=0; i<bytes.Length; i++)
			{
				// Zeichen um i + 1 Bits in 15 Bits nach links rotieren;
				string valueBits = Convert.ToString(bytes[i], 2).PadLeft(15, '0');
				int shift = (i + 1) % 15;
				// Substring(shift) followed by Substring(0, shift) performs the rotation. For a
				// first byte 'A' (65, 000000001000001), shift is 1 and the result is
				// 000000010000010, which is 130, XORed into value. Characters outside ASCII reach
				// this loop as '?'.
				value ^= Convert.ToUInt16(valueBits.Substring(shift) + valueBits.Substring(0, shift), 2);
			}
			// After all bytes, the value is XORed with the password length combined with a fixed
			// constant, then formatted as four uppercase hex digits.
			value ^= (ushort)(bytes.Length ^ 52811);
			return value.ToString("X4");
		}

		/// <summary>
		/// Returns the change text and align to header footer.
		/// </summary>
		/// <param name="text">Text</param>
		/// <param name="align">Alignment (L, R, C)</param>
		/// <returns>Align texts</returns>
		private string GetHeadFoot(string text, string align)
		{
			if (FN.IsNullOrEmpty(text))
				return "";

			// The section is prefixed with &L, &C or &R for its alignment and then XML-escaped as
			// a whole, so that ampersand is written as &amp;.
			return ChangeText("&" + align + XLS.ToSheetCodes(text.Trim()));
		}

		/// <summary>
		/// Changes an objectvalues and converts it to XML.
		/// </summary>
		/// <param name="obj">Value</param>
		/// <returns>XML value</returns>
		private string ChangeText(object obj)
		{
			// Invariant culture keeps numbers culture-neutral, so 2.5 is written as 2.5 whatever
			// the system locale.
			string value = Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture);
			if (FN.IsNullOrEmpty(value))
				return "";

			return ChangeText(value);
		}

		/// <summary>
		/// Converts some text in XML notation.
		/// </summary>
		/// <param name="text">Text</param>
		/// <returns>Xml text</returns>
		private string ChangeText (string text)
		{
			StringBuilder result = new StringBuilder(text);
			for (int i = 0; i < _mask.Length; i++)
			{
				result.Replace(_mask[i].Character, _mask[i].Notation);
			}
			return result.ToString();
		}

		/// <summary>
		/// Returns the row index as Excel notation.
		/// </summary>
		/// <param name="rowIndex">Row index</param>
		/// <returns></returns>
		private string RowIndexToName(int rowIndex)
		{
			return (rowIndex + 1).ToString();
		}

		/// <summary>
		/// Writes the data table as XLSX file.
		/// </summary>
		/// <param name="fileName">Filename</param>
		/// <param name="table">Data table.</param>
		/// <param name="convert">ConverterParameters.</param>
		private void WriteXlsXFile(string fileName, DataTable table, ConvertParameter convert)
		{
			// The temp folder has a fixed name, so leftovers from an earlier run are deleted
			// before the template is unpacked into it.
			var tempDir = Path.Combine(Path.GetTempPath(),  "tmpXlsx");
			var tempFile = Path.GetTempFileName();
			
			try
			{
				// Delete all;
				if (File.Exists(tempFile))
					File.Delete(tempFile);
				if (Directory.Exists(tempDir))
					Directory.Delete(tempDir, true);
				// An existing target is deleted because ZipFile.CreateFromDirectory fails when the
				// destination file already exists.
				if (File.Exists(fileName))
					File.Delete(fileName);

				// create Dirextoy and unzip template file;
				Directory.CreateDirectory(tempDir);
				File.WriteAllBytes(tempFile, Properties.Resources.XLSX_Template);
				ZipFile.ExtractToDirectory(tempFile, tempDir);

				var lookupTable = new Hashtable();
				// The string table is built before the worksheet because cell output looks up
				// string indexes in lookupTable.
				var stringTable = CreateStringTables(table, ref lookupTable);
				// Only the shared strings and the first worksheet are replaced; every other part
				// of the template is zipped back unchanged.
				File.Delete(Path.Combine(tempDir, "xl", "sharedStrings.xml"));
				File.WriteAllText(Path.Combine(tempDir, "xl", "sharedStrings.xml"), GetStringTable(stringTable), UTF8Encoding.UTF8);
				File.Delete(Path.Combine(tempDir, "xl", "worksheets", "sheet1.xml"));
				File.WriteAllText(Path.Combine(tempDir, "xl", "worksheets", "sheet1.xml"), GetWorksheet(table, lookupTable, convert), UTF8Encoding.UTF8);
				
				ZipFile.CreateFromDirectory(tempDir, fileName);
			}
			catch
			{
				throw;
			}
			finally
			{
				// Clean;
				if (File.Exists(tempFile))
					try	{ File.Delete(tempFile); }
					catch { }

				// Cleanup runs whether or not packaging succeeded, and errors while deleting
				// temporary items are ignored so they cannot replace the original exception.
				if (Directory.Exists(tempDir))
					try	{ Directory.Delete(tempDir, true); }
					catch { }
			}
		}
#endregion

#region - Standardmethoden -

		internal override bool Save()
		{
			// As in the other converters, a cancelled dialog returns false; otherwise the settings
			// are passed to DoSave.
			if (Program.RunGUI)
			{
				System.Object parameter = null;
				if (this.ShowDialog(ref parameter) == true)
				{
					this.DoSave((ConvertParameter)parameter);
					return true;
				}

				return false;
			}
			else
			{
				this.DoSave(new ConvertParameter(
								UserSettings.XlsXHeaderLeft,
								UserSettings.XlsXHeaderCenter,
								UserSettings.XlsXHeaderRight,
								UserSettings.XlsXFooterLeft,
								UserSettings.XlsXFooterCenter,
								UserSettings.XlsXFooterRight,
								UserSettings.XlsXSheetProtection,
								UserSettings.XlsXSheetProtectionPassword,
								UserSettings.XlsXGridLines));
				return true;
			}
		}

#endregion
	}
}
