/*
 * Starts the program in one of two modes and holds the shared objects the rest of the code reads.
 * With no arguments it builds the file-type and project lists, creates the main form and runs the
 * message loop. With a first argument naming an existing file, it loads that project file and
 * converts every activated project without opening a window.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Visual_Text_Converter
{
    static class Program
    {
        static private VisualTextConverterForm _mainForm;
        static public VisualTextConverterForm MainForm { get { return _mainForm; } }

        static private FileTypes _fileTypes;
        static public FileTypes FileTypes { get { return _fileTypes; } }

        static private Projects _projects;
        static public Projects Projects
        {
            get { return _projects; }
            set { _projects = value; }
        }

        static private bool _runGUI;
        /// <summary>
        /// true wenn das Hauptfenster angezeigt wird.
        /// </summary>
        static public bool RunGUI { get { return _runGUI; } }

        /// <summary>
        /// Windows Forms dialogs and controls need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        static void Main( string[] args )
        {
            if( args.Length == 0 )
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault( false );

                _fileTypes = new FileTypes();
                _projects = new Projects();

                _mainForm = new VisualTextConverterForm();
                _runGUI = true;
                Application.Run( MainForm );
            }
            else
            {
                // If the argument names no existing file, the program ends without converting or
                // showing any message.
                if( File.Exists( args[0] ) )
                {
                    // In this path no form and no FileTypes list are created, and RunGUI stays
                    // false.
                    _runGUI = false;
                    // Convert file
                    ProjectFile.Load( args[0] );

                    // This path does not create _projects itself, so the loop walks whatever
                    // ProjectFile.Load leaves in Program.Projects.
                    foreach( Project project in _projects.Items )
                        if( project.Activated )
                            FN.Convert( project  );
                }
            }
        }
    }
}
