using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public class Convert1 : UserControl
    {
        public delegate void StartLineChangedEventHandler(object sender, EventArgs e);
        public delegate void FileOriginChangedEventHandler(object sender, EventArgs e);
        public delegate void PassEmptyLinesChangedEventHandler(object sender, EventArgs e);

        public event StartLineChangedEventHandler StartLineChanged;
        public event FileOriginChangedEventHandler FileOriginChanged;
        public event PassEmptyLinesChangedEventHandler PassEmptyLinesChanged;

        public bool IsOriginFileTypeFixed { get; set; }
        public int StartWithLine { get; set; }
        public int HeaderLines { get; set; }
        public FileOrigin FileOrigin { get; set; }
        public bool PassEmptyLines { get; set; }
    }
}
