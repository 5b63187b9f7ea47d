using System;
using System.Data;

namespace Visual_Text_Converter
{
	public partial class XLSX
	{
		/// <summary>
		/// Speichert die Zeilen als XLSX-Datei; Datumswerte als Text wie in den Datumsoptionen.
		/// </summary>
		/// <param name="convert">Einstellungen</param>
		private void DoSave(ConvertParameter convert)
		{
			DataTable table = new DataTable();
			foreach (object[] cells in Rows)
			{
				while (table.Columns.Count < cells.Length)
					table.Columns.Add(null, typeof(object));
				// Columns grow as wider rows appear, and earlier rows hold DBNull there. Dates
				// become text here, so they land in the shared string table.
				table.Rows.Add(Array.ConvertAll(cells, cell => cell is DateTime ? ToString(cell) : cell));
			}
			WriteXlsXFile(Project.OutputFile, table, convert);
		}
	}
}
