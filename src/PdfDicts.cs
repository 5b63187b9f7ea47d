/*
 * Builds the text of the PDF dictionary objects: the catalog, the page tree, the document info,
 * each page and each page's content stream, plus page sizes converted from millimetres to points.
 * Every dictionary class returns its text through PdfObject.GetObject, which wraps it as "N 0 obj
 * … endobj" and records the current stream position as the object's offset. Objects refer to each
 * other as "N 0 R" by object number, so the catalog points to the page tree, the tree to its
 * pages, and a page to its fonts and content. Each Get… call must come directly before its string
 * is written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Visual_Text_Converter
{
	/// <summary>
	/// Katalog (Wurzel) der PDF-Datei.
	/// </summary>
	internal class PdfCatalogDict : PdfObject
	{
		internal string GetCatalogDict(int pageTreeNum)
		{
			// The catalog only names the page tree; generation 0 is used for every reference.
			return GetObject("<< /Type /Catalog /Pages " + pageTreeNum + " 0 R >>");
		}
	}

	/// <summary>
	/// Seitenbaum mit allen Seiten.
	/// </summary>
	internal class PdfPageTreeDict : PdfObject
	{
		readonly List<int> _pages = new List<int>();

		internal void AddPage(int pageNum)
		{
			_pages.Add(pageNum);
		}

		internal string GetPageTree()
		{
			// With no pages added this yields "/Kids [] /Count 0"; otherwise Count equals the
			// number of AddPage calls.
			return GetObject("<< /Type /Pages /Kids [" + String.Join(" ", _pages.Select(p => p + " 0 R")) + "] /Count " + _pages.Count + " >>");
		}
	}

	/// <summary>
	/// Dokumentinformationen.
	/// </summary>
	internal class PdfInfoDict : PdfObject
	{
		string _info = "";

		internal void SetInfo(string author, string title, string subject, string keywords, string company)
		{
			string[] keys = { "Author", "Title", "Subject", "Keywords", "Company" };
			string[] values = { author, title, subject, keywords, company };
			// Clearing first lets a second call replace the entries instead of adding to them;
			// empty or null values are left out.
			_info = "";
			for (int i = 0; i < keys.Length; i++)
				if (!String.IsNullOrEmpty(values[i]))
					_info += "/" + keys[i] + " " + PdfUtility.ToPdfString(values[i]) + " ";
		}

		internal string GetInfoDict()
		{
			// The date is local time without a time zone part; _info ends with a space, so
			// Producer stays separated from it.
			return GetObject("<< " + _info + "/Producer (Visual Text Converter) /CreationDate (D:" + DateTime.Now.ToString("yyyyMMddHHmmss") + ") >>");
		}
	}

	/// <summary>
	/// Seitengröße in Punkt (hochkant) und Ränder.
	/// </summary>
	internal class PdfPageSize
	{
		internal double Width { get; private set; }
		internal double Height { get; private set; }
		internal uint LeftMargin { get; private set; }
		internal uint TopMargin { get; private set; }
		internal uint RightMargin { get; private set; }
		internal uint BottomMargin { get; private set; }

		/// <param name="pageSize">Seitenformat; bei UserDefinid gelten Breite und Höhe</param>
		/// <param name="width">Breite in mm</param>
		/// <param name="height">Höhe in mm</param>
		internal PdfPageSize(PdfPageSizes pageSize, decimal width, decimal height)
		{
			if (pageSize != PdfPageSizes.UserDefinid)
			{
				// The enum member name carries the size in mm after underscores, e.g. a member
				// Name_100_200 gives width 100 and height 200; parts[0] is ignored.
				string[] parts = pageSize.ToString().Split('_');
				width = decimal.Parse(parts[1]);
				height = decimal.Parse(parts[2]);
			}
			// 72 points per inch and 25.4 mm per inch, e.g. 210 mm × 72 / 25.4 ≈ 595.28 pt.
			Width = (double)width * 72 / 25.4;
			Height = (double)height * 72 / 25.4;
		}

		internal void SetMargins(uint left, uint top, uint right, uint bottom)
		{
			LeftMargin = left;
			TopMargin = top;
			RightMargin = right;
			BottomMargin = bottom;
		}
	}

	/// <summary>
	/// Eine Seite.
	/// </summary>
	internal class PdfPageDict : PdfObject
	{
		readonly List<PdfFontDict> _fonts = new List<PdfFontDict>();
		int _parentNum;
		int _contentNum;

		internal double PageWidth { get; private set; }
		internal double PageHeight { get; private set; }

		internal void CreatePage(int parentNum, PdfPageSize pageSize, bool landscape)
		{
			_parentNum = parentNum;
			// Landscape only swaps width and height; the stored size stays portrait.
			PageWidth = landscape ? pageSize.Height : pageSize.Width;
			PageHeight = landscape ? pageSize.Width : pageSize.Height;
		}

		/// <summary>
		/// Nimmt eine Schrift in die Ressourcen auf und setzt den Inhalt der Seite.
		/// </summary>
		internal void AddResource(PdfFontDict font, int contentNum)
		{
			_fonts.Add(font);
			// Fonts accumulate over calls, but the content number is replaced, so only the last
			// one is referenced.
			_contentNum = contentNum;
		}

		internal string GetPageDict()
		{
			// The invariant culture writes a decimal point, and "0.##" rounds to two places
			// (595.2756 → 595.28); reading f.ObjectNum assigns the font a number if it has none
			// yet.
			return GetObject(String.Format(CultureInfo.InvariantCulture,
				"<< /Type /Page /Parent {0} 0 R /MediaBox [0 0 {1:0.##} {2:0.##}] /Resources << /Font << {3} >> >> /Contents {4} 0 R >>",
				_parentNum, PageWidth, PageHeight, String.Join(" ", _fonts.Select(f => "/" + f.Name + " " + f.ObjectNum + " 0 R")), _contentNum));
		}
	}

	/// <summary>
	/// Inhalt einer Seite (unkomprimiert).
	/// </summary>
	internal class PdfContentDict : PdfObject
	{
		readonly StringBuilder _stream = new StringBuilder();

		internal void SetStream(string stream)
		{
			// Each appended line ends with '\n', and Length later counts these characters too.
			_stream.Append(stream).Append('\n');
		}

		internal string GetContentDict()
		{
			// Windows-1252: ein Byte je Zeichen
			return GetObject("<< /Length " + _stream.Length + " >>\nstream\n" + _stream + "endstream");
		}
	}
}
