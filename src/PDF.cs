/*
 * Writes the converter's rows out as a PDF document. Save takes the layout settings either from a
 * dialog, when the GUI runs, or from the user settings, and passes them to DoSave. DoSave first
 * scans every row to size each column to its widest text. It then writes the PDF header and builds
 * one page per block of rows, repeating the column headings and expanding the head and foot lines
 * on each page. Once all rows are written it adds the catalog, page tree, fonts, info,
 * cross-reference table and trailer, then closes the output.
 */
using System;
using System.Text;
using System.IO;

namespace Visual_Text_Converter
{
	public class PDF : BaseConverterEx
	{
		// ReSharper disable once InconsistentNaming
		static StreamWriter _outStream;

		/// <summary>
		/// Horizontal placement of a cell or text line; Standard columns are right-aligned, Text
		/// columns left-aligned and Date columns centered.
		/// </summary>
		public enum Align
		{
			Left = 0,
			Center = 1,
			Right = 2
		}

		/// <summary>
		/// Carries every layout and metadata setting one save needs, whether it came from the
		/// dialog or from UserSettings.
		/// </summary>
		internal struct ConvertParameter
		{
			internal string PdfTitle;
			internal string PdfAuthor;
			internal string PdfCompany;
			internal string PdfSubject;
			internal string PdfKeywords;
			internal string PdfHeadline;
			internal string PdfFootline;
			internal bool PdfLandscape;
			internal string PdfTypeFace;
			internal OptionsFontStyle PdfFontStyle;
			internal PdfFontSize PdfFontSize;
			internal PdfPageSizes PdfPageSize;
			internal decimal PdfPageWidth;
			internal decimal PdfPageHeight;


			internal ConvertParameter(string title,
									string author,
									string company,
									string subject,
									string keywords,
									string headline,
									string footline,
									bool landscape,
									string typeFace,
									OptionsFontStyle fontStyle,
									PdfFontSize fontSize,
									PdfPageSizes pageSize,
									decimal pageWidth,
									decimal pageHeight)
			{
			    this.PdfTitle = title;
			    this.PdfAuthor = author;
			    this.PdfCompany = company;
			    this.PdfSubject = subject;
			    this.PdfKeywords = keywords;
			    this.PdfHeadline = headline;
			    this.PdfFootline = footline;
			    this.PdfLandscape = landscape;
			    this.PdfTypeFace = typeFace;
			    this.PdfFontStyle = fontStyle;
			    this.PdfFontSize = fontSize;
			    this.PdfPageSize = pageSize;
			    this.PdfPageWidth = pageWidth;
			    this.PdfPageHeight = pageHeight;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="project">Project</param>
		public PDF(Project project) : base(project, Encoding.GetEncoding("Windows-1252"))
		{
		}

		/// <summary>
		/// Expands placeholders in a head or foot line. "&amp;SEITEN" must be replaced before
		/// "&amp;SEITE", or "&amp;SEITEN" would become the page number followed by "N". Example:
		/// "&amp;SEITE/&amp;SEITEN" on page 3 of 12 gives "3/12".
		/// </summary>
		private string GetExpandHeadFootLine(string text, uint page, uint pages, DateTime dateTime)
		{
			StringBuilder result = new StringBuilder(text);
			result.Replace("&SEITEN", pages.ToString());
			result.Replace("&SEITE", page.ToString());
			result.Replace("&DATUM", dateTime.ToShortDateString());
			result.Replace("&ZEIT", dateTime.ToShortTimeString());
			result.Replace("&PFAD", Path.GetDirectoryName(Project.OutputFile));
			result.Replace("&DATEI", Path.GetFileName(Project.OutputFile));
			return result.ToString();
		}

		/// <summary>
		/// Returns false only when the GUI dialog is cancelled, in which case nothing is written.
		/// The cast in DoSave's call relies on the dialog filling parameterObject with a
		/// ConvertParameter.
		/// </summary>
		internal override bool Save()
		{
			if (Program.RunGUI)
			{
				object parameterObject = null;
				if (ShowDialog(ref parameterObject))
				{
					DoSave((ConvertParameter)parameterObject);
					return true;
				}
				return false;
			}

			DoSave(new ConvertParameter(UserSettings.PdfTitle, UserSettings.PdfAuthor, UserSettings.PdfCompany,
								UserSettings.PdfSubject, UserSettings.PdfKeywords, UserSettings.PdfHeadline,
								UserSettings.PdfFootline, UserSettings.PdfLandscape, UserSettings.PdfTypeFace,
								UserSettings.PdfFontStyle, UserSettings.PdfFontSize, UserSettings.PdfPageSize,
								UserSettings.PdfPageWidth, UserSettings.PdfPageHeight));
			return true;
		}

		/// <summary>
		/// Speichert die Daten im PDF-Format
		/// </summary>
		/// <param name="convert">Einstellungen</param>
		private void DoSave(ConvertParameter convert)
		{
			// Each write reaches the underlying stream at once. The same stream is later handed to
			// CreateXrefTable.
			OutputStream.AutoFlush = true;
			_outStream = OutputStream;

			ColumnFormat[] columnFormats = Project.ConvertParameter.ColumnCollection.ToNotSkiped();
			PdfColumnItemCollection columnItems = new PdfColumnItemCollection(columnFormats.Length);
			// Font size comes from the enum member's name with leading underscores stripped, so a
			// member named _10 yields 10.
			uint fontSize = Convert.ToUInt32(convert.PdfFontSize.ToString().TrimStart('_'));
			// Header font is bold, or bold italic when the body style is italic.
			PdfFontDict fontDictHead = new PdfFontDict("T1", convert.PdfTypeFace,
				convert.PdfFontStyle == OptionsFontStyle.Italic ? OptionsFontStyle.Bold_Italic : OptionsFontStyle.Bold);
			PdfFontDict fontDictText = new PdfFontDict("T2", convert.PdfTypeFace, convert.PdfFontStyle);

			// First pass measures every row, header rows included, to find each column's widest
			// text in points.
			for (int r = 0; r < Rows.Count; r++)
			{
				PdfFontDict fontDictUser = null;
				for (int c = 0; c < columnFormats.Length; c++)
				{
					object value = GetValue(r, c);
					string text = null;
					if (value != null)
					{
						// Column items are created only on row 0. When HeaderLines is 0 that row
						// is also data, so its value's width in the text font is the starting
						// width before the generated header is measured in the head font.
						if (r == 0) // Überschriften
						{
							text = Project.ConvertParameter.HeaderLines > 0 ? value.ToString() : CreateHeader(c);
							columnItems[c] = new PdfColumnItem(columnFormats[c].Fomat, text);
							if (Project.ConvertParameter.HeaderLines == 0) // die erste Zeile ist auch Daten
								columnItems[c].Width = fontDictText.GetTextWidth(value.ToString(), fontSize);
							switch (columnFormats[c].Fomat)
							{
								case ItemFormat.Standard:
									columnItems[c].Align = Align.Right;
									break;

								case ItemFormat.Text:
									columnItems[c].Align = Align.Left;
									break;

								case ItemFormat.Date:
									columnItems[c].Align = Align.Center;
									break;
							}
							fontDictUser = fontDictHead;
						}
						else
						{
							text = value.ToString();
							fontDictUser = fontDictText;
						}
					}
					else if (r == 0)
					{
						text = Project.ConvertParameter.HeaderLines > 0 ? "" : CreateHeader(c);
						columnItems[c] = new PdfColumnItem(columnFormats[c].Fomat, text);
						fontDictUser = fontDictHead;
					}

					if (text != null)
					{
						// Width only grows, so each column ends at the maximum over all rows. A
						// null value on a later row leaves text null and is not measured.
						uint textWidth = fontDictUser.GetTextWidth(text, fontSize);
						if (columnItems[c].Width < textWidth)
							columnItems[c].Width = textWidth;
					}
				}
			}

			foreach (PdfColumnItem item in columnItems)
			{
				// Adds 6 units of padding to every column.
				item.Width += 6;
			}

			Align[] aligns = new Align[columnFormats.Length];
			for (int c = 0; c < columnFormats.Length; c++)
			{
				switch (columnFormats[c].Fomat)
				{
					case ItemFormat.Standard:
						aligns[c] = Align.Right;
						break;

					case ItemFormat.Text:
						aligns[c] = Align.Left;
						break;

					case ItemFormat.Date:
						aligns[c] = Align.Center;
						break;
				}
			}


			// Set before any PDF object below is created.
			PdfObject.OutStream = OutputStream;

			PdfCatalogDict catalogDict = new PdfCatalogDict();
			PdfPageTreeDict pageTreeDict = new PdfPageTreeDict();

			PdfInfoDict infoDict = new PdfInfoDict();
			infoDict.SetInfo(convert.PdfAuthor, convert.PdfTitle, convert.PdfSubject, convert.PdfKeywords, convert.PdfCompany);

			PdfUtility util = new PdfUtility();
			// The PDF header must come first in the file.
			WriteLine(util.GetHeader("1.5"));


			// Blatt = BLatt = randscheiniges Paper
			PdfColorSpec colorYellowLeaf = new PdfColorSpec(255, 255, 100);
			PdfColorSpec colorTableLines = new PdfColorSpec(98, 200, 200);

			PdfPageDict pageDict = null;
			PdfContentDict contentDict = null;
			PdfTextAndTables textDict = null;
			PdfTableParams tableParams = null;

			// Row height is 1.5 times the font size, truncated: 10 gives 15, and 11 gives 16.
			uint rowHeight = (uint)(fontSize * 1.5);
			// The vertical page extent in mm (the width when landscape) is converted to points,
			// then 20 and four row heights are subtracted. Example: 297 mm at size 10 gives 841 -
			// 20 - 60 = 761, and 761 / 15 = 50 lines.
			uint linesPerPage = ((uint)((convert.PdfLandscape ? convert.PdfPageWidth : convert.PdfPageHeight) * 72 / 25.4m) - 20 - (rowHeight * 4)) / rowHeight;
			uint dataRows = (uint)(Rows.Count - Project.ConvertParameter.HeaderLines);

			uint pageNumber = 1;
			// Rounds up, so 120 data rows at 50 lines give 3 pages. With no data rows the loop
			// below adds no page.
			uint pageCount = (uint)Math.Ceiling(dataRows / (double)linesPerPage);

			// Taken once so every page shows the same date and time.
			var currentPageTimeStamp = DateTime.Now;

			uint linesOnPage = 0;
			// True means a new page must be started before the next row is added.
			bool dirty = true;
			for (int rowNumber = Project.ConvertParameter.HeaderLines; rowNumber < Rows.Count; rowNumber++)
			{
				if (dirty)
				{
					// Each page is registered in the page tree and gets both fonts as resources.
					pageDict = new PdfPageDict();
					contentDict = new PdfContentDict();
					PdfPageSize pageSize = new PdfPageSize(convert.PdfPageSize, convert.PdfPageWidth, convert.PdfPageHeight);
					pageSize.SetMargins(10, 10, 10, 10);
					pageDict.CreatePage(pageTreeDict.ObjectNum, pageSize, convert.PdfLandscape);
					pageTreeDict.AddPage(pageDict.ObjectNum);
					pageDict.AddResource(fontDictHead, contentDict.ObjectNum);
					pageDict.AddResource(fontDictText, contentDict.ObjectNum);

					textDict = new PdfTextAndTables(pageSize, fontDictHead, fontDictText);
					tableParams = new PdfTableParams(columnItems.ToWidths());
					// The table starts two rows down, leaving room for the headline drawn at y =
					// 10.
					tableParams.YPos = rowHeight * 2;
					tableParams.RowHeight = rowHeight;
					textDict.SetParams(pageDict, tableParams, colorYellowLeaf, Align.Left, 3);

					// schreibe die Übeschriften an den Anfang der Tabelle

					if (!String.IsNullOrEmpty(convert.PdfHeadline))
						textDict.AddText(10, 10, GetExpandHeadFootLine(convert.PdfHeadline, pageNumber, pageCount,
															 currentPageTimeStamp), fontSize, "T1", Align.Left);
					// Column headings are repeated at the top of every page in the head font T1.
					textDict.AddRow(false, fontSize, "T1", columnItems.ToAligns(), columnItems.ToTexts());
					linesOnPage = 0;
					dirty = false;
				}

				// schreibe die nächste Zeile in die Tabelle

				string[] curLine = new string[columnItems.Count];
				for (int i = 0; i < columnItems.Count; i++)
				{
					// Missing values print as empty cells.
					curLine[i] = GetValue(rowNumber, i) == null ? "" : GetValue(rowNumber, i).ToString();
				}

				textDict.AddRow(false, fontSize, "T2", columnItems.ToAligns(), curLine);

				// wenn die Tabelle fertig ist, abspeichern
				linesOnPage++;
				// A page closes when it holds linesPerPage rows or on the last row: with 10 rows,
				// rowNumber 9 gives 11 > 10.
				if (linesOnPage >= linesPerPage ||
				   rowNumber + 2 > Rows.Count)
				{

					// Forces the next row to open a fresh page. The footline is placed one row
					// height plus 10 above the page bottom.
					dirty = true;

					// schreibe die Fußzeile

					if (!String.IsNullOrEmpty(convert.PdfFootline))
						textDict.AddText(10, (uint)pageDict.PageHeight - rowHeight - 10, GetExpandHeadFootLine(convert.PdfFootline, pageNumber, pageCount, currentPageTimeStamp), fontSize, "T1", Align.Left);

					// Table drawing is appended before the text stream, and the grid uses the
					// table-line colour.
					contentDict.SetStream(textDict.EndTable(colorTableLines));
					contentDict.SetStream(textDict.EndText());

					// Each page and its content are written as soon as the page is complete, ahead
					// of the catalog.
					WriteLine(pageDict.GetPageDict());
					WriteLine(contentDict.GetContentDict());

					pageNumber++;
				}
			}

			// Written after all pages so the page tree lists every page. The xref and trailer
			// follow all objects, and the trailer references the catalog and info object numbers.
			WriteLine(catalogDict.GetCatalogDict(pageTreeDict.ObjectNum));
			WriteLine(pageTreeDict.GetPageTree());
			WriteLine(fontDictHead.GetFontDict());
			WriteLine(fontDictText.GetFontDict());
			WriteLine(infoDict.GetInfoDict());
			WriteLine(util.CreateXrefTable(_outStream));
			WriteLine(util.GetTrailer(catalogDict.ObjectNum, infoDict.ObjectNum));

			Close();
		}
	}
}
