/*
 * Describes one standard Type1 font resource and measures text with it so callers can right-align
 * or centre strings. The constructor picks the base font name and a table of 95 character widths
 * from the typeface and style; GetTextWidth adds up these widths and scales them to the font size,
 * and GetFontDict writes the font dictionary. The font is referenced only by its base name and
 * WinAnsiEncoding, with no embedded font data or width array.
 */
using System;
using System.Linq;
using System.Text;

namespace Visual_Text_Converter
{
	/// <summary>
	/// Eine der Standard-Type1-Schriften Helvetica, Times oder Courier.
	/// </summary>
	internal class PdfFontDict : PdfObject
	{
		// Zeichenbreiten der Zeichen 32 bis 126 in 1/1000 der Schriftgröße:
		// Helvetica, Helvetica-Bold, Times-Roman, Times-Italic, Times-Bold, Times-BoldItalic
		static readonly string[] Widths =
		{
			"278 278 355 556 556 889 667 191 333 333 389 584 278 333 278 278 556 556 556 556 556 556 556 556 556 556 278 278 584 584 584 556 1015 667 667 722 722 667 611 778 722 278 500 667 556 833 722 778 667 778 722 667 611 722 667 944 667 667 611 278 278 278 469 556 333 556 556 500 556 556 278 556 556 222 222 500 222 833 556 556 556 556 333 500 278 556 500 722 500 500 500 334 260 334 584",
			"278 333 474 556 556 889 722 238 333 333 389 584 278 333 278 278 556 556 556 556 556 556 556 556 556 556 333 333 584 584 584 611 975 722 722 722 722 667 611 778 722 278 556 722 611 833 722 778 667 778 722 667 611 722 667 944 667 667 611 333 278 333 584 556 333 556 611 556 611 556 333 611 611 278 278 556 278 889 611 611 611 611 389 556 333 611 556 778 556 556 500 389 280 389 584",
			"250 333 408 500 500 833 778 180 333 333 500 564 250 333 250 278 500 500 500 500 500 500 500 500 500 500 278 278 564 564 564 444 921 722 667 667 722 611 556 722 722 333 389 722 611 889 722 722 556 722 667 556 611 722 722 944 722 722 611 333 278 333 469 500 333 444 500 444 500 444 333 500 500 278 278 500 278 778 500 500 500 500 333 389 278 500 500 722 500 500 444 480 200 480 541",
			"250 333 420 500 500 833 778 214 333 333 500 675 250 333 250 278 500 500 500 500 500 500 500 500 500 500 333 333 675 675 675 500 920 611 611 667 722 611 611 722 722 333 444 667 556 833 667 722 611 722 611 500 556 722 611 833 611 556 556 389 278 389 422 500 333 500 500 444 500 444 278 500 500 278 278 444 278 722 500 500 500 500 389 389 278 500 444 667 444 444 389 400 275 400 541",
			"250 333 555 500 500 1000 833 278 333 333 500 570 250 333 250 278 500 500 500 500 500 500 500 500 500 500 333 333 570 570 570 500 930 722 667 722 722 667 611 778 778 389 500 778 667 944 722 778 611 778 722 556 667 722 722 1000 722 722 667 333 278 333 581 500 333 500 556 444 556 444 333 500 556 278 333 556 278 833 556 500 556 556 444 389 333 556 500 722 500 500 444 394 220 394 520",
			"250 389 555 500 500 833 778 278 333 333 500 570 250 333 250 278 500 500 500 500 500 500 500 500 500 500 333 333 570 570 570 500 832 667 667 667 722 667 667 722 778 389 500 667 611 889 722 722 611 722 667 556 611 722 667 889 667 611 611 333 278 333 570 500 333 500 500 444 500 444 333 500 556 278 278 500 278 778 556 500 500 500 389 389 278 556 444 667 500 444 389 348 220 348 570",
		};

		readonly string _baseFont;
		/// <summary>
		/// Holds one width per character from 32 to 126, indexed by the character code minus 32.
		/// </summary>
		readonly int[] _widths;

		/// <summary>
		/// The resource name links the page's font list to the /Name entry, and callers look the
		/// font up by it.
		/// </summary>
		internal string Name { get; private set; }

		/// <param name="name">Name der Schrift in den Ressourcen der Seite</param>
		/// <param name="typeFace">Courier, Helvetica oder Times-Roman</param>
		/// <param name="fontStyle">Schriftstil</param>
		internal PdfFontDict(string name, string typeFace, OptionsFontStyle fontStyle)
		{
			Name = name;
			// The style serves as an index 0–3 into four-element arrays ordered regular, italic,
			// bold, bold-italic; a value outside that range throws IndexOutOfRangeException.
			int style = (int)fontStyle;
			if (typeFace.StartsWith("Times"))
			{
				_baseFont = "Times-" + new[] { "Roman", "Italic", "Bold", "BoldItalic" }[style];
				// The Times tables are entries 2 to 5, so each style has its own widths.
				_widths = Widths[2 + style].Split(' ').Select(int.Parse).ToArray();
				return;
			}
			// Helvetica and Courier use "Oblique" where Times uses "Italic", and an empty suffix
			// for regular.
			string suffix = new[] { "", "-Oblique", "-Bold", "-BoldOblique" }[style];
			if (typeFace.StartsWith("Courier"))
			{
				_baseFont = "Courier" + suffix;
				// Courier is monospaced, so every character is 600 units.
				_widths = Enumerable.Repeat(600, 95).ToArray();
			}
			else
			{
				_baseFont = "Helvetica" + suffix;
				// Helvetica has only two tables: style / 2 maps 0 and 1 to the regular widths and
				// 2 and 3 to bold, so oblique shares the widths of upright.
				_widths = Widths[style / 2].Split(' ').Select(int.Parse).ToArray();
			}
		}

		/// <summary>
		/// Breite des Textes in Punkt; Umlaute u. ä. wie ihr Grundbuchstabe, andere Zeichen wie eine Ziffer.
		/// </summary>
		internal uint GetTextWidth(string text, uint fontSize)
		{
			int width = 0;
			// FormD splits "ä" into "a" plus the combining mark U+0308, so the base letter is
			// counted and the mark is skipped by the range check below.
			foreach (char c in text.Normalize(NormalizationForm.FormD))
			{
				if (c >= 32 && c <= 126)
					width += _widths[c - 32];
				else if (c < 0x300 || c > 0x36F) // keine Akzente
					width += _widths['0' - 32];
			}
			// E.g. "Hi" in Helvetica: H 722 + i 222 = 944; at 10 pt 944 × 10 / 1000 = 9.44,
			// rounded up to 10.
			return (uint)Math.Ceiling(width * fontSize / 1000.0);
		}

		internal string GetFontDict()
		{
			return GetObject("<< /Type /Font /Subtype /Type1 /Name /" + Name + " /BaseFont /" + _baseFont + " /Encoding /WinAnsiEncoding >>");
		}
	}
}
