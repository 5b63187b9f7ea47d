using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Visual_Text_Converter
{
	/// <summary>
	/// Eine Spalte der Tabelle: Überschrift, Ausrichtung und Breite in Punkt.
	/// </summary>
	internal class PdfColumnItem
	{
		internal string Text { get; private set; }
		internal PDF.Align Align { get; set; }
		internal uint Width { get; set; }

		internal PdfColumnItem(ItemFormat format, string text)
		{
			Text = text;
			// Standard is right-aligned, Date is centered, and every other format is left-aligned.
			Align = format == ItemFormat.Standard ? PDF.Align.Right : format == ItemFormat.Date ? PDF.Align.Center : PDF.Align.Left;
		}
	}

	/// <summary>
	/// Die Spalten der Tabelle.
	/// </summary>
	internal class PdfColumnItemCollection : Collection<PdfColumnItem>
	{
		internal PdfColumnItemCollection(int count)
		{
			// Null slots let columns be set by index. The To... methods throw if any slot is still
			// null.
			for (int i = 0; i < count; i++)
				Add(null);
		}

		internal uint[] ToWidths()
		{
			return this.Select(c => c.Width).ToArray();
		}

		internal PDF.Align[] ToAligns()
		{
			return this.Select(c => c.Align).ToArray();
		}

		internal string[] ToTexts()
		{
			return this.Select(c => c.Text).ToArray();
		}
	}

	/// <summary>
	/// Eine RGB-Farbe (0 bis 255).
	/// </summary>
	internal class PdfColorSpec
	{
		readonly byte _red, _green, _blue;

		internal PdfColorSpec(byte red, byte green, byte blue)
		{
			_red = red;
			_green = green;
			_blue = blue;
		}

		/// <summary>
		/// Die Farbe als "r g b" (0 bis 1) für die Operatoren rg und RG.
		/// </summary>
		public override string ToString()
		{
			// For example, 128 gives 0.502.
			return String.Format(CultureInfo.InvariantCulture, "{0:0.###} {1:0.###} {2:0.###}", _red / 255.0, _green / 255.0, _blue / 255.0);
		}
	}

	/// <summary>
	/// Spaltenbreiten, Oberkante (von oben) und Zeilenhöhe der Tabelle in Punkt.
	/// </summary>
	internal class PdfTableParams
	{
		internal uint[] Widths { get; private set; }
		internal uint YPos { get; set; }
		internal uint RowHeight { get; set; }

		internal PdfTableParams(uint[] widths)
		{
			Widths = widths;
		}
	}

	/// <summary>
	/// Texte und eine Tabelle auf einer Seite; Positionen in Punkt von links oben.
	/// </summary>
	internal class PdfTextAndTables
	{
		readonly PdfPageSize _pageSize;
		readonly PdfFontDict[] _fonts;
		readonly StringBuilder _text = new StringBuilder();
		readonly List<bool> _rows = new List<bool>();
		PdfPageDict _page;
		PdfTableParams _table;
		PdfColorSpec _fillColor;
		PDF.Align _align;
		uint _padding;

		internal PdfTextAndTables(PdfPageSize pageSize, params PdfFontDict[] fonts)
		{
			_pageSize = pageSize;
			_fonts = fonts;
		}

		/// <param name="page">Seite</param>
		/// <param name="table">Tabelle</param>
		/// <param name="fillColor">Hintergrund der mit AddRow(true, ...) hinterlegten Zeilen</param>
		/// <param name="align">Lage der Tabelle zwischen den Seitenrändern</param>
		/// <param name="padding">Abstand des Textes zu den Linien einer Zelle</param>
		internal void SetParams(PdfPageDict page, PdfTableParams table, PdfColorSpec fillColor, PDF.Align align, uint padding)
		{
			_page = page;
			_table = table;
			_fillColor = fillColor;
			_align = align;
			_padding = padding;
		}

		/// <summary>
		/// Schreibt einen Text in eine Zeile der Tabellenzeilenhöhe mit der Oberkante y;
		/// x ist je nach Ausrichtung sein linker Rand, seine Mitte oder sein rechter Rand.
		/// </summary>
		internal void AddText(uint x, uint y, string text, uint fontSize, string fontName, PDF.Align align)
		{
			// Width 0 makes Center shift x left by half the text width and Right by the full
			// width. The row height comes from the table, so SetParams must come first.
			AddText(x, 0, y, text, fontSize, fontName, align);
		}

		/// <summary>
		/// Fügt der Tabelle eine Zeile an.
		/// </summary>
		/// <param name="fill">Zeile mit der Hintergrundfarbe hinterlegen</param>
		internal void AddRow(bool fill, uint fontSize, string fontName, PDF.Align[] aligns, string[] texts)
		{
			double x = TableLeft;
			// For example, YPos 100 with RowHeight 20 puts the third row's top at 140.
			double y = _table.YPos + _rows.Count * _table.RowHeight;
			for (int c = 0; c < texts.Length; c++)
			{
				// Text is inset by the padding on both sides, so Right and Center align inside the
				// padded cell.
				AddText(x + _padding, _table.Widths[c] - 2 * _padding, y, texts[c], fontSize, fontName, aligns[c]);
				x += _table.Widths[c];
			}
			// EndTable draws one background and one grid row for each entry here.
			_rows.Add(fill);
		}

		/// <summary>
		/// Hintergründe und Linien der Tabelle.
		/// </summary>
		internal string EndTable(PdfColorSpec lineColor)
		{
			double left = TableLeft;
			double right = left + _table.Widths.Sum(w => (double)w);
			// PDF measures y upward from the bottom, so the top edge is converted from the page
			// height.
			double top = _page.PageHeight - _table.YPos;
			double bottom = top - _rows.Count * _table.RowHeight;
			// q and Q keep the colors and line width of the table from reaching later drawing.
			StringBuilder table = new StringBuilder("q\n");
			// Backgrounds are filled before the lines are stroked, so the lines stay on top.
			for (int r = 0; r < _rows.Count; r++)
				if (_rows[r])
					Append(table, "{0} rg {1} {2} {3} {4} re f", _fillColor, left, top - (r + 1) * _table.RowHeight, right - left, _table.RowHeight);
			Append(table, "{0} RG 0.5 w", lineColor);
			// There are one more line than rows and one more than columns. A single S at the end
			// strokes them all.
			for (int r = 0; r <= _rows.Count; r++)
				Append(table, "{0} {1} m {2} {1} l", left, top - r * _table.RowHeight, right);
			for (int c = 0; c <= _table.Widths.Length; c++)
			{
				Append(table, "{0} {1} m {0} {2} l", left, top, bottom);
				if (c < _table.Widths.Length)
					left += _table.Widths[c];
			}
			return table.Append("S\nQ").ToString();
		}

		/// <summary>
		/// Alle Texte der Seite.
		/// </summary>
		internal string EndText()
		{
			return "BT\n" + _text + "ET";
		}

		double TableLeft
		{
			get
			{
				double width = _table.Widths.Sum(w => (double)w);
				switch (_align)
				{
					case PDF.Align.Center:
						// Centering uses the full page width and ignores the margins.
						return (_page.PageWidth - width) / 2;
					case PDF.Align.Right:
						return _page.PageWidth - _pageSize.RightMargin - width;
					default:
						return _pageSize.LeftMargin;
				}
			}
		}

		void AddText(double x, double width, double y, string text, uint fontSize, string fontName, PDF.Align align)
		{
			// First throws if no font with this name was passed to the constructor.
			if (align != PDF.Align.Left)
				x += (width - _fonts.First(f => f.Name == fontName).GetTextWidth(text, fontSize)) / (align == PDF.Align.Center ? 2 : 1);
			// The baseline centers the text in the row, taking the capital height as 0.7 of the
			// font size. For example, page height 842, y 100, row height 20 and size 10 give 842 -
			// 100 - 13.5 = 728.5.
			double baseline = _page.PageHeight - y - (_table.RowHeight + fontSize * 0.7) / 2;
			Append(_text, "/{0} {1} Tf 1 0 0 1 {2} {3} Tm {4} Tj", fontName, fontSize, x, baseline, PdfUtility.ToPdfString(text));
		}

		/// <summary>
		/// Hängt eine Zeile an; Zahlen mit Punkt und höchstens zwei Nachkommastellen.
		/// </summary>
		static void Append(StringBuilder stream, string format, params object[] args)
		{
			// Every closing brace gets :0.##, so placeholders must be plain {n} without their own
			// format or escaped braces. Strings and PdfColorSpec ignore this format.
			stream.AppendLine(String.Format(CultureInfo.InvariantCulture, format.Replace("}", ":0.##}"), args));
		}
	}
}
