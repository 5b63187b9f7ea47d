/*
 * Serializes the project list to and from XML with one shared serializer whose root element is
 * named Projects. Load replaces Program.Projects with a new, unmodified list; Save writes
 * Program.Projects, reports failure in a message box and clears the modified flag only on success.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Liest und schreibt Projektdateien (.vtc): die Projekte als XML.
    /// </summary>
    public static class ProjectFile
    {
        /// <summary>
        /// Kept in one static field, because a serializer built with a root override is not cached
        /// by the framework and would generate new code on each construction.
        /// </summary>
        private static XmlSerializer _serializer = new XmlSerializer(typeof(List<Project>), new XmlRootAttribute("Projects"));

        /// <summary>
        /// Lädt die Projektdatei nach Program.Projects.
        /// </summary>
        public static void Load(string path)
        {
            List<Project> list;
            // Errors from opening or deserializing are not caught here and reach the caller,
            // leaving Program.Projects unchanged.
            using (var stream = File.OpenRead(path))
                list = (List<Project>)_serializer.Deserialize(stream);
            var projects = new Projects();
            // Add sets each project's Owner and marks the list modified, so the flag is reset
            // afterwards.
            list.ForEach(projects.Add);
            projects.Modified = false;
            Program.Projects = projects;
        }

        /// <summary>
        /// Speichert Program.Projects in die Projektdatei.
        /// </summary>
        public static bool Save(string path)
        {
            try
            {
                using (var stream = File.Create(path))
                    _serializer.Serialize(stream, new List<Project>(Program.Projects.Items));
            }
            catch (System.Exception ex)
            {
                FN.ErrBox(ex.Message);
                return false;
            }
            Program.Projects.Modified = false;
            // The recent-file list is updated only when the graphical interface runs.
            if (Program.RunGUI)
                FN.SetLastFile(path);
            return true;
        }
    }
}
