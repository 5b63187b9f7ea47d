// Stand-in for the maker's control library "Toolbox", which is not served anywhere.
// Only the members that src/ calls are here, written from their callers.
using System;
using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>Stand-in: the library's button.</summary>
    public class BButton : Button
    {
    }

    /// <summary>Stand-in: the library's tab control.</summary>
    public class BTabControl : TabControl
    {
    }

    /// <summary>Stand-in: the library's numeric up-down.</summary>
    public class BNumericUpDown : NumericUpDown
    {
    }

    /// <summary>Stand-in: a group box that treats its radio buttons as one choice.</summary>
    public class BRadioGroup : GroupBox
    {
        public delegate void ItemsCheckedEventHandler(object sender, EventArgs e);

        public event ItemsCheckedEventHandler ItemsChecked;

        private RadioButton[] _items = new RadioButton[0];
        private int _selectedIndex = -1;

        public bool AutoResizeChilds { get; set; }

        public RadioButton[] Items
        {
            get { return _items; }
            set
            {
                foreach (RadioButton item in _items)
                    item.CheckedChanged -= Item_CheckedChanged;
                _items = value ?? new RadioButton[0];
                foreach (RadioButton item in _items)
                    item.CheckedChanged += Item_CheckedChanged;
                SelectedIndex = _selectedIndex;
            }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value;
                if (value >= 0 && value < _items.Length)
                    _items[value].Checked = true;
            }
        }

        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton item = (RadioButton)sender;
            if (!item.Checked)
                return;
            _selectedIndex = Array.IndexOf(_items, item);
            if (ItemsChecked != null)
                ItemsChecked(this, e);
        }
    }

    /// <summary>Stand-in: the library's message boxes.</summary>
    public static class MsgBox
    {
        public static void Error(IWin32Window owner, string message)
        {
            MessageBox.Show(owner, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>Stand-in: looks up the program registered for a file extension.</summary>
    public static class AssociatedProgram
    {
        /// <summary>
        /// Windows: the registry's class of the extension. Elsewhere: this machine's MIME
        /// type for the extension (/etc/mime.types) when xdg-open is there to start it.
        /// </summary>
        public static bool GetAssociatedProgram(string extension, ref string progId)
        {
            if (string.IsNullOrEmpty(extension))
                return false;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                using (var key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension))
                    progId = key == null ? null : key.GetValue("") as string;
                return !string.IsNullOrEmpty(progId);
            }
            const string mimeTypes = "/etc/mime.types";
            if (!System.IO.File.Exists("/usr/bin/xdg-open") || !System.IO.File.Exists(mimeTypes))
                return false;
            string ext = extension.TrimStart('.').ToLowerInvariant();
            foreach (string line in System.IO.File.ReadAllLines(mimeTypes))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 1 && !parts[0].StartsWith("#") && Array.IndexOf(parts, ext, 1) > 0)
                {
                    progId = parts[0];
                    return true;
                }
            }
            return false;
        }
    }
}
