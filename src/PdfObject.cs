using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Visual_Text_Converter
{
	/// <summary>
	/// Basis der PDF-Objekte: vergibt die Objektnummern und merkt sich die Position,
	/// an der das Objekt in die Datei geschrieben wird (für die Querverweistabelle).
	/// </summary>
	internal abstract class PdfObject
	{
		static StreamWriter _outStream;
		static readonly List<PdfObject> _objects = new List<PdfObject>();
		int _objectNum;

		/// <summary>
		/// Die PDF-Datei (mit AutoFlush, damit die Position stimmt); beginnt die Nummerierung neu.
		/// </summary>
		internal static StreamWriter OutStream
		{
			get { return _outStream; }
			set
			{
				_outStream = value;
				// A new file restarts numbering at 1; objects must be created anew for each file,
				// because an object that already has a number keeps it.
				_objects.Clear();
			}
		}

		/// <summary>
		/// Alle nummerierten Objekte der Datei in der Reihenfolge ihrer Nummern.
		/// </summary>
		internal static List<PdfObject> Objects
		{
			get { return _objects; }
		}

		/// <summary>
		/// Objektnummer; wird beim ersten Zugriff vergeben.
		/// </summary>
		internal int ObjectNum
		{
			get
			{
				// Zero means no number yet. The number is the list position plus one, so Objects
				// stays in number order, which the cross-reference table relies on.
				if (_objectNum == 0)
				{
					_objects.Add(this);
					_objectNum = _objects.Count;
				}
				return _objectNum;
			}
		}

		/// <summary>
		/// Position des Objekts in der Datei.
		/// </summary>
		internal long Offset { get; private set; }

		/// <summary>
		/// Gibt das Objekt "N 0 obj ... endobj" zurück, das gleich an der aktuellen Position geschrieben wird.
		/// </summary>
		protected string GetObject(string content)
		{
			// The returned text must be written right away at this position. Without AutoFlush,
			// the base stream position would lag behind the buffered text.
			Offset = OutStream.BaseStream.Position;
			return ObjectNum + " 0 obj\n" + content + "\nendobj";
		}
	}

	/// <summary>
	/// Kopf, Querverweistabelle und Trailer der PDF-Datei.
	/// </summary>
	internal class PdfUtility
	{
		long _xrefOffset;

		internal string GetHeader(string version)
		{
			// A comment line of non-ASCII characters follows the header, as PDF recommends for
			// files with binary content.
			return "%PDF-" + version + "\n%\u00e2\u00e3\u00cf\u00d3";
		}

		/// <summary>
		/// Querverweistabelle aller Objekte; wird an der aktuellen Position des Streams geschrieben.
		/// </summary>
		internal string CreateXrefTable(StreamWriter stream)
		{
			// Kept for startxref, so this must be called before GetTrailer.
			_xrefOffset = stream.BaseStream.Position;
			// Entry 0 is the free-list head, hence Count + 1. Every entry is exactly 20 bytes: 10
			// digits, space, 5 digits, space, flag, CR LF.
			StringBuilder xref = new StringBuilder("xref\n0 " + (PdfObject.Objects.Count + 1) + "\n0000000000 65535 f\r\n");
			foreach (PdfObject pdfObject in PdfObject.Objects)
				xref.Append(pdfObject.Offset.ToString("D10") + " 00000 n\r\n");
			return xref.ToString();
		}

		internal string GetTrailer(int catalogNum, int infoNum)
		{
			return String.Format("trailer\n<< /Size {0} /Root {1} 0 R /Info {2} 0 R >>\nstartxref\n{3}\n%%EOF",
				PdfObject.Objects.Count + 1, catalogNum, infoNum, _xrefOffset);
		}

		/// <summary>
		/// Text als PDF-Zeichenkette in Klammern.
		/// </summary>
		internal static string ToPdfString(string text)
		{
			// Backslashes are escaped first; otherwise the backslashes added before parentheses
			// would be doubled. For example, a(b becomes (a\(b).
			return "(" + text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ")";
		}
	}
}
