using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;

namespace Visual_Text_Converter
{
	/// <summary>
	/// Unlike ASC and BSON, it streams lines from ReadLine instead of using the Rows list, and its
	/// output is Windows-1252.
	/// </summary>
	public class CSV : BaseConverter
	{
		#region Attribute

		#region - Enums -

		/// <summary>
		/// Datein typen.
		/// </summary>
		public enum FileTypes
		{
			/// <summary>
			/// CSV;
			/// </summary>
			CSV,
			/// <summary>
			/// FTM;
			/// </summary>
			FTM,
			/// <summary>
			/// PRN;
			/// </summary>
			PRN,
			/// <summary>
			/// TDC;
			/// </summary>
			TDC,
			/// <summary>
			/// TXT;
			/// </summary>
			TXT
		}

		/// <summary>
		/// Trennzeichen.
		/// </summary>
		public enum Separator
		{
			/// <summary>
			/// Komma;
			/// </summary>
			Comma,
			/// <summary>
			/// Semikolon
			/// </summary>
			Semicolon,
			/// <summary>
			/// TAB
			/// </summary>
			TabStop,
			/// <summary>
			/// Space;
			/// </summary>
			Space,
			/// <summary>
			/// Other;
			/// </summary>
			Other
		}

		#endregion

		#region - Structs -
		
		/// <summary>
		/// Struct ConvertParameter;
		/// </summary>
		public struct ConvertParameter
		{
			internal FileTypes FileTypes;						// Dateityp;
			internal Separator Separator;							// Tenntzeichen;
			internal string SeparatorOther;							// Trennzeichen;
			internal bool Formated;									// Format beim Speichern;
			internal bool NoUsDecimalSeparator;						// No US decimal separator if necessary;

			/// <summary>
			/// Konstruktor;
			/// </summary>
			/// <param name="fileTypes">Dateityp;</param>
			/// <param name="separator">Tenntzeichen;</param>
			/// <param name="separatorOther">Trennzeichen;</param>
			/// <param name="formated">Format beim Speichern;</param>
			/// <param name="noUsDecimalSeparator">No US decimal separator if necessary</param>
			internal ConvertParameter(FileTypes fileTypes, Separator separator, string separatorOther, bool formated, bool noUsDecimalSeparator)
			{
				this.FileTypes = fileTypes;
				this.Separator = separator;
				this.SeparatorOther = separatorOther;
				this.Formated = formated;
				this.NoUsDecimalSeparator = noUsDecimalSeparator;
			}

			/// <summary>
			/// Gibt das Trennzeichen als String zurück;
			/// </summary>
			/// <returns>Trennzeichen;</returns>
			internal string GetSeparator()
			{
				switch (this.Separator)
				{
					case Separator.Comma:
						return ",";
					case Separator.Semicolon:
						return ";";
					case Separator.TabStop:
						return "\t";
					case Separator.Space:
						return " ";
					case Separator.Other:
						return this.SeparatorOther;
				}
				// An unknown value yields null. String.Join treats a null separator as empty, so
				// the fields then run together.
				return null;
			}

		}
		
		#endregion
		
		#endregion

		#region - Konstruktoren -

		internal CSV(Project project)
			: base(project, System.Text.Encoding.GetEncoding("Windows-1252"))
		{
		}
		
		#endregion
		#region - Private Methoden -
		
		/// <summary>
		/// Gibt das Datumsformat als string zurück;
		/// </summary>
		/// <param name="format">Datumformat</param>
		/// <returns>Datumformat als string</returns>
		private String GetDateFormat(DateFormat format)
		{
			// These are the patterns for the Format attribute of FTM date fields; "d" is the .NET
			// short date pattern.
			switch (format)
			{
				case DateFormat.DayMonthYear:
					return "dd.MM.yyyy";

				case DateFormat.MonthDayYear:
					return "MM.dd.yyyy";

				case DateFormat.YearMonthDay:
					return "yyyy.MM.dd";

				case DateFormat.MonthYearDay:
					return "MM.yyyy.dd";

				case DateFormat.DayYearMonth:
					return "dd.yyyy.MM";

				case DateFormat.YearDayMonth:
					return "yyyy.dd.MM";

				default:
					return "d";
			}
		}
		#endregion

		#region - Standardmethoden -

		/// <summary>
		///	Saves a project as CSV file.
		/// </summary>
		/// <returns>True: Saved;</returns>
		internal override bool Save()
		{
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
				this.DoSave(new ConvertParameter(UserSettings.CsvFileTypes, UserSettings.CsvSeparator, UserSettings.CsvSeparatorOther, 
												 UserSettings.CsvFormated, UserSettings.CsvNoUsDecimalSeparator));
				return true;
			}
		}

		/// <summary>
		/// Save Project as CSV, PRN or FTM
		/// </summary>
		/// <param name="convert">Convert parameter</param>
		private void DoSave(ConvertParameter convert)
		{
			// EInstellungen aus dem Projekt übernehmen;
			ColumnFormat[] columns = Project.ConvertParameter.ColumnCollection.ToNotSkiped();
			String separator = convert.GetSeparator();

			// FTM writes the metadata block and then the same data as CSV, heading line included.
			switch (convert.FileTypes)
			{
				case FileTypes.PRN:
					this.SavePrn(convert, columns, separator);
					break;
				case FileTypes.FTM:
					this.SaveFieldedText(convert, columns);
					this.SaveCsv(convert, columns, separator);
					break;
				default:
					this.SaveCsv(convert, columns, separator);
					break;
			}
			
			this.Close();
		}

		/// <summary>
		/// Gibt das FTM Datenformat aus.
		/// </summary>
		/// <param name="convert">Einstellungen</param>
		/// <param name="columns">Spalten</param>
		private void SaveFieldedText(ConvertParameter convert, ColumnFormat[] columns)
		{
			// Lines starting with "~" are comments as declared by LineCommentChar.
			// HeadingLineCount="1" marks the first data line as the heading.
			WriteLine("~|!Fielded Text^| Version=\"1.0\"");
			WriteLine("~ MetaEmbedded=\"True\"");
			WriteLine("~ <?xml version=\"1.0\" encoding=\"utf-8\"?>");
			WriteLine("~ <FieldedText LineCommentChar=\"~\" HeadingLineCount=\"1\">");

			// This first ReadLine opens the input; on empty input the method returns here.
			String[] captions = ReadLine();
			if (captions == null)
				return;

			// columns excludes skipped ones, so Skip never appears; any other format writes no
			// Field line. SecurityElement.Escape escapes quotes, < and & in captions.
			for (int i = 0; i < columns.Length && i < captions.Length; i++)
			{
				switch (columns[i].Fomat)
				{
					case ItemFormat.Standard:
						WriteLine("~   <Field Name=\"{0}\" />", SecurityElement.Escape(captions[i]));
						break;
					case ItemFormat.Text:
						WriteLine("~   <Field DataType=\"String\" Name=\"{0}\" />", SecurityElement.Escape(captions[i]));
						break;
					case ItemFormat.Date:
						WriteLine("~   <Field DataType=\"DateTime\" Name=\"{0}\" Format=\"{1}\" />", SecurityElement.Escape(captions[i]), GetDateFormat(columns[i].DateFormat));
						break;
				}
			}

			WriteLine("~ </FieldedText>");

			// - die Überschriftenzeile gehört auch in den Datenteil: Eingabe von vorn lesen -
			OpenInput();
		}

		/// <summary>
		/// Gibt das CSV Format aus.
		/// </summary>
		/// <param name="convert">Einstellungen</param>
		/// <param name="columns">Spalten</param>
		/// <param name="separator">Datenfeld Trennzeichen</param>
		private void SaveCsv(ConvertParameter convert, ColumnFormat[] columns, String separator)
		{
			Int32 column = 0;
			String[] values = null;
			// Only the decimal separator is set; the rest keeps invariant defaults, and
			// decimal.ToString adds no group separators.
			NumberFormatInfo numberFormatUS = new NumberFormatInfo();
			numberFormatUS.NumberDecimalSeparator = ".";

			while ((values = ReadLine()) != null)
			{
				for (column = 0; column < values.Length; column++)
				{
					// Only columns with a defined format get the format-specific quoting. The US
					// conversion runs only on fields beyond the defined columns.
					if (column < columns.Length)
					{
						if (convert.Formated)
						{
							switch (columns[column].Fomat)
							{
								case ItemFormat.Text:
									// The ="…" form makes a spreadsheet keep the cell as text,
									// leading zeros included.
									values[column] = String.Format("=\"{0}\"", values[column]);
									break;
								case ItemFormat.Date:
									values[column] = String.Format("\"{0}\"", values[column]);
									break;
							}
						}
					}
					else
					{
						if (!convert.NoUsDecimalSeparator)
						{
							Decimal value = 0;
							// Parsing uses the current culture: under German settings "1,5"
							// becomes 1.5 and "1.000" becomes 1000.
							if (Decimal.TryParse(values[column], out value))
							{
								values[column] = value.ToString(numberFormatUS);
							}
						}

						if (convert.Formated)
						{
							// With Formated set, fields beyond the defined columns are quoted too,
							// numbers included.
							values[column] = String.Format("\"{0}\"", values[column]);
						}
					}
				}

				WriteLine(String.Join(separator, values));
			}
		}

		/// <summary>
		/// Gibt das Druckformat aus.
		/// </summary>
		/// <param name="convert">Einstellungen</param>
		/// <param name="columns">Spalten</param>
		/// <param name="separator">Datenfeld-Trennzeichen</param>
		private void SavePrn(ConvertParameter convert, ColumnFormat[] columns, String separator)
		{
			Int32 column = 0;
			List<string[]> rows = new List<string[]>();
			List<Int32> widths = new List<Int32>();

			String[] values = null;
			NumberFormatInfo numberFormatUS = new NumberFormatInfo();
			numberFormatUS.NumberDecimalSeparator = ".";

			// Daten einlesen;
			while ((values = ReadLine()) != null)
			{
				for (column = 0; column < values.Length; column++)
				{
					// Numbers are converted in Standard columns and in fields beyond the defined
					// columns.
					if ( !convert.NoUsDecimalSeparator && (column >= columns.Length || columns[column].Fomat == ItemFormat.Standard))
					{
						Decimal value = 0;
						if (Decimal.TryParse(values[column], out value))
						{
							values[column] = value.ToString(numberFormatUS);
						}
					}

					// -- Width
					if (column < widths.Count)
					{
						// Widths are kept per index, so rows of different lengths each widen only
						// the columns they have.
						if (values[column].Length > widths[column])
							widths[column] = values[column].Length;
					}
					else
					{
						widths.Add(values[column].Length);
					}

				}
				rows.Add(values);
			}

			// Each cell is padded to its column's widest value plus one, and then the separator
			// follows. Example: widths 3 and 5 with ";" give "abc ;hello ".
			for (int row = 0; row < rows.Count; row++)
			{
				for (column = 0; column < rows[row].Length; column++)
				{
					// -- Edit Column
					rows[row][column] = rows[row][column].PadRight(widths[column] + 1);
				}

				// -- Write line;
				WriteLine(String.Join(separator, rows[row]));
			}
		}

		#endregion
	}
}
