namespace Visual_Text_Converter
{
    /// <summary>
    /// Format einer Spalte der Eingabedatei.
    /// </summary>
    public class ColumnFormat
    {
        /// <summary>
        /// Breite der Spalte bei festen Spaltenbreiten.
        /// </summary>
        public int Width { get; set; }

        public ItemFormat Fomat { get; set; }

        public DateFormat DateFormat { get; set; }

        public string DecimalSeparator { get; set; } = ",";

        public string GroupSeparator { get; set; } = ".";

        /// <summary>
        /// Das Minuszeichen steht hinter der Zahl.
        /// </summary>
        public bool FollowingMinus { get; set; }

        public ColumnFormat()
        {
        }

        public ColumnFormat(int width)
        {
            Width = width;
        }
    }
}
