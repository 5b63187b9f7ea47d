using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Visual_Text_Converter
{

    /// <summary>
    /// Every public static property here is written to and read from the settings file by
    /// reflection, keyed by its name. Mark a property with XmlIgnore to keep it out; renaming a
    /// property drops its stored value.
    /// </summary>
    public static class UserSettings
    {
        #region Felder, Kontruktor

        /// <summary>
        /// Field initializers are the defaults. They stay in effect whenever the file is missing or
        /// a value cannot be read.
        /// </summary>
        private static int _ascAdditionalColumnSpacing = 2;
        private static string _ascHeaderSeparateCharacter = "-";
        private static ASC.OutputEncoding _ascOutputEncoding = ASC.OutputEncoding.ASCII;
        private static bool _ascUseHeaderSeparateLine = true;
        private static string _bsonAuthor = null;
        private static string _bsonTitle = null;
        private static bool _bsonUseDate = true;
        /// <summary>
        /// These collections are cleared and refilled in place when the file is loaded.
        /// </summary>
        private static StringCollection _columnDecimalSeparators = new StringCollection();
        private static StringCollection _columnGroupSeparators = new StringCollection();
        private static CSV.FileTypes _csvFileTypes = CSV.FileTypes.CSV;
        private static bool _csvFormated = false;
        private static bool _csvNoUsDecimalSeparator = true;
        private static CSV.Separator _csvSeparator = CSV.Separator.Semicolon;
        private static string _csvSeparatorOther = null;
        private static string _dateMask = null;
        private static bool _dateUseStandard = true;
        private static bool _dbfFixFloatingPoint = false;
        private static int _dbfFloatingPoint = 4;
        private static DBF.HeaderKind _dbfHeaderKind = DBF.HeaderKind.FirstLine;
        private static DIF.CaptionLabel _difLabelCreating = DIF.CaptionLabel.TryToCreate;
        private static string _generalPrefersFileType = "CSV";
        private static bool _generalSaveWinRect = false;
        private static bool _generalStartLastDB = false;
        private static Rectangle _generalWinRect = Rectangle.Empty;
        private static string _htmlAuthor = null;
        private static string _htmlDate = "&DATUM";
        private static string _htmlDescription = null;
        private static string _htmlEmail = null;
        private static bool _htmlFooterLine = true;
        private static string _htmlHeader = null;
        private static bool _htmlHeaderLine = true;
        private static string _htmlTitle = null;
        private static string _jsonAuthor = null;
        private static string _jsonTitle = null;
        private static bool _jsonUseDate = true;
        private static StringCollection _lastDocuments = new StringCollection();
        private static string _latexAuthor = null;
        private static bool _latexMakeTitle = false;
        private static string _latexTitle = null;
        private static bool _latexUseDate = true;
        /// <summary>
        /// Replaced as a whole on load because an array has a fixed size.
        /// </summary>
        private static int[] _listProjectsColumns = new int[] {
            162,
            272,
            276,
            157};
        private static string _odsSheetName = null;
        private static CodePageType _pdbCodePage = CodePageType.Ansi;
        private static string _pdbCreator = "VTeC";
        private static string _pdbTableName = null;
        private static string _pdfAuthor = null;
        private static string _pdfCompany = null;
        private static PdfFontSize _pdfFontSize = PdfFontSize._8;
        private static OptionsFontStyle _pdfFontStyle = OptionsFontStyle.Standard;
        private static string _pdfFootline = null;
        private static string _pdfHeadline = null;
        private static string _pdfKeywords = null;
        private static bool _pdfLandscape = false;
        /// <summary>
        /// 210 and 297 are the same pair as in the default PdfPageSizes.A4_210_297.
        /// </summary>
        private static int _pdfPageHeight = 297;
        private static PdfPageSizes _pdfPageSize = PdfPageSizes.A4_210_297;
        private static int _pdfPageWidth = 210;
        private static string _pdfSubject = null;
        private static string _pdfTitle = null;
        private static string _pdfTypeFace = "Helvetica";
        private static string _projectFileName = null;
        private static RTF.RTFFont _rtfFontName = RTF.RTFFont.Arial;
        private static int _rtfFontSize = 10;
        private static OptionsFontStyle _rtfFontStyle = OptionsFontStyle.Standard;
        private static string _rtfFootLine = null;
        private static string _rtfHeadLine = null;
        private static bool _sqlCreateTable = false;
        private static SQLDataType _sqlDataType = SQLDataType.MySQL;
        private static bool _sqlDropTable = false;
        private static string _sqlTableName = null;
        private static bool _sylkDefaultFont = true;
        private static string _sylkFontName = "Arial";
        private static int _sylkFontSize = 10;
        private static OptionsFontStyle _sylkFontStyle = OptionsFontStyle.Standard;
        private static bool _sylkNoGridlines = false;
        private static bool _sylkNoHeader = false;
        private static bool _sylkSheetProtection = false;
        private static string _xlsFontName = "Arial";
        private static int _xlsFontSize = 10;
        private static bool _xlsFontStandard = true;
        private static OptionsFontStyle _xlsFontStyle = OptionsFontStyle.Standard;
        private static string _xlsFooterCenter = null;
        private static string _xlsFooterLeft = null;
        private static string _xlsFooterRight = null;
        private static bool _xlsGridLines = true;
        private static string _xlsHeaderCenter = null;
        private static string _xlsHeaderLeft = null;
        private static string _xlsHeaderRight = null;
        private static bool _xlsSheetProtection = false;
        private static string _xlsSheetProtectionPassword = null;
        private static string _xlsXFooterCenter = null;
        private static string _xlsXFooterLeft = null;
        private static string _xlsXFooterRight = null;
        private static bool _xlsXGridLines = true;
        private static string _xlsXHeaderCenter = null;
        private static string _xlsXHeaderLeft = null;
        private static string _xlsXHeaderRight = null;
        private static bool _xlsXSheetProtection = false;
        private static string _xlsXSheetProtectionPassword = null;
        private static string _xmlDatabaseName = null;
        private static XML.DateiType _xmlDateiType = XML.DateiType.Devoid;
        private static string _xmlSFontName = "Arial";
        private static int _xmlSFontSize = 10;
        private static bool _xmlSFontStandard = true;
        private static OptionsFontStyle _xmlSFontStyle = OptionsFontStyle.Standard;
        private static string _xmlSFooterCenter = null;
        private static string _xmlSFooterLeft = null;
        private static string _xmlSFooterRight = null;
        private static bool _xmlSGridLines = true;
        private static string _xmlSHeaderCenter = null;
        private static string _xmlSHeaderLeft = null;
        private static string _xmlSHeaderRight = null;
        private static bool _xmlSSheetProtection = false;
        private static string _xmlTableName = null;
        private static string _yamlAuthor = null;
        private static string _yamlTitle = null;
        private static bool _yamlUseDate = true;
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Information about additional spacing added to the column width.
        /// </summary>
        public static int AscAdditionalColumnSpacing
        {
            get
            {
                return _ascAdditionalColumnSpacing;
            }
            set
            {
                _ascAdditionalColumnSpacing = value;
            }
        }

        /// <summary>
        /// Character used as the separator between header rows and the data.
        /// </summary>
        public static string AscHeaderSeparateCharacter
        {
            get
            {
                return _ascHeaderSeparateCharacter;
            }
            set
            {
                _ascHeaderSeparateCharacter = value;
            }
        }

        /// <summary>
        /// The encoding used for the ASC file.
        /// </summary>
        public static ASC.OutputEncoding AscOutputEncoding
        {
            // Enums are stored by member name. A stored name that no longer exists fails to
            // convert, and the default is kept.
            get
            {
                return _ascOutputEncoding;
            }
            set
            {
                _ascOutputEncoding = value;
            }
        }

        /// <summary>
        /// Indicated whether to place a separator between the headers and the data.
        /// </summary>
        public static bool AscUseHeaderSeparateLine
        {
            get
            {
                return _ascUseHeaderSeparateLine;
            }
            set
            {
                _ascUseHeaderSeparateLine = value;
            }
        }

        /// <summary>
        /// The author of the BSON files.
        /// </summary>
        public static string BsonAuthor
        {
            get
            {
                return _bsonAuthor;
            }
            set
            {
                _bsonAuthor = value;
            }
        }

        /// <summary>
        /// The title of the BSON Document.
        /// </summary>
        public static string BsonTitle
        {
            get
            {
                return _bsonTitle;
            }
            set
            {
                _bsonTitle = value;
            }
        }

        /// <summary>
        /// Indicated whether to save the date in the BSON document.
        /// </summary>
        public static bool BsonUseDate
        {
            get
            {
                return _bsonUseDate;
            }
            set
            {
                _bsonUseDate = value;
            }
        }

        /// <summary>
        /// The decimal separators for the format of each column.
        /// </summary>
        [Description("System.String")]
        public static StringCollection ColumnDecimalSeparators
        {
            // The Description names the element type used to convert each stored Value; without
            // it, a list property is left untouched on load.
            get
            {
                return _columnDecimalSeparators;
            }
            set
            {
                _columnDecimalSeparators = value;
            }
        }

        /// <summary>
        /// The group separators for the format of each column.
        /// </summary>
        [Description("System.String")]
        public static StringCollection ColumnGroupSeparators
        {
            get
            {
                return _columnGroupSeparators;
            }
            set
            {
                _columnGroupSeparators = value;
            }
        }

        /// <summary>
        /// Indicates in which language the separators ',' or ';' are to be used in the CSV file.
        /// </summary>
        public static CSV.FileTypes CsvFileTypes
        {
            get
            {
                return _csvFileTypes;
            }
            set
            {
                _csvFileTypes = value;
            }
        }

        /// <summary>
        /// Indicates wether to use formatting to define the column widths in the CSV file.
        /// </summary>
        public static bool CsvFormated
        {
            get
            {
                return _csvFormated;
            }
            set
            {
                _csvFormated = value;
            }
        }

        /// <summary>
        /// Indicates whether to use a separator for the decimal values in the CSV file as well.
        /// </summary>
        public static bool CsvNoUsDecimalSeparator
        {
            get
            {
                return _csvNoUsDecimalSeparator;
            }
            set
            {
                _csvNoUsDecimalSeparator = value;
            }
        }

        /// <summary>
        /// The separator to use when using the separator option for the CSV file.
        /// </summary>
        public static CSV.Separator CsvSeparator
        {
            get
            {
                return _csvSeparator;
            }
            set
            {
                _csvSeparator = value;
            }
        }

        /// <summary>
        /// In case the UI separator option is used, this string defines the chars to use as separators.
        /// </summary>
        public static string CsvSeparatorOther
        {
            get
            {
                return _csvSeparatorOther;
            }
            set
            {
                _csvSeparatorOther = value;
            }
        }

        /// <summary>
        /// If the date is not uesd according to the localized format, this string defines the format.
        /// </summary>
        public static string DateMask
        {
            get
            {
                return _dateMask;
            }
            set
            {
                _dateMask = value;
            }
        }

        /// <summary>
        /// Whether to use the localized format to show date.
        /// </summary>
        public static bool DateUseStandard
        {
            get
            {
                return _dateUseStandard;
            }
            set
            {
                _dateUseStandard = value;
            }
        }

        /// <summary>
        /// Indicates whether to normalize floating point values in DBF files to determine the necessary field length.
        /// </summary>
        public static bool DbfFixFloatingPoint
        {
            get
            {
                return _dbfFixFloatingPoint;
            }
            set
            {
                _dbfFixFloatingPoint = value;
            }
        }

        /// <summary>
        /// The minimum size for fractional positions in floating point values in DBF files.
        /// </summary>
        public static int DbfFloatingPoint
        {
            get
            {
                return _dbfFloatingPoint;
            }
            set
            {
                _dbfFloatingPoint = value;
            }
        }

        /// <summary>
        /// The header kind to use for reading DBF files. 
        /// </summary>
        public static DBF.HeaderKind DbfHeaderKind
        {
            get
            {
                return _dbfHeaderKind;
            }
            set
            {
                _dbfHeaderKind = value;
            }
        }

        /// <summary>
        /// Information about creating DIF file headers.
        /// </summary>
        public static DIF.CaptionLabel DifLabelCreating
        {
            get
            {
                return _difLabelCreating;
            }
            set
            {
                _difLabelCreating = value;
            }
        }

        /// <summary>
        /// The file type to present by default in the SaveFileDialog.
        /// </summary>
        public static string GeneralPrefersFileType
        {
            get
            {
                return _generalPrefersFileType;
            }
            set
            {
                _generalPrefersFileType = value;
            }
        }

        /// <summary>
        /// Indicates wether to store the main window size always or when the window has been closed. 
        /// </summary>
        public static bool GeneralSaveWinRect
        {
            get
            {
                return _generalSaveWinRect;
            }
            set
            {
                _generalSaveWinRect = value;
            }
        }

        /// <summary>
        /// Indicates wether a project is to be opened automatically when the program is started.
        /// </summary>
        public static bool GeneralStartLastDB
        {
            get
            {
                return _generalStartLastDB;
            }
            set
            {
                _generalStartLastDB = value;
            }
        }

        /// <summary>
        /// The value of the main window at closing time (size, position and window state)
        /// </summary>
        public static Rectangle GeneralWinRect
        {
            // The text form comes from RectangleConverter with the current culture, so the
            // culture's list separator joins the four numbers.
            get
            {
                return _generalWinRect;
            }
            set
            {
                _generalWinRect = value;
            }
        }

        /// <summary>
        /// The author of the HTML file.
        /// </summary>
        public static string HtmlAuthor
        {
            get
            {
                return _htmlAuthor;
            }
            set
            {
                _htmlAuthor = value;
            }
        }

        /// <summary>
        /// The value to replace by the date.
        /// </summary>
        public static string HtmlDate
        {
            get
            {
                return _htmlDate;
            }
            set
            {
                _htmlDate = value;
            }
        }

        /// <summary>
        /// The description of a HTML file.
        /// </summary>
        public static string HtmlDescription
        {
            get
            {
                return _htmlDescription;
            }
            set
            {
                _htmlDescription = value;
            }
        }

        /// <summary>
        /// The E-Mail address of the author of the HTML document.
        /// </summary>
        public static string HtmlEmail
        {
            get
            {
                return _htmlEmail;
            }
            set
            {
                _htmlEmail = value;
            }
        }

        /// <summary>
        /// Indicates wether to place a separator line below the table.
        /// </summary>
        public static bool HtmlFooterLine
        {
            get
            {
                return _htmlFooterLine;
            }
            set
            {
                _htmlFooterLine = value;
            }
        }

        /// <summary>
        /// The HTML text to place above the table. 
        /// </summary>
        public static string HtmlHeader
        {
            get
            {
                return _htmlHeader;
            }
            set
            {
                _htmlHeader = value;
            }
        }

        /// <summary>
        /// Indicates wether to place a separator line above the table.
        /// </summary>
        public static bool HtmlHeaderLine
        {
            get
            {
                return _htmlHeaderLine;
            }
            set
            {
                _htmlHeaderLine = value;
            }
        }

        /// <summary>
        /// The HTML title of the HTML table.
        /// </summary>
        public static string HtmlTitle
        {
            get
            {
                return _htmlTitle;
            }
            set
            {
                _htmlTitle = value;
            }
        }

        /// <summary>
        /// The author in JSON documents.
        /// </summary>
        public static string JsonAuthor
        {
            get
            {
                return _jsonAuthor;
            }
            set
            {
                _jsonAuthor = value;
            }
        }

        /// <summary>
        /// The title of the JSON Document.
        /// </summary>
        public static string JsonTitle
        {
            get
            {
                return _jsonTitle;
            }
            set
            {
                _jsonTitle = value;
            }
        }

        /// <summary>
        /// Indicated whether to save the date in the JSON document.
        /// </summary>
        public static bool JsonUseDate
        {
            get
            {
                return _jsonUseDate;
            }
            set
            {
                _jsonUseDate = value;
            }
        }

        /// <summary>
        /// Information about the last files/projects used.
        /// </summary>
        [Description("System.String")]
        public static StringCollection LastDocuments
        {
            get
            {
                return _lastDocuments;
            }
            set
            {
                _lastDocuments = value;
            }
        }

        /// <summary>
        /// The author of the Latex document.
        /// </summary>
        public static string LatexAuthor
        {
            get
            {
                return _latexAuthor;
            }
            set
            {
                _latexAuthor = value;
            }
        }

        /// <summary>
        /// Indicates wether to add a title to a Latex document.
        /// </summary>
        public static bool LatexMakeTitle
        {
            get
            {
                return _latexMakeTitle;
            }
            set
            {
                _latexMakeTitle = value;
            }
        }

        /// <summary>
        /// The title of a Latex document.
        /// </summary>
        public static string LatexTitle
        {
            get
            {
                return _latexTitle;
            }
            set
            {
                _latexTitle = value;
            }
        }

        /// <summary>
        /// Indicates wether to use the date in a latex document.
        /// </summary>
        public static bool LatexUseDate
        {
            get
            {
                return _latexUseDate;
            }
            set
            {
                _latexUseDate = value;
            }
        }

        /// <summary>
        /// Information about the width of the columns in the list of open files/projects.
        /// </summary>
        [Description("System.Int32")]
        public static int[] ListProjectsColumns
        {
            get
            {
                return _listProjectsColumns;
            }
            set
            {
                _listProjectsColumns = value;
            }
        }

        /// <summary>
        /// The name of the spreadsheet in ODS documents.
        /// </summary>
        public static string OdsSheetName
        {
            get
            {
                return _odsSheetName;
            }
            set
            {
                _odsSheetName = value;
            }
        }

        /// <summary>
        /// The code page to use when creating new PDB files.
        /// </summary>
        public static CodePageType PdbCodePage
        {
            get
            {
                return _pdbCodePage;
            }
            set
            {
                _pdbCodePage = value;
            }
        }

        public static string PdbCreator
        {
            get
            {
                return _pdbCreator;
            }
            set
            {
                _pdbCreator = value;
            }
        }

        /// <summary>
        /// The table name to use when creating new PDB files.
        /// </summary>
        public static string PdbTableName
        {
            get
            {
                return _pdbTableName;
            }
            set
            {
                _pdbTableName = value;
            }
        }

        /// <summary>
        /// The author of the PDF document.
        /// </summary>
        public static string PdfAuthor
        {
            get
            {
                return _pdfAuthor;
            }
            set
            {
                _pdfAuthor = value;
            }
        }

        /// <summary>
        /// The company who created the PDF document.
        /// </summary>
        public static string PdfCompany
        {
            get
            {
                return _pdfCompany;
            }
            set
            {
                _pdfCompany = value;
            }
        }

        /// <summary>
        /// The font size to use for PDF documents.
        /// </summary>
        public static PdfFontSize PdfFontSize
        {
            get
            {
                return _pdfFontSize;
            }
            set
            {
                _pdfFontSize = value;
            }
        }

        /// <summary>
        /// The style of the columns, based on the data.
        /// </summary>
        public static OptionsFontStyle PdfFontStyle
        {
            get
            {
                return _pdfFontStyle;
            }
            set
            {
                _pdfFontStyle = value;
            }
        }

        /// <summary>
        /// The footer text in PDF documents.
        /// </summary>
        public static string PdfFootline
        {
            get
            {
                return _pdfFootline;
            }
            set
            {
                _pdfFootline = value;
            }
        }

        /// <summary>
        /// The header text in PDF documents.
        /// </summary>
        public static string PdfHeadline
        {
            get
            {
                return _pdfHeadline;
            }
            set
            {
                _pdfHeadline = value;
            }
        }

        /// <summary>
        /// The keywords in PDF documents.
        /// </summary>
        public static string PdfKeywords
        {
            get
            {
                return _pdfKeywords;
            }
            set
            {
                _pdfKeywords = value;
            }
        }

        /// <summary>
        /// In PDF documents rotate sides by -90°.
        /// </summary>
        public static bool PdfLandscape
        {
            get
            {
                return _pdfLandscape;
            }
            set
            {
                _pdfLandscape = value;
            }
        }

        /// <summary>
        /// The height for the PDF document page.
        /// </summary>
        public static int PdfPageHeight
        {
            get
            {
                return _pdfPageHeight;
            }
            set
            {
                _pdfPageHeight = value;
            }
        }

        /// <summary>
        /// The papersize for the PDF document pages.
        /// </summary>
        public static PdfPageSizes PdfPageSize
        {
            get
            {
                return _pdfPageSize;
            }
            set
            {
                _pdfPageSize = value;
            }
        }

        /// <summary>
        /// The width for the PDF document page.
        /// </summary>
        public static int PdfPageWidth
        {
            get
            {
                return _pdfPageWidth;
            }
            set
            {
                _pdfPageWidth = value;
            }
        }

        /// <summary>
        /// The subject for PDF documents.
        /// </summary>
        public static string PdfSubject
        {
            get
            {
                return _pdfSubject;
            }
            set
            {
                _pdfSubject = value;
            }
        }

        /// <summary>
        /// The title of a PDF document.
        /// </summary>
        public static string PdfTitle
        {
            get
            {
                return _pdfTitle;
            }
            set
            {
                _pdfTitle = value;
            }
        }

        /// <summary>
        /// The typeface used for PDF documents.
        /// </summary>
        public static string PdfTypeFace
        {
            // A null value is not saved, so after a restart this reads "Helvetica" again.
            get
            {
                return _pdfTypeFace;
            }
            set
            {
                _pdfTypeFace = value;
            }
        }

        /// <summary>
        /// Null by default; a null value is not written, so it also loads back as null.
        /// </summary>
        public static string ProjectFileName
        {
            get
            {
                return _projectFileName;
            }
            set
            {
                _projectFileName = value;
            }
        }

        /// <summary>
        /// The font name to use for RTF documents.
        /// </summary>
        public static RTF.RTFFont RtfFontName
        {
            // The numeric value of the font is its \f index in the RTF font table.
            get
            {
                return _rtfFontName;
            }
            set
            {
                _rtfFontName = value;
            }
        }

        /// <summary>
        /// The size of the typeface used in RTF documents.
        /// </summary>
        public static int RtfFontSize
        {
            // Given in points and written as half points, so 10 becomes \fs20.
            get
            {
                return _rtfFontSize;
            }
            set
            {
                _rtfFontSize = value;
            }
        }

        /// <summary>
        /// The style of the columns used in RTF documents.
        /// </summary>
        public static OptionsFontStyle RtfFontStyle
        {
            get
            {
                return _rtfFontStyle;
            }
            set
            {
                _rtfFontStyle = value;
            }
        }

        /// <summary>
        /// The footer string in RTF documents.
        /// </summary>
        public static string RtfFootLine
        {
            get
            {
                return _rtfFootLine;
            }
            set
            {
                _rtfFootLine = value;
            }
        }

        /// <summary>
        /// The header string in RTF documents.
        /// </summary>
        public static string RtfHeadLine
        {
            // Null or empty writes no header. &DATUM, &ZEIT, &PFAD and &DATEI are expanded at save
            // time.
            get
            {
                return _rtfHeadLine;
            }
            set
            {
                _rtfHeadLine = value;
            }
        }

        /// <summary>
        /// Inidcates wether to create a table in the SQL output file (and thus drop the same name table).
        /// </summary>
        public static bool SqlCreateTable
        {
            // The SQL converter writes DROP TABLE only from SqlDropTable, independent of this
            // flag; both need a table name.
            get
            {
                return _sqlCreateTable;
            }
            set
            {
                _sqlCreateTable = value;
            }
        }

        /// <summary>
        /// The SQL data type to use in the created SQL documents.
        /// </summary>
        public static SQLDataType SqlDataType
        {
            // Chooses the column types, date literals and backslash handling in the SQL script.
            get
            {
                return _sqlDataType;
            }
            set
            {
                _sqlDataType = value;
            }
        }

        /// <summary>
        /// Indicates wether to drop a table in the SQL output file.
        /// </summary>
        public static bool SqlDropTable
        {
            get
            {
                return _sqlDropTable;
            }
            set
            {
                _sqlDropTable = value;
            }
        }

        /// <summary>
        /// The name of the table to use in SQL output documents.
        /// </summary>
        public static string SqlTableName
        {
            // Null or empty suppresses DROP TABLE and CREATE TABLE.
            get
            {
                return _sqlTableName;
            }
            set
            {
                _sqlTableName = value;
            }
        }

        /// <summary>
        /// Indicates wether to use the standard font for SYLK documents.
        /// </summary>
        public static bool SylkDefaultFont
        {
            get
            {
                return _sylkDefaultFont;
            }
            set
            {
                _sylkDefaultFont = value;
            }
        }

        /// <summary>
        /// The name of the typeface to use in SYLK documents.
        /// </summary>
        public static string SylkFontName
        {
            get
            {
                return _sylkFontName;
            }
            set
            {
                _sylkFontName = value;
            }
        }

        /// <summary>
        /// The size of the typeface to use in SYLK documents.
        /// </summary>
        public static int SylkFontSize
        {
            get
            {
                return _sylkFontSize;
            }
            set
            {
                _sylkFontSize = value;
            }
        }

        /// <summary>
        /// The style of the typeface to use in SYLK documents.
        /// </summary>
        public static OptionsFontStyle SylkFontStyle
        {
            get
            {
                return _sylkFontStyle;
            }
            set
            {
                _sylkFontStyle = value;
            }
        }

        /// <summary>
        /// Indicates wether to add gridlines to SYLK documents.
        /// </summary>
        public static bool SylkNoGridlines
        {
            get
            {
                return _sylkNoGridlines;
            }
            set
            {
                _sylkNoGridlines = value;
            }
        }

        /// <summary>
        /// Indicates wether to use a header in SYLK documents.
        /// </summary>
        public static bool SylkNoHeader
        {
            get
            {
                return _sylkNoHeader;
            }
            set
            {
                _sylkNoHeader = value;
            }
        }

        /// <summary>
        /// Indicates wether to protect the SYLK document. This does not mean the SYLK standard.
        /// </summary>
        public static bool SylkSheetProtection
        {
            get
            {
                return _sylkSheetProtection;
            }
            set
            {
                _sylkSheetProtection = value;
            }
        }

        /// <summary>
        /// The typeface to use for XLS documents. This does only mean the standard 97/2003 format.
        /// </summary>
        public static string XlsFontName
        {
            get
            {
                return _xlsFontName;
            }
            set
            {
                _xlsFontName = value;
            }
        }

        /// <summary>
        /// The size of the typeface to use for XLS documents. This does only mean the standard 97/2003 format.
        /// </summary>
        public static int XlsFontSize
        {
            get
            {
                return _xlsFontSize;
            }
            set
            {
                _xlsFontSize = value;
            }
        }

        /// <summary>
        /// Indicates wether to use the standard font for XLS documents.
        /// </summary>
        public static bool XlsFontStandard
        {
            get
            {
                return _xlsFontStandard;
            }
            set
            {
                _xlsFontStandard = value;
            }
        }

        /// <summary>
        /// The style of the typeface to use in XLS documents. This does only mean the standard 97/2003 format.
        /// </summary>
        public static OptionsFontStyle XlsFontStyle
        {
            get
            {
                return _xlsFontStyle;
            }
            set
            {
                _xlsFontStyle = value;
            }
        }

        /// <summary>
        /// The center text for the XLS footer. This does only mean the standard 97/2003 format.
        /// </summary>
        public static string XlsFooterCenter
        {
            get
            {
                return _xlsFooterCenter;
            }
            set
            {
                _xlsFooterCenter = value;
            }
        }

        /// <summary>
        /// The left text for the XLS footer. This does only mean the standard 97/2003 format.
        /// </summary>
        public static string XlsFooterLeft
        {
            get
            {
                return _xlsFooterLeft;
            }
            set
            {
                _xlsFooterLeft = value;
            }
        }

        /// <summary>
        /// The right text for the XLS footer. This does only mean the standard 97/2003 format.
        /// </summary>
        public static string XlsFooterRight
        {
            get
            {
                return _xlsFooterRight;
            }
            set
            {
                _xlsFooterRight = value;
            }
        }

        /// <summary>
        /// Indicates wether to add gridlines to XLS documents.
        /// </summary>
        public static bool XlsGridLines
        {
            get
            {
                return _xlsGridLines;
            }
            set
            {
                _xlsGridLines = value;
            }
        }

        /// <summary>
        /// The center text for the XLS header. This does only mean the standard 97/2003 format.
        /// </summary>
        public static string XlsHeaderCenter
        {
            get
            {
                return _xlsHeaderCenter;
            }
            set
            {
                _xlsHeaderCenter = value;
            }
        }

        /// <summary>
        /// The left text for the XLS header. This does only mean the standard 97/2003 format.
        /// </summary>
        public static string XlsHeaderLeft
        {
            get
            {
                return _xlsHeaderLeft;
            }
            set
            {
                _xlsHeaderLeft = value;
            }
        }

        /// <summary>
        /// The right text for the XLS header. This does only mean the standard 97/2003 format.
        /// </summary>
        public static string XlsHeaderRight
        {
            get
            {
                return _xlsHeaderRight;
            }
            set
            {
                _xlsHeaderRight = value;
            }
        }

        /// <summary>
        /// Indicates wether to protect the XLS workbook. This does only mean the standard 97/2003 format.
        /// </summary>
        public static bool XlsSheetProtection
        {
            get
            {
                return _xlsSheetProtection;
            }
            set
            {
                _xlsSheetProtection = value;
            }
        }

        /// <summary>
        /// The workbook protection password. This does only mean the standard 97/2003 format.
        /// </summary>
        public static string XlsSheetProtectionPassword
        {
            get
            {
                return _xlsSheetProtectionPassword;
            }
            set
            {
                _xlsSheetProtectionPassword = value;
            }
        }

        /// <summary>
        /// The center text for the XLS footer. This does only mean the XML initiated format.
        /// </summary>
        public static string XlsXFooterCenter
        {
            get
            {
                return _xlsXFooterCenter;
            }
            set
            {
                _xlsXFooterCenter = value;
            }
        }

        /// <summary>
        /// The left text for the XLS footer. This does only mean the XML initiated format.
        /// </summary>
        public static string XlsXFooterLeft
        {
            get
            {
                return _xlsXFooterLeft;
            }
            set
            {
                _xlsXFooterLeft = value;
            }
        }

        /// <summary>
        /// The right text for the XLS footer. This does only mean the XML initiated format.
        /// </summary>
        public static string XlsXFooterRight
        {
            get
            {
                return _xlsXFooterRight;
            }
            set
            {
                _xlsXFooterRight = value;
            }
        }

        /// <summary>
        /// Indicates wether to add gridlines to XLS documents. This does only mean the XML initiated format.
        /// </summary>
        public static bool XlsXGridLines
        {
            get
            {
                return _xlsXGridLines;
            }
            set
            {
                _xlsXGridLines = value;
            }
        }

        /// <summary>
        /// The center text for the XLS header. This does only mean the XML initiated format.
        /// </summary>
        public static string XlsXHeaderCenter
        {
            get
            {
                return _xlsXHeaderCenter;
            }
            set
            {
                _xlsXHeaderCenter = value;
            }
        }

        /// <summary>
        /// The left text for the XLS header. This does only mean the XML initiated format.
        /// </summary>
        public static string XlsXHeaderLeft
        {
            get
            {
                return _xlsXHeaderLeft;
            }
            set
            {
                _xlsXHeaderLeft = value;
            }
        }

        /// <summary>
        /// The right text for the XLS header. This does only mean the XML initiated format.
        /// </summary>
        public static string XlsXHeaderRight
        {
            get
            {
                return _xlsXHeaderRight;
            }
            set
            {
                _xlsXHeaderRight = value;
            }
        }

        /// <summary>
        /// Indicates wether to protect the XLS workbook. This does only mean the XML initiated format.
        /// </summary>
        public static bool XlsXSheetProtection
        {
            get
            {
                return _xlsXSheetProtection;
            }
            set
            {
                _xlsXSheetProtection = value;
            }
        }

        /// <summary>
        /// The workbook protection password. This does only mean the XML initiated format.
        /// </summary>
        public static string XlsXSheetProtectionPassword
        {
            get
            {
                return _xlsXSheetProtectionPassword;
            }
            set
            {
                _xlsXSheetProtectionPassword = value;
            }
        }

        /// <summary>
        /// The database name for XML documents.
        /// </summary>
        public static string XmlDatabaseName
        {
            get
            {
                return _xmlDatabaseName;
            }
            set
            {
                _xmlDatabaseName = value;
            }
        }

        /// <summary>
        /// Indicates wether to use a common XML document of initiating the Excel 2003 XML format.
        /// </summary>
        public static XML.DateiType XmlDateiType
        {
            get
            {
                return _xmlDateiType;
            }
            set
            {
                _xmlDateiType = value;
            }
        }

        /// <summary>
        /// The typeface to use for XML documents. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static string XmlSFontName
        {
            get
            {
                return _xmlSFontName;
            }
            set
            {
                _xmlSFontName = value;
            }
        }

        /// <summary>
        /// The size of the typeface to use for XML documents. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static int XmlSFontSize
        {
            get
            {
                return _xmlSFontSize;
            }
            set
            {
                _xmlSFontSize = value;
            }
        }

        /// <summary>
        /// Indicates wether to use the standard font for XML documents.
        /// </summary>
        public static bool XmlSFontStandard
        {
            get
            {
                return _xmlSFontStandard;
            }
            set
            {
                _xmlSFontStandard = value;
            }
        }

        /// <summary>
        /// The style of the typeface to use in XML documents. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static OptionsFontStyle XmlSFontStyle
        {
            get
            {
                return _xmlSFontStyle;
            }
            set
            {
                _xmlSFontStyle = value;
            }
        }

        /// <summary>
        /// The center text for the XML footer. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static string XmlSFooterCenter
        {
            get
            {
                return _xmlSFooterCenter;
            }
            set
            {
                _xmlSFooterCenter = value;
            }
        }

        /// <summary>
        /// The left text for the XML footer. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static string XmlSFooterLeft
        {
            get
            {
                return _xmlSFooterLeft;
            }
            set
            {
                _xmlSFooterLeft = value;
            }
        }

        /// <summary>
        /// The right text for the XML footer. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static string XmlSFooterRight
        {
            get
            {
                return _xmlSFooterRight;
            }
            set
            {
                _xmlSFooterRight = value;
            }
        }

        /// <summary>
        /// Indicates wether to add gridlines to XML documents. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static bool XmlSGridLines
        {
            get
            {
                return _xmlSGridLines;
            }
            set
            {
                _xmlSGridLines = value;
            }
        }

        /// <summary>
        /// The center text for the XML header. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static string XmlSHeaderCenter
        {
            get
            {
                return _xmlSHeaderCenter;
            }
            set
            {
                _xmlSHeaderCenter = value;
            }
        }

        /// <summary>
        /// The left text for the XML header. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static string XmlSHeaderLeft
        {
            get
            {
                return _xmlSHeaderLeft;
            }
            set
            {
                _xmlSHeaderLeft = value;
            }
        }

        /// <summary>
        /// The right text for the XML header. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static string XmlSHeaderRight
        {
            get
            {
                return _xmlSHeaderRight;
            }
            set
            {
                _xmlSHeaderRight = value;
            }
        }

        /// <summary>
        /// Indicates wether to protect the XML workbook. This does only mean the Excel 2003 XML format.
        /// </summary>
        public static bool XmlSSheetProtection
        {
            get
            {
                return _xmlSSheetProtection;
            }
            set
            {
                _xmlSSheetProtection = value;
            }
        }

        /// <summary>
        /// The table name for XML documents.
        /// </summary>
        public static string XmlTableName
        {
            get
            {
                return _xmlTableName;
            }
            set
            {
                _xmlTableName = value;
            }
        }

        /// <summary>
        /// The author of YAML documents.
        /// </summary>
        public static string YamlAuthor
        {
            get
            {
                return _yamlAuthor;
            }
            set
            {
                _yamlAuthor = value;
            }
        }

        /// <summary>
        /// The title of a YAML document.
        /// </summary>
        public static string YamlTitle
        {
            get
            {
                return _yamlTitle;
            }
            set
            {
                _yamlTitle = value;
            }
        }

        /// <summary>
        /// Indicated whether to use the date in the YAML document.
        /// </summary>
        public static bool YamlUseDate
        {
            get
            {
                return _yamlUseDate;
            }
            set
            {
                _yamlUseDate = value;
            }
        }
        #endregion

        #region Settingsdatei lesen
        /// <summary>
        /// Reads the according settings file, if it exists.
        /// </summary>
        static UserSettings()
        {
            // Runs once, before the first access to any member. Any failure, including a missing
            // file, is swallowed, so the field defaults remain.
            Type myType = typeof(UserSettings);

            try
            {
                // Same filter as in Save. Both must agree, or settings are written but never read,
                // or the reverse.
                PropertyInfo[] arr = myType.GetProperties(BindingFlags.Static | BindingFlags.Public);

                XmlDocument xd = new XmlDocument();
                // With no resolver, no external DTD or entity is fetched while loading.
                xd.XmlResolver = null;
                xd.Load(GetFileName());

                XmlNamespaceManager ns = new XmlNamespaceManager(xd.NameTable);
                // The file declares urn:settings-schema as its default namespace, and XPath 1.0
                // matches namespaced elements only through a prefix, hence "se".
                ns.AddNamespace("se", "urn:settings-schema");

                foreach (PropertyInfo pi in arr)
                {
                    if (!pi.IsDefined(typeof(XmlIgnoreAttribute), false))
                    {
                        // Only the Name attribute is matched; the Type attribute is ignored. For
                        // SqlTableName the path is
                        // /se:SettingsFile/se:Settings/se:Setting[@Name="SqlTableName"]/se:Value.
                        XmlNodeList nodelist = xd.DocumentElement.SelectNodes("/se:SettingsFile/se:Settings/se:Setting[@Name=\"" + pi.Name + "\"]/se:Value", ns);

                        // The target argument is ignored for static properties.
                        object o = pi.GetValue(myType, null);
                        if (o is IList)
                        {
                            IList il = (o as IList);
                            if (il != null)
                            {
                                object[] descAttr = pi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                                if (descAttr != null && descAttr.Length != 0)
                                {
                                    // Type.GetType resolves a name without an assembly only in the
                                    // calling assembly and mscorlib. A null result makes the
                                    // conversion fail, and the catch below keeps whatever the list
                                    // holds at that point.
                                    Type inner = System.Type.GetType(((DescriptionAttribute)descAttr[0]).Description);

                                    try
                                    {
                                        // Arrays cannot grow, so a new array is built and assigned
                                        // through the setter; other lists are filled in place.
                                        if (il.IsFixedSize)
                                        {
                                            Array ar = null;

                                            // No stored values gives an empty array, not the
                                            // default values.
                                            if (nodelist.Count == 0)
                                                ar = Array.CreateInstance(inner, 0);
                                            else
                                            {
                                                ar = Array.CreateInstance(inner, nodelist.Count);
                                                for (int i = 0; i < nodelist.Count; ++i)
                                                    ar.SetValue(TypeDescriptor.GetConverter(inner).ConvertFromString(nodelist[i].InnerText), i);
                                            }
                                            pi.SetValue(o, ar, null);
                                        }
                                        else
                                        {
                                            // Clearing first means a stored empty list empties the
                                            // collection. If an element fails to convert, the
                                            // elements added before it stay.
                                            il.Clear();
                                            if (nodelist.Count == 0)
                                                continue;

                                            for (int i = 0; i < nodelist.Count; ++i)
                                            {
                                                il.Add(TypeDescriptor.GetConverter(inner).ConvertFromString(nodelist[i].InnerText));
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // do nothing here
                                    }
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                // Only the first Value node is read. With no matching node,
                                // reading the missing node fails inside the try and the default is
                                // kept. An empty <Value /> reads back as an empty string for
                                // string settings.
                                pi.SetValue(pi.PropertyType, TypeDescriptor.GetConverter(pi.PropertyType).ConvertFromString(nodelist[0].InnerText), null);
                            }
                            catch
                            {
                                // do nothing here
                            }

                        }
                    }
                }
            }
            catch
            {
                // mach nichts hier
            }
        }

        /// <summary>
        /// Returns the default location for the settings file.
        /// </summary>
        /// <returns>The filename and path for the settings file</returns>
        private static string GetFileName()
        {
            // Anwendungsname ermitteln
            string appName = Application.ProductName;
            // falls kein anzeigbarer Name eingestellt wurde, dann den Namen der Programmdatei verwenden
            if (appName == "")
                appName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);

            // Ermitteln des Unterverzeichnisses für diese Anwendung unterhalb von Application Data
            string appUserPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appName);
            // Anlegen des Unterverzeichnisses, falls es noch nicht existiert
            if (!Directory.Exists(appUserPath))
                Directory.CreateDirectory(appUserPath);

            // The result is <ApplicationData>\<name>\<name>.settings; the folder is created on
            // load and on save alike.
            return Path.Combine(appUserPath, appName + ".settings");
        }
        #endregion

        // ersetze ungültige durch gültige XML-Zeichen in Strings
        // string → XML-String
        private static string GetXmlString(string value)
        {
            // & must be replaced first, or the & of &lt; and the other entities would be escaped
            // again. "a<b&c" becomes "a&lt;b&amp;c".
            StringBuilder sbString = new StringBuilder(value);
            sbString.Replace(@"&", "&amp;");
            sbString.Replace(@"<", "&lt;");
            sbString.Replace(@">", "&gt;");
            sbString.Replace("\"", "&quot;");
            sbString.Replace(@"'", "&apos;");
            return sbString.ToString();
        }

        // ersetzt XML-String durch normales Format
        // XML-String → String
        private static string GetNormalString(string value)
        {
            // &amp; must be replaced last; done first, "&amp;lt;" would turn into "<" instead of
            // "&lt;".
            StringBuilder sbString = new StringBuilder(value);
            sbString.Replace("&lt;", @"<");
            sbString.Replace("&gt;", @">");
            sbString.Replace("&quot;", "\"");
            sbString.Replace("&apos;", @"'");
            sbString.Replace("&amp;", @"&");
            return sbString.ToString();
        }

        #region Einstellungen speichern

        /// <summary>
        /// Saves the settings into the according file.
        /// </summary>
        public static void Save()
        {
            Type myType = typeof(UserSettings);

            try
            {
                // Overwrites the file. StreamWriter with only a path writes UTF-8 without a byte
                // order mark, matching the declaration below.
                using (StreamWriter sw = new StreamWriter(GetFileName()))
                {
                    sw.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                    // The default namespace must equal the one the loader binds to "se".
                    sw.WriteLine(@"<SettingsFile xmlns=""urn:settings-schema"">");
                    sw.WriteLine(@"  <Settings>");

                    PropertyInfo[] arr = myType.GetProperties(BindingFlags.Static | BindingFlags.Public);

                    foreach (PropertyInfo pi in arr)
                    {
                        if (!pi.IsDefined(typeof(XmlIgnoreAttribute), false))
                        {
                            object o = pi.GetValue(myType, null);
                            // Null values are not written, so on load the field default returns.
                            if (o != null)
                            {
                                // Type holds the property type name, e.g. System.String; the
                                // loader does not read it.
                                sw.WriteLine("    <Setting Name=\"{0}\" Type=\"{1}\">", pi.Name, pi.PropertyType);
                                // StringCollection and int[] both land here; each element becomes
                                // one Value, in order.
                                if (o is ICollection)
                                {
                                    foreach (object value in (o as ICollection))
                                    {
                                        if (value == null)
                                        {
                                            sw.WriteLine("      <Value />");
                                        }
                                        else
                                        {
                                            // die führenden und abschließenden Leerzeichen gehen verloren
                                            sw.WriteLine("      <Value>{0}</Value>", GetXmlString(TypeDescriptor.GetConverter(value.GetType()).ConvertToString(value)));
                                        }
                                    }
                                }
                                else
                                {
                                    // ConvertToString uses the current culture, and the loader
                                    // parses with the current culture too. A change of culture
                                    // between runs can make values such as the window rectangle
                                    // unreadable.
                                    string value = TypeDescriptor.GetConverter(pi.PropertyType).ConvertToString(o);
                                    // An empty string is stored as <Value />, which loads back as
                                    // an empty string.
                                    if (string.IsNullOrEmpty(value))
                                    {
                                        sw.WriteLine("      <Value />");
                                    }
                                    else
                                    {
                                        sw.WriteLine("      <Value>{0}</Value>", GetXmlString(value));
                                    }
                                }
                                sw.WriteLine("    </Setting>");
                            }
                        }
                    }

                    sw.WriteLine(@"  </Settings>");
                    sw.WriteLine(@"</SettingsFile>");
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown; text already written stays in the file.
                FN.ErrBox(ex.Message);
            }
        }
        #endregion
    }
}
