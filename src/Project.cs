using System;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Ein Konvertierungsprojekt: Eingabedatei, Ausgabedatei, Dateityp und die Beschreibung der Eingabe.
    /// </summary>
    public class Project
    {
        private string _name;
        private string _inputFile;
        private string _outputFile;
        private string _fileType = UserSettings.GeneralPrefersFileType;
        private bool _activated = true;
        private string _description;
        private ConvertParameter _convertParameter = new ConvertParameter();

        /// <summary>
        /// Die Projektliste, die bei einer Änderung als geändert markiert wird.
        /// </summary>
        internal Projects Owner;

        public string Name { get { return _name; } set { _name = value; SetModified(); } }

        public string InputFile { get { return _inputFile; } set { _inputFile = value; SetModified(); } }

        public string OutputFile { get { return _outputFile; } set { _outputFile = value; SetModified(); } }

        /// <summary>
        /// Zieldateityp, z.B. "CSV" oder "XLSX".
        /// </summary>
        public string FileType { get { return _fileType; } set { _fileType = value; SetModified(); } }

        public bool Activated { get { return _activated; } set { _activated = value; SetModified(); } }

        public string Description { get { return _description; } set { _description = value; SetModified(); } }

        public ConvertParameter ConvertParameter { get { return _convertParameter; } set { _convertParameter = value; SetModified(); } }

        private void SetModified()
        {
            if (Owner != null)
                Owner.Modified = true;
        }
    }
}
