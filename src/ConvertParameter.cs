namespace Visual_Text_Converter
{
    /// <summary>
    /// Beschreibung der Eingabedatei eines Projekts, wie sie der Import-Assistent festlegt.
    /// </summary>
    public class ConvertParameter
    {
        private Separators _separators = new Separators();
        private ColumnFormatCollection _columnCollection = new ColumnFormatCollection();

        /// <summary>
        /// true: feste Spaltenbreiten, false: getrennte Felder.
        /// </summary>
        public bool IsOriginFileTypeFixed { get; set; }

        /// <summary>
        /// Die erste gelesene Zeile (0-basiert).
        /// </summary>
        public int StartWithLine { get; set; }

        public int HeaderLines { get; set; }

        public FileOrigin FileOrigin { get; set; }

        public bool PassEmptyLines { get; set; }

        public Separators Separators { get { return _separators; } set { _separators = value ?? new Separators(); } }

        public bool UmpteenSeparatorAsOne { get; set; }

        public string TextDistinctiveMark { get; set; }

        public ColumnFormatCollection ColumnCollection { get { return _columnCollection; } set { _columnCollection = value ?? new ColumnFormatCollection(); } }
    }
}
