using System.Collections.Generic;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Die Spalten der Eingabedatei; bei festen Breiten liegen die Spaltengrenzen an den laufenden Summen der Breiten.
    /// </summary>
    public class ColumnFormatCollection
    {
        private List<ColumnFormat> _columns = new List<ColumnFormat>();

        public List<ColumnFormat> Columns { get { return _columns; } }

        /// <summary>
        /// Die Spalten, die nicht übersprungen werden.
        /// </summary>
        public ColumnFormat[] ToNotSkiped()
        {
            return _columns.FindAll(column => column.Fomat != ItemFormat.Skip).ToArray();
        }

        /// <summary>
        /// Die rechten Grenzen aller Spalten.
        /// </summary>
        public int[] ToPositionArray()
        {
            int[] positions = new int[_columns.Count];
            for (int i = 0, position = 0; i < positions.Length; i++)
                positions[i] = position += _columns[i].Width;
            return positions;
        }

        /// <summary>
        /// Die rechte Grenze der Spalte.
        /// </summary>
        public int GetPosition(int index)
        {
            return ToPositionArray()[index];
        }

        /// <summary>
        /// Entfernt die rechte Grenze der Spalte: die Spalte geht in der folgenden auf.
        /// </summary>
        public void RemoveAt(int index)
        {
            if (index + 1 < _columns.Count)
                _columns[index + 1].Width += _columns[index].Width;
            _columns.RemoveAt(index);
        }

        /// <summary>
        /// Setzt eine Grenze vor die Spalte index.
        /// </summary>
        public void Insert(int index, int position)
        {
            Add(position);
        }

        /// <summary>
        /// Setzt eine Grenze an die Position: teilt die Spalte, in der sie liegt, oder hängt eine Spalte bis dorthin an.
        /// </summary>
        public void Add(int position)
        {
            int left = 0;
            for (int i = 0; i < _columns.Count; i++)
            {
                int right = left + _columns[i].Width;
                if (position > left && position < right)
                {
                    _columns[i].Width = right - position;
                    _columns.Insert(i, new ColumnFormat(position - left));
                    return;
                }
                left = right;
            }
            if (position > left)
                _columns.Add(new ColumnFormat(position - left));
        }
    }
}
