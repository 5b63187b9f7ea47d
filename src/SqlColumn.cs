using System;

namespace Visual_Text_Converter
{
	/// <summary>
	/// Name, Datentyp und größte Breite einer Spalte des SQL-Skripts.
	/// </summary>
	internal class SqlColumn
	{
		/// <summary>
		/// Caption text, or empty when the caption cell is null.
		/// </summary>
		internal string Name;
		/// <summary>
		/// Null until a non-null data value is seen.
		/// </summary>
		internal Type DataType;
		/// <summary>
		/// Longest text length, caption included.
		/// </summary>
		internal int Width;
	}
}
