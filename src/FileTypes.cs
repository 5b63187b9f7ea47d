/*
 * Builds the fixed list of target file types in the constructor, one BFileType per Add call, so
 * the order of the Add calls is the order that Items and ToArray return. Each entry's symbol is
 * loaded from the resources of that type's options page, never from a shared resource file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Die Zieldateitypen, die FN.Convert erzeugen kann; das Symbol kommt aus den Ressourcen der Optionsseite des Typs.
    /// </summary>
    public class FileTypes
    {
        private List<BFileType> _items = new List<BFileType>();

        /// <summary>
        /// Yields the stored list in insertion order without copying; ToArray returns a separate
        /// array instead.
        /// </summary>
        public IEnumerable<BFileType> Items { get { return _items; } }

        public FileTypes()
        {
            // Every extension after the options page type goes into Extensions, so ASC yields
            // {"asc", "txt"} and SYLK only {"slk"}.
            Add("ASC", "ASCII-Dateien", typeof(OptionsASC), "asc", "txt");
            Add("BSON", "Binary JSON", typeof(OptionsBSON), "bson");
            Add("CSV", "Comma Separated Values", typeof(OptionsCSV), "csv", "ftm");
            Add("DBF", "dBase Datenbank", typeof(OptionsDBF), "dbf");
            Add("DIF", "Data Interchange Format", typeof(OptionsDIF), "dif");
            Add("HTML", "Webseite", typeof(OptionsHTML), "htm", "html");
            Add("JSON", "JavaScript Object Notation", typeof(OptionsJSON), "json");
            Add("LaTeX", "LaTeX Textsatzsystem", typeof(OptionsLaTeX), "tex", "ltx");
            Add("ODS", "OpenDocument-Tabellendokument", typeof(OptionsODS), "ods");
            Add("PDB", "Palm Datenbankformat", typeof(OptionsPDB), "pdb");
            Add("PDF", "Portable Document Format", typeof(OptionsPDF), "pdf");
            Add("RTF", "Rich Text Format", typeof(OptionsRTF), "rtf");
            Add("SQL", "Structured Query Language", typeof(OptionsSQL), "sql");
            Add("SYLK", "Symbolic Link", typeof(OptionsSYLK), "slk");
            Add("XLS", "Excel 2.1 Tabelle", typeof(OptionsXLS), "xls");
            Add("XLSX", "Open Office XML Spreadsheet", typeof(OptionsXLSX), "xlsx");
            Add("XML", "Extensible Markup Language", typeof(OptionsXML), "xml");
            Add("XMLS", "Excel Open XML Spreadsheet", typeof(OptionsXMLS), "xmls", "xml");
            Add("YAML", "Yet Another Markup Language", typeof(OptionsYAML), "yaml");
        }

        /// <summary>
        /// Binds a ComponentResourceManager to optionsPage and looks up "bft" + kind + ".Symbol",
        /// so for kind "CSV" the key is "bftCSV.Symbol"; a missing key gives null and leaves Symbol
        /// null, while a resource that is not an Image makes the cast throw.
        /// </summary>
        private void Add(string kind, string filter, Type optionsPage, params string[] extensions)
        {
            _items.Add(new BFileType
            {
                Kind = kind,
                Filter = filter,
                Extensions = extensions,
                Symbol = (Image)new ComponentResourceManager(optionsPage).GetObject("bft" + kind + ".Symbol")
            });
        }

        /// <summary>
        /// Copies the entries into a new array; changing the array leaves the list alone, though
        /// the BFileType objects themselves are shared.
        /// </summary>
        public BFileType[] ToArray()
        {
            return _items.ToArray();
        }
    }
}
