/*
 * Static helpers shared by the forms and converters. They cover logging and error display, filling
 * the project list view, reading and writing separator combo boxes, and saving the project file
 * with its confirmation and recent-files list. Other helpers run a conversion by file type and
 * build the regex and field lists used to split input lines. Most UI helpers work on
 * Program.MainForm and its named controls, and the save helpers on UserSettings.ProjectFileName.
 * Convert handles one project: it picks the converter class by FileType, calls its Save, and
 * reports the outcome to the log and, in GUI mode, to the user.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Toolbox;
using Visual_Text_Converter.Properties;

namespace Visual_Text_Converter {
    public static class FN {
        /// <summary>
        /// True only while AddProject is adding an item whose Checked state has been set by code.
        /// </summary>
        private static bool _isListViewSetChecked = false;
        /// <summary>
        /// Initialised through PathAppData, which creates the application folder when missing, so
        /// the log's folder exists from the first use of FN.
        /// </summary>
        private static string _logFileName = Path.Combine(PathAppData, "Visual Text Converter.log");

        /// <summary>
        /// Creates the folder on any read where it is missing, so callers can write into the
        /// returned path directly.
        /// </summary>
        internal static string PathAppData {
            get {
                string priv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Visual Text Converter");
                if (!Directory.Exists(priv)) {
                    Directory.CreateDirectory(priv);
                }
                return priv;
            }
        }

        internal static bool IsListViewSetChecked {
            get {
                return _isListViewSetChecked;
            }
            set {
                _isListViewSetChecked = value;
            }
        }

        internal static string LogFileName {
            get {
                return _logFileName;
            }
        }

        /// <summary>
        /// Shows a box only in GUI mode but always logs, so command-line runs still leave the
        /// message in the log.
        /// </summary>
        internal static void ErrBox(string message) {
            if (Program.RunGUI) {
                MsgBox.Error(Program.MainForm, message);
            }
            WriteLog(message, true);
        }

        /// <summary>
        /// The new entry goes first and the existing lines follow, so the log reads newest first
        /// and trimming drops the oldest lines. Line breaks in the message become ", ", which keeps
        /// each entry on one line of the form timestamp|Error or Info|text. Any exception while
        /// reading or writing is swallowed, so logging never fails the caller.
        /// </summary>
        internal static void WriteLog(string message, bool error) {
            List<string> list = new List<string> {
                string.Format("{0:s}|{1}|{2}", DateTime.Now, error ? "Error" : "Info", message.Replace(Environment.NewLine, ", ").Replace("\r", ", ").Replace("\n", ", "))
            };
            try {
                if (File.Exists(_logFileName)) {
                    list.AddRange(File.ReadAllLines(_logFileName));
                }
                //Maximal 65.535 Zeilen speichern
                while (list.Count > 0xffff) {
                    list.RemoveAt(list.Count - 1);
                }
                File.WriteAllLines(_logFileName, list.ToArray());
            }
            catch {
            }
        }

        /// <summary>
        /// Builds a row of name, input file, output file and type. The type also serves as the
        /// image key, and Tag holds the Project itself.
        /// </summary>
        internal static void AddProject(Project project) {
            // IsListViewSetChecked stays true across the add, while the new item enters the list
            // with its Checked state already set.
            IsListViewSetChecked = true;
            ListViewItem item = new ListViewItem(new string[] {
                project.Name,
                project.InputFile,
                project.OutputFile,
                project.FileType
            });
            item.Checked = project.Activated;
            item.ImageKey = project.FileType;
            item.Tag = project;
            Program.MainForm.lsvProjects.Items.Add(item);
            IsListViewSetChecked = false;
        }

        /// <summary>
        /// Rebuilds the list from Program.Projects in its order; with no projects loaded, the list
        /// is only cleared. Layout is suspended so the view lays out once at the end.
        /// </summary>
        internal static void ReloadProjects() {
            Program.MainForm.lsvProjects.SuspendLayout();
            Program.MainForm.lsvProjects.Items.Clear();
            if (Program.Projects != null) {
                foreach (Project project in Program.Projects.Items) {
                    AddProject(project);
                }
            }
            Program.MainForm.lsvProjects.ResumeLayout(true);
        }

        /// <summary>
        /// Returns every item, plus the typed text when no item matches it. FindStringExact ignores
        /// case, so text that differs from an item only in case is not added.
        /// </summary>
        internal static StringCollection GetComboBoxSeparators(ComboBox comboBox) {
            var ret = new StringCollection();
            foreach (string item in comboBox.Items) {
                ret.Add(item);
            }
            if (comboBox.FindStringExact(comboBox.Text) == -1) {
                ret.Add(comboBox.Text);
            }
            return ret;
        }

        /// <summary>
        /// With no collection, only selectedSeparator is added and selected. Otherwise the items
        /// are appended and the index i of a case-sensitive match is selected; that equals the box
        /// index only if the box started empty. With duplicates the last match wins, and with no
        /// match the selection is left as it was.
        /// </summary>
        internal static void SetComboBoxSeparators(ComboBox comboBox, StringCollection stringCollection, string selectedSeparator) {
            if (stringCollection == null) {
                comboBox.SelectedIndex = comboBox.Items.Add(selectedSeparator);
            }
            else {
                for (int i = 0; i < stringCollection.Count; i++) {
                    comboBox.Items.Add(stringCollection[i]);
                    if (stringCollection[i] == selectedSeparator) {
                        comboBox.SelectedIndex = i;
                    }
                }
            }
        }

        /// <summary>
        /// Gibt den Schaltern der Werkzeugleisten unter control die Schrift font: die Leisten sind für die Menüschrift
        /// von Windows bemessen; mit der größeren Menüschrift von Mono passen sie nicht hinein und werden ausgeblendet.
        /// </summary>
        internal static void SetToolStripFont(Control control, System.Drawing.Font font) {
            // Only the direct items of a ToolStrip are set. The recursion does not go into a
            // ToolStrip's child controls or into drop-down items.
            foreach (Control child in control.Controls) {
                if (child is ToolStrip) {
                    foreach (ToolStripItem item in ((ToolStrip)child).Items) {
                        item.Font = font;
                    }
                }
                else {
                    SetToolStripFont(child, font);
                }
            }
        }

        /// <summary>
        /// Returns true when it is fine to go on: nothing is modified, the user chose No, or the
        /// user chose Yes and the save worked. Cancel or a failed save returns false.
        /// </summary>
        internal static bool SaveFirst() {
            bool ret = false;
            if (Program.Projects.Modified) {
                switch (MessageBox.Show(Program.MainForm, Resources.SaveFirst, Program.MainForm.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning)) {
                    case DialogResult.Yes:
                        ret = Save();
                        break;

                    case DialogResult.No:
                        ret = true;
                        break;
                }
            }
            else {
                ret = true;
            }
            return ret;
        }

        internal static bool Save() {
            var ret = false;
            // A name that is empty or only blanks counts as none and goes to SaveAs.
            if (IsNullOrEmpty(UserSettings.ProjectFileName)) {
                ret = SaveAs();
            }
            else {
                ret = ProjectFile.Save(UserSettings.ProjectFileName);
            }
            return ret;
        }

        /// <summary>
        /// Starts the dialog in the folder and with the name of the current project file, if there
        /// is one. The &amp;&amp; keeps ProjectFile.Save from running unless the dialog is
        /// confirmed, so the result is true only if both succeed.
        /// </summary>
        internal static bool SaveAs() {
            if (!IsNullOrEmpty(UserSettings.ProjectFileName)) {
                Program.MainForm.sfdProjects.InitialDirectory = Path.GetDirectoryName(UserSettings.ProjectFileName);
                Program.MainForm.sfdProjects.FileName = Path.GetFileName(UserSettings.ProjectFileName);
            }
            return ((Program.MainForm.sfdProjects.ShowDialog(Program.MainForm) == DialogResult.OK) && ProjectFile.Save(Program.MainForm.sfdProjects.FileName));
        }

        /// <summary>
        /// Each converter may read its input when constructed, so errors while reading as well as
        /// writing land in the catch and go to ErrBox. A FileType that matches no case (compared
        /// case-sensitively) leaves success false, and then nothing is written, logged or shown.
        /// </summary>
        internal static void Convert(Project project) {
            try {
                bool success = false;
                switch (project.FileType) {
                    case "ASC":
                        var asc = new ASC(project);
                        success = asc.Save();
                        break;

                    case "BSON":
                        var bson = new BSON(project);
                        success = bson.Save();
                        break;

                    case "CSV":
                        var csv = new CSV(project);
                        success = csv.Save();
                        break;

                    case "DBF":
                        var dbf = new DBF(project);
                        success = dbf.Save();
                        break;

                    case "DIF":
                        var dif = new DIF(project);
                        success = dif.Save();
                        break;

                    case "HTML":
                        var html = new HTML(project);
                        success = html.Save();
                        break;

                    case "JSON":
                        var json = new JSON(project);
                        success = json.Save();
                        break;

                    case "LaTeX":
                        var latex = new LaTeX(project);
                        success = latex.Save();
                        break;

                    case "ODS":
                        var ods = new ODS(project);
                        success = ods.Save();
                        break;

                    case "PDB":
                        var pdb = new PDB(project);
                        success = pdb.Save();
                        break;

                    case "PDF":
                        var pdf = new PDF(project);
                        success = pdf.Save();
                        break;

                    case "RTF":
                        var rtf = new RTF(project);
                        success = rtf.Save();
                        break;

                    case "SQL":
                        var sql = new SQL(project);
                        success = sql.Save();
                        break;

                    case "SYLK":
                        var sylk = new SYLK(project);
                        success = sylk.Save();
                        break;

                    case "XLS":
                        var xls = new XLS(project);
                        success = xls.Save();
                        break;

                    case "XLSX":
                        var xlsx = new XLSX(project);
                        success = xlsx.Save();
                        break;

                    case "XML":
                        var xml = new XML(project);
                        success = xml.Save();
                        break;

                    case "XMLS":
                        var xmls = new XMLS(project);
                        success = xmls.Save();
                        break;

                    case "YAML":
                        var yaml = new YAML(project);
                        success = yaml.Save();
                        break;
                }
                // Only the success sentence is logged. The question is appended to the same
                // builder afterwards and appears only in the dialog.
                if (success) {
                    var sb = new StringBuilder();
                    sb.AppendFormat("Die Datei '{0}' wurde erfolgreich erzeugt.", project.OutputFile);
                    WriteLog(sb.ToString(), false);
                    if (Program.RunGUI) {
                        string progId = null;
                        // Offers to open the file only when its extension has an associated
                        // program. Process.Start with a file path opens the file with that
                        // program.
                        if (AssociatedProgram.GetAssociatedProgram(Path.GetExtension(project.OutputFile), ref progId)) {
                            sb.AppendLine();
                            sb.AppendLine();
                            sb.Append("Soll die Datei gestartet werden?");
                            if (MessageBox.Show(Program.MainForm, sb.ToString(), Program.MainForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                                Process.Start(project.OutputFile);
                            }
                        }
                        else {
                            MessageBox.Show(Program.MainForm, sb.ToString(), Program.MainForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception ex) {
                ErrBox(ex.Message);
            }
        }

        internal static void SetMenu() {
            // Passes the menu state: whether there are unsaved changes, whether a project row has
            // focus, and whether any project exists.
            Program.MainForm.menMenu.SetMenuItems(Program.Projects.Modified, (Program.MainForm.lsvProjects.FocusedItem != null), Program.Projects.Count != 0);
        }

        /// <summary>
        /// Builds a regex that matches one separator character; without separators, the class [*]
        /// matches only a literal asterisk. With a text mark, the lookahead accepts a separator
        /// only if an even number of marks follows it to the end of the line, that is, outside
        /// quoted text. For separator "," and mark '"' in a,"b,c",d, the first and last commas
        /// match and the one inside the quotes does not.
        /// </summary>
        internal static string GetPattern(string separators, string textDistinctiveMark) {
            var sb = new StringBuilder();
            if (string.IsNullOrEmpty(separators)) {
                sb.Append(@"[*]");
            }
            else {
                sb.AppendFormat(@"[{0}]", separators);
                if (!string.IsNullOrEmpty(textDistinctiveMark)) {
                    // The mark is written after a backslash, so a punctuation mark such as a quote
                    // is taken literally, both inside and outside the character classes.
                    sb.AppendFormat(@"(?=(?:[^\{0}]*\{0}[^\{0}]*\{0})*(?![^\{0}]*\{0}))", textDistinctiveMark);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// With the flag set, empty fields are dropped. This merges runs of separators and also
        /// removes leading and trailing empties, so ["a","","b",""] becomes ["a","b"]. Otherwise
        /// the same array is returned.
        /// </summary>
        internal static string[] PrepareVar(string[] fields, bool umpteenSeparatorAsOne, string textDistinctiveMark) {
            if (umpteenSeparatorAsOne) {
                string[] ret = new string[fields.Length];
                int pos = 0;
                for (int i = 0; i < fields.Length; i++) {
                    if (fields[i] != "") {
                        ret[pos] = fields[i];
                        pos++;
                    }
                }
                Array.Resize(ref ret, pos);
                return ret;
            }
            else {
                return fields;
            }
        }

        /// <summary>
        /// For lines lowIndex to highIndex, clipped to the array end, finds the widest
        /// tab-separated cell per column (at least 1) and returns width times that plus 2 for each
        /// column. These are per-column sizes, not running positions: for "ab\tc" and "abcd\t" with
        /// width 5, the result is [22, 7]. If lowIndex is past the last line, the array is empty.
        /// </summary>
        internal static float[] GetTabPosList(string[] lines, int lowIndex, int highIndex, float width) {
            var tabPosList = new List<float>();
            if (lines.Length > lowIndex) {
                int len = 0;
                var listCount = new List<int>();
                for (int i = lowIndex; (i <= highIndex) && (i < lines.Length); i++) {
                    string[] items = lines[i].Split(new char[] { '\t' });
                    int j = 0;
                    while (j < items.Length) {
                        len = Math.Max(1, items[j].Length);
                        if (j >= listCount.Count) {
                            listCount.Add(len);
                        }
                        else if (len > listCount[j]) {
                            listCount[j] = len;
                        }
                        j++;
                    }
                }
                int k = 0;
                while (k < listCount.Count) {
                    tabPosList.Add((width * listCount[k]) + 2f);
                    k++;
                }
            }
            return tabPosList.ToArray();
        }

        /// <summary>
        /// Unlike string.IsNullOrEmpty, this also treats text made only of blanks as empty.
        /// </summary>
        internal static bool IsNullOrEmpty(string value) {
            if (value != null) {
                value = value.Trim();
            }
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Keeps the recent-files list newest first, with at most 10 names compared
        /// case-sensitively. An existing file moves to the front, becomes the current project file,
        /// and the method returns true. A missing file always returns false. If that file is in the
        /// list, the user is asked, and only on Yes is it removed.
        /// </summary>
        internal static bool SetLastFile(string fileName) {
            var list = new List<string>();
            if (Program.MainForm.menMenu.LastFiles != null) {
                list.AddRange(Program.MainForm.menMenu.LastFiles);
            }
            if (File.Exists(fileName)) {
                if (list.Contains(fileName)) {
                    list.Remove(fileName);
                }
                list.Insert(0, fileName);
                if (list.Count > 10) {
                    list.RemoveAt(list.Count - 1);
                }
            }
            else {
                if (!list.Contains(fileName)) {
                    return false;
                }
                if (MessageBox.Show(Program.MainForm, Resources.NoLastFiles, "Kein Verweis", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) {
                    return false;
                }
                list.Remove(fileName);
                Program.MainForm.menMenu.LastFiles = list.ToArray();
                return false;
            }
            Program.MainForm.menMenu.LastFiles = list.ToArray();
            UserSettings.ProjectFileName = fileName;
            return true;
        }
    }
}
