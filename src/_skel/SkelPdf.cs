// TEMPORARY compile skeleton (copy of the first part of Visual_Text_Converter/PDF/PDF.cs): deleted when issue 6 lands.
using System;
using System.Text;
using System.IO;

namespace Visual_Text_Converter
{
	public class PDF : BaseConverterEx
	{
		// ReSharper disable once InconsistentNaming
		static StreamWriter _outStream;

		public enum Align
		{
			Left = 0,
			Center = 1,
			Right = 2
		}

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

		private string GetExpandHeadFootLine(string text, uint page, uint pages, DateTime dateTime)
		{
			StringBuilder dummy = new StringBuilder(text);
			dummy.Replace("&SEITE", page.ToString());
			dummy.Replace("&SEITEN", pages.ToString());
			dummy.Replace("&DATUM", dateTime.ToShortDateString());
			dummy.Replace("&ZEIT", dateTime.ToShortTimeString());
			dummy.Replace("&PFAD", Path.GetDirectoryName(Project.OutputFile));
			dummy.Replace("&DATEI", Path.GetFileName(Project.OutputFile));
			return dummy.ToString();
		}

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
								(decimal)UserSettings.PdfPageWidth, (decimal)UserSettings.PdfPageHeight));
			return false;
		}

		/// <summary>
		/// Speichert die Daten im PDF-Format
		/// </summary>
		/// <param name="convert">Einstellungen</param>
		private void DoSave(ConvertParameter convert) { throw new NotImplementedException(); }
}
}
