using System.Collections.Generic;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Die Projekte der geöffneten Projektdatei.
    /// </summary>
    public class Projects
    {
        private List<Project> _items = new List<Project>();

        public IEnumerable<Project> Items { get { return _items; } }

        public int Count { get { return _items.Count; } }

        /// <summary>
        /// true, wenn seit dem letzten Laden oder Speichern etwas geändert wurde.
        /// </summary>
        public bool Modified { get; set; }

        public void Add(Project project)
        {
            _items.Add(project);
            project.Owner = this;
            Modified = true;
        }

        public void Remove(Project project)
        {
            _items.Remove(project);
            project.Owner = null;
            Modified = true;
        }

        public void Clear()
        {
            _items.ForEach(project => project.Owner = null);
            _items.Clear();
            Modified = true;
        }
    }
}
