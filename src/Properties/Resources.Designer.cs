using System.Resources;

namespace Visual_Text_Converter.Properties
{
    /// <summary>
    /// Zugriff auf die Ressourcen des Programms (Properties/Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager = new ResourceManager("Visual_Text_Converter.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Frage, ob die geänderten Projekte zuerst gespeichert werden sollen.
        /// </summary>
        internal static string SaveFirst { get { return _resourceManager.GetString("SaveFirst"); } }

        /// <summary>
        /// Frage, ob eine nicht mehr vorhandene letzte Datei aus der Liste entfernt werden soll.
        /// </summary>
        internal static string NoLastFiles { get { return _resourceManager.GetString("NoLastFiles"); } }

        /// <summary>
        /// Frage, ob das Projekt {0} gelöscht werden soll.
        /// </summary>
        internal static string ProjectRealyDelete { get { return _resourceManager.GetString("ProjectRealyDelete"); } }

        /// <summary>
        /// Vorlage der XLSX-Arbeitsmappe.
        /// </summary>
        internal static byte[] XLSX_Template { get { return (byte[])_resourceManager.GetObject("XLSX_Template"); } }

        /// <summary>
        /// Vorlage der ODS-Tabelle: mimetype (unkomprimiert, erster Eintrag) und META-INF/manifest.xml.
        /// </summary>
        internal static byte[] ODS_Template { get { return (byte[])_resourceManager.GetObject("ODS_Template"); } }
    }
}
