using System.ComponentModel;
using System.Drawing;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Beschreibung eines Zieldateityps: Kürzel, Dateiendungen, Bezeichnung und Symbol.
    /// </summary>
    public class BFileType : Component
    {
        public BFileType()
        {
        }

        public BFileType(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Kürzel des Dateityps, z.B. "CSV".
        /// </summary>
        public string Kind { get; set; }

        public string[] Extensions { get; set; }

        /// <summary>
        /// Bezeichnung des Dateityps.
        /// </summary>
        public string Filter { get; set; }

        public Image Symbol { get; set; }

        public override string ToString()
        {
            return Filter;
        }
    }
}
