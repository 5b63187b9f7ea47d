/*
 * Turns the project's rows into an SQL script for a chosen database dialect. DoSave treats row 0
 * as column names, inserting a generated caption row when the project has no header lines. It then
 * scans every data row to infer each column's type and maximum text width. It optionally writes
 * DROP TABLE and CREATE TABLE statements with dialect-specific type names, then one INSERT per
 * data row with values rendered as dialect-specific literals. Settings come from a dialog in GUI
 * mode or from UserSettings otherwise.
 */
using System;
using System.Text;
using Toolbox;

namespace Visual_Text_Converter
{
	public class SQL : BaseConverterEx
	{
		#region Attribute

		#region - Struct -

		internal struct ConvertParameter
		{
			internal SQLDataType DataType;			// DataType: Access, SQL, etc.;
			internal string TableName;				// Tablenname;
			internal bool DropTable;				// outputype: DROP TABLE ;;
			internal bool CreateTable;				// Output: CREATE TABLE ;;

			internal ConvertParameter(SQLDataType dataType, string tableName, bool dropTable, bool createTable)
			{
				this.DataType = dataType;
				this.TableName = tableName;
				this.DropTable = dropTable;
				this.CreateTable = createTable;
			}
		}

		#endregion

		#endregion

		#region - Konstruktoren / Finalize -

		internal SQL(Project project)
			: base(project, Encoding.UTF8)
		{
		}

		#endregion

		#region - Standardmethoden -

		/// <summary>
		/// In GUI mode the dialog fills parameter with a ConvertParameter; a cancelled dialog
		/// returns false and nothing is written.
		/// </summary>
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
				this.DoSave(new ConvertParameter(UserSettings.SqlDataType, UserSettings.SqlTableName, UserSettings.SqlDropTable, UserSettings.SqlCreateTable));
				return true;
			}
		}

		private void DoSave(ConvertParameter convert)
		{
			// Check filed types;
			var columns = this.Project.ConvertParameter.ColumnCollection.ToNotSkiped();
			var sqlColumns = new SqlColumn[columns.Length];
			// - ohne Überschriftenzeile: Spaltennamen A, B, C, … als erste Zeile -
			if (this.Project.ConvertParameter.HeaderLines == 0)
			{
				var captions = new object[columns.Length];
				for (int y = 0; y < columns.Length; y++)
					captions[y] = CreateHeader(y);
				// The generated row goes in at index 0, so the loops below can always take row 0
				// as captions and start data at row 1.
				this.Rows.Insert(0, captions);
			}
			for (int i = 0; i < this.Rows.Count; i++)
			{
				for (int y = 0; y < columns.Length; y++)
				{
					var value = this.GetValue(i, y);

					if (value != null)
					{
						// - caption row -
						if (i == 0)
						{
							sqlColumns[y] = new SqlColumn();
							sqlColumns[y].Name = value.ToString();
						}
						else
						{
							// - error -
							// wenn Type null ist;
							if (sqlColumns[y].DataType == null)
								sqlColumns[y].DataType = value.GetType();

							// Type widening works like this: once a column is string it stays
							// string, int mixed with double becomes double, and any other mix
							// becomes string. For example, values 3 then 2.5 give double, and 3
							// then "x" give string. A column whose data cells are all null keeps a
							// null type and falls to the text branch of CREATE TABLE.
							if (sqlColumns[y].DataType != typeof(string) && sqlColumns[y].DataType != value.GetType())
								sqlColumns[y].DataType = (sqlColumns[y].DataType == typeof(int) || sqlColumns[y].DataType == typeof(double)) && (value is int || value is double) ? typeof(double) : typeof(string);
						}

						// - width -
						int width = value.ToString().Length;
						// Width is the longest ToString length seen, caption included, and sizes
						// the VARCHAR columns below.
						if (sqlColumns[y].Width < width)
							sqlColumns[y].Width = width;
					}
					else
					{
						// - caption row -
						if (i == 0)
						{
							// A null caption still creates the column entry, with an empty name,
							// so later rows can update it.
							sqlColumns[y] = new SqlColumn();
							sqlColumns[y].Name = "";
						}
					}
				}
			}

			// - Table name -
			if (FN.IsNullOrEmpty(convert.TableName) == false)
			{
				// - DROP TABLE -
				if (convert.DropTable)
					this.WriteLine("DROP TABLE {0};", convert.TableName);

				// - CREATE TABLE -
				if (convert.CreateTable)
				{
					this.WriteLine("CREATE TABLE {0} (", convert.TableName);
					foreach (var column in sqlColumns)
					{
						if (column.DataType == typeof(int))
						{
							switch (convert.DataType)
							{
								case SQLDataType.Informix:
								case SQLDataType.Jet:
								case SQLDataType.DB2:
								case SQLDataType.PostgreSQL:
								case SQLDataType.Oracle:
								case SQLDataType.MSSQL:
									this.WriteLine("  {0} INTEGER,", column.Name);
									break;
								case SQLDataType.MySQL:
									this.WriteLine("  {0} INT,", column.Name);
									break;
							}
						}
						else if (column.DataType == typeof(double))
						{
							switch (convert.DataType)
							{
								case SQLDataType.DB2:
								case SQLDataType.Jet:
								case SQLDataType.MSSQL:
									this.WriteLine("  {0} DOUBLE,", column.Name);
									break;
								case SQLDataType.Informix:
								case SQLDataType.MySQL:
								case SQLDataType.Oracle:
								case SQLDataType.PostgreSQL:
									this.WriteLine("  {0} DOUBLE PRECISION,", column.Name);
									break;
							}
						}
						else if (column.DataType == typeof(DateTime))
						{
							switch (convert.DataType)
							{
								case SQLDataType.DB2:
								case SQLDataType.Informix:
								case SQLDataType.Jet:
								case SQLDataType.MSSQL:
								case SQLDataType.MySQL:
									this.WriteLine("  {0} DATETIME,", column.Name);
									break;
								case SQLDataType.Oracle:
									this.WriteLine("  {0} DATE,", column.Name);
									break;
								case SQLDataType.PostgreSQL:
									this.WriteLine("  {0} TIMESTAMP,", column.Name);
									break;
							}
						}
						else
						{
							// Text columns use VARCHAR of the measured width up to a per-dialect
							// limit and a large-text type beyond it. For example, a width of 300
							// gives TEXT on MySQL but VARCHAR(300) on MSSQL. DB2 always uses the
							// width and PostgreSQL never does.
							switch (convert.DataType)
							{
								case SQLDataType.DB2:
									this.WriteLine("  {0} VARCHAR({1}),", column.Name, column.Width);
									break;
								case SQLDataType.Informix:
									if (column.Width < 256)
										this.WriteLine("  {0} VARCHAR({1}),", column.Name, column.Width);
									else
										this.WriteLine("  {0} TEXT,", column.Name);
									break;
								case SQLDataType.Jet:
									if (column.Width < 256)
										this.WriteLine("  {0} VARCHAR({1}),", column.Name, column.Width);
									else
										this.WriteLine("  {0} MEMO,", column.Name);
									break;
								case SQLDataType.MSSQL:
									if (column.Width < 8000)
										this.WriteLine("  {0} VARCHAR({1}),", column.Name, column.Width);
									else
										this.WriteLine("  {0} TEXT,", column.Name);
									break;
								case SQLDataType.MySQL:
									if (column.Width < 256)
										this.WriteLine("  {0} VARCHAR({1}),", column.Name, column.Width);
									else
										this.WriteLine("  {0} TEXT,", column.Name);
									break;
								case SQLDataType.Oracle:
									if (column.Width < 4000)
										this.WriteLine("  {0} VARCHAR2({1}),", column.Name, column.Width);
									else
										this.WriteLine("  {0} CLOB,", column.Name);
									break;
								case SQLDataType.PostgreSQL:
									this.WriteLine("  {0} VARCHAR,", column.Name);
									break;
							}
						}
					}
					// - Komma nach der letzten Spalte entfernen -
					this.OutputStream.Flush();
					// Each column line written ends with a comma and a newline. The writer is
					// flushed so the underlying stream length is current, then the stream is cut
					// back by one byte for the comma plus the newline's length, and the closing
					// parenthesis starts a fresh line.
					this.OutputStream.BaseStream.SetLength(this.OutputStream.BaseStream.Length - 1 - this.OutputStream.NewLine.Length);
					this.WriteLine(this.OutputStream.NewLine + ");");
				}
			}

			// - Inserts -
			for (int i = 1; i < this.Rows.Count; i++)
			{
				// Data rows start at index 1, skipping the caption row; the INSERT section runs
				// whether or not a table name was given.
				var values = new String[columns.Length];
				for (int y = 0; y < columns.Length; y++)
				{
					var value = this.GetValue(i, y);

					if (value == null)
					{
						// Null cells become the SQL NULL keyword, unquoted.
						values[y] = "NULL";
					}
					else if (value is int || value is double)
					{
						values[y] = this.ToString(value, true);
					}
					else if (value is DateTime)
					{
						// Dates are written as literals or conversion calls whose form depends on
						// the dialect, such as the #...# form for Jet.
						switch (convert.DataType)
						{
							case SQLDataType.DB2:
								values[y] = String.Format("'{0:yyyy-MM-dd HH:mm:ss.000000}'", value);
								break;
							case SQLDataType.Informix:
								values[y] = String.Format("'{0:yyyy-MM-dd HH:mm:ss.00000}'", value);
								break;
							case SQLDataType.Jet:
								values[y] = String.Format("#{0:yyyy-MM-dd HH:mm:ss}#", value);
								break;
							case SQLDataType.MSSQL:
								values[y] = String.Format("'{0:yyyy-MM-dd HH:mm:ss.000}'", value);
								break;
							case SQLDataType.MySQL:
								values[y] = String.Format("STR_TO_DATE('{0:yyyy-MM-dd HH.mm.ss}', '%Y-%m-%d %H.%i.%s')", value);
								break;
							case SQLDataType.Oracle:
								values[y] = String.Format("To_Date('{0:yyyy-MM-dd HH.mm.ss}', 'YYYY-MM-DD HH24:MI:SS')", value);
								break;
							case SQLDataType.PostgreSQL:
								values[y] = String.Format("To_Timestamp('{0:yyyy-MM-dd HH.mm.ss}', 'YYYY-MM-DD HH24:MI:SS')", value);
								break;
						}
					}
					else
					{
						// Other values are quoted with single quotes doubled, so O'Brien becomes
						// 'O''Brien'; for MySQL, backslashes are doubled first.
						values[y] = String.Format("'{0}'", (convert.DataType == SQLDataType.MySQL ? value.ToString().Replace(@"\", @"\\") : value.ToString()).Replace("'", "''"));
					}
				}

				this.WriteLine("INSERT INTO {0} VALUES({1});", convert.TableName, String.Join(", ", values));
			}

			this.Close();
		}
		#endregion
	}
}
