/*
 * Main window that lists the loaded projects and routes every menu command. On load it fills the
 * icon list from the file types and restores column widths, window bounds and recent files, and it
 * can also reload the last project file. On closing it writes those settings back, but only once
 * FN.SaveFirst agrees. All menu clicks arrive in one switch, which pairs each change to
 * Program.Projects with the matching list-view change and then calls FN.SetMenu. The check boxes
 * mirror each project's Activated flag, and FN.IsListViewSetChecked marks changes the code makes
 * itself.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using BInfo;
using System.Text;
using Visual_Text_Converter.Properties;

namespace Visual_Text_Converter
{
    public partial class VisualTextConverterForm : Form
    {
        public VisualTextConverterForm()
        {
            InitializeComponent();
        }

        private void frmVisualTextConverter_Load( object sender, EventArgs e )
        {
          #region Laden der Icons für die Listanansicht
            // Images are keyed by each file type's Kind, so a list item shows an icon only when
            // its ImageKey, set to project.FileType, equals one of these keys.
            ImageList il = new ImageList();

            foreach( BFileType fileType in Program.FileTypes.Items )
                il.Images.Add( fileType.Kind, fileType.Symbol );

            lsvProjects.SmallImageList = il;
          #endregion

          #region Wiederherstellung der letzten Spaltenbreiten
            // Saved widths are applied by position up to the shorter of the saved array and the
            // column count; a zero entry keeps the designer width, so a saved {200, 0} changes
            // only the first column.
            int[] columnWidths = UserSettings.ListProjectsColumns;
            for( int i = 0; (i < columnWidths.Length) && (i < lsvProjects.Columns.Count); ++i )
                if( columnWidths[i] != 0)
                    lsvProjects.Columns[i].Width = columnWidths[i];
          #endregion

          #region Wiederherstellung der letzten Fensterposition
            if( UserSettings.GeneralSaveWinRect && !UserSettings.GeneralWinRect.IsEmpty )
            {
                Rectangle bounds = UserSettings.GeneralWinRect;
                
                if( !bounds.IsEmpty )
                {
                    // The saved rectangle is clamped to the primary screen: a negative X or Y
                    // becomes 0, and a width or height reaching past the screen edge is cut back,
                    // e.g. X=1500 and Width=600 on a 1920-pixel-wide screen give Width=420.
                    if( bounds.X < 0 )
                        bounds.X = 0;
                   
                    if( bounds.Y < 0 )
                        bounds.Y = 0;

                    if( (bounds.X + bounds.Width) > Screen.PrimaryScreen.Bounds.Width )
                        bounds.Width = (Screen.PrimaryScreen.Bounds.Width - bounds.X);

                    if( (bounds.Y + bounds.Height) > Screen.PrimaryScreen.Bounds.Height )
                        bounds.Height = (Screen.PrimaryScreen.Bounds.Height - bounds.Y);

                    Bounds = bounds;
                }
            }
          #endregion

          #region last files
           { // Letzten Dokumente
               if( UserSettings.LastDocuments != null && UserSettings.LastDocuments.Count > 0 )
               {
                   // Duplicates are dropped and the first occurrence keeps its place, so the
                   // recent-files menu lists each path once, in saved order.
                   List<string> files = new List<string>();
                   foreach( string item in UserSettings.LastDocuments )
                       if( !files.Contains( item ) )
                           files.Add( item );

                   menMenu.LastFiles = files.ToArray();
               }
               // Wiederherstellung des zuletzt geladenen Projects
               if( UserSettings.GeneralStartLastDB && File.Exists( UserSettings.ProjectFileName ) )
                   ProjectFile.Load( UserSettings.ProjectFileName );

               // The list and menu are rebuilt whether or not a project file was loaded, so the
               // window starts in line with Program.Projects.
               FN.ReloadProjects();
               FN.SetMenu();
           }
         #endregion
        }

        private void frmVisualTextConverter_FormClosing( object sender, FormClosingEventArgs e )
        {
          // When FN.SaveFirst returns false the close is cancelled and no settings are written;
          // otherwise column widths, bounds and recent files are stored, and UserSettings.Save
          // then persists them.
          if( FN.SaveFirst() )
          {
          // Speichern der UserSettings
           { 
            // Speichern der ListViewenSpaltenbreite
                List<int> columnWidths = new List<int>();
                for( int i = 0; i < lsvProjects.Columns.Count; ++i )
                    columnWidths.Add( lsvProjects.Columns[i].Width );

                UserSettings.ListProjectsColumns = columnWidths.ToArray();
 
            // Speichern der Fensterposition?
              if( UserSettings.GeneralSaveWinRect )
                  UserSettings.GeneralWinRect = Bounds;

            // Speichern der letzten Dokumente
              { 
                  // The stored list is replaced rather than merged; if the menu has no recent
                  // files, it stays empty.
                  UserSettings.LastDocuments.Clear();
                  string[] files = menMenu.LastFiles;
                  if( files != null && files.Length > 0 )
                    UserSettings.LastDocuments.AddRange( files );
              }
              UserSettings.Save();
          } // of scope
          }
          else
            e.Cancel = true;
        }

        private void menMenu_MenuItemClick( object sender, MenuItemClickEventArgs e )
        {
            switch( e.MenuType )
            {
              // Datei neu
                case MenuItemType.FileNew:
                    // Projects and the remembered file name are cleared only when FN.SaveFirst
                    // returns true.
                    if( FN.SaveFirst() )
                    {
                        Program.Projects.Clear();
                        UserSettings.ProjectFileName = null;
                        FN.ReloadProjects();
                        FN.SetMenu();
                    }
                    break;
              // Datei öffnen
                case MenuItemType.FileOpen:
                  // When a project file is set, the open dialog starts in that file's folder with
                  // its name preselected.
                  if( !FN.IsNullOrEmpty( UserSettings.ProjectFileName ) )
                  {
                      ofdProjects.InitialDirectory = Path.GetDirectoryName( UserSettings.ProjectFileName );
                      ofdProjects.FileName = Path.GetFileName( UserSettings.ProjectFileName );
                  }

                    // The conditions short-circuit in order: cancelling the dialog skips the save
                    // prompt, and the file loads only when FN.SaveFirst and then FN.SetLastFile
                    // both return true.
                    if(
                        (ofdProjects.ShowDialog( this ) == DialogResult.OK) && 
                        FN.SaveFirst() &&
                        FN.SetLastFile( ofdProjects.FileName )
                     )
                    {
                        ProjectFile.Load( ofdProjects.FileName );
                        FN.ReloadProjects();
                        FN.SetMenu();
                    }
                    break;
              // Datei Speichern
                case MenuItemType.FileSave:
                    FN.Save();
                    FN.SetMenu();
                    break;
              // Datei speichern unter
                case MenuItemType.FileSaveAs:
                    FN.SaveAs();
                    FN.SetMenu();
                    break;

                // e.Tag holds the chosen recent-file path, and the same save-first and SetLastFile
                // checks used for opening decide whether it loads.
                case MenuItemType.FileLastFiles:
                    if( FN.SaveFirst() && FN.SetLastFile( (string)e.Tag ) )
                    {
                        ProjectFile.Load( (string)e.Tag );
                        FN.ReloadProjects();
                        FN.SetMenu();
                    }
                    break;
              // Datei schließen
                case MenuItemType.FileClose:
                    Close();
                    break;
              // Projekt neu
                case MenuItemType.HomeProjectNew:
                {
                    // The new project joins Program.Projects and the list only when the dialog
                    // returns OK; on cancel it is dropped.
                    Project project = new Project();
                    using( ProjectDialog pd = new ProjectDialog( project ) )
                        if( pd.ShowDialog( this ) == DialogResult.OK )
                        {
                            Program.Projects.Add( project );
                            FN.AddProject( project );
                            FN.SetMenu();
                        }
                }
                break;
              // Projekt editieren
                case MenuItemType.HomeProjectEdit:
                {
                    // The focused item is the one edited, and its Tag must carry the Project; with
                    // no focused item or no project the command does nothing.
                    ListViewItem lvi = lsvProjects.FocusedItem;
                    if( lvi == null )
                        break;

                    Project project = (Project)lvi.Tag;
                    if( project == null )
                        break;

                    using( ProjectDialog pd = new ProjectDialog( project ) )
                        if( pd.ShowDialog( this ) == DialogResult.OK )
                        {
                            // The flag brackets this check change so lsvProjects_ItemCheck skips
                            // its mouse-position test, which could otherwise undo the change when
                            // the pointer is right of 24 pixels.
                            FN.IsListViewSetChecked = true;
                            lvi.Checked = project.Activated;
                            FN.IsListViewSetChecked = false;
                            // Every visible column is rewritten from the project in designer
                            // column order: Name, InputFile, OutputFile, FileType.
                            lvi.ImageKey   = project.FileType;
                            lvi.Text       = project.Name;
                            lvi.SubItems[1].Text = project.InputFile;
                            lvi.SubItems[2].Text = project.OutputFile;
                            lvi.SubItems[3].Text = project.FileType;
                            FN.SetMenu();
                        }
                }
                break;
              // Projekt löschen
                case MenuItemType.HomeProjectDelete:
                {
                    if( lsvProjects.FocusedItem == null )
                        break;

                    Project project = (Project)lsvProjects.FocusedItem.Tag;

                    // Button2 (No) is the default, so pressing Enter does not delete; on Yes the
                    // project leaves both Program.Projects and the list.
                    if( MessageBox.Show(
                        this,
                        String.Format( Resources.ProjectRealyDelete, project.Name ),
                        Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                    ) == DialogResult.Yes
                    )
                    {
                        Program.Projects.Remove( project );
                        lsvProjects.FocusedItem.Remove();
                        FN.SetMenu();
                    }
                }
                break;
              // Wandeln
                case MenuItemType.HomeConvert:
                {
                    // Only the focused project is passed to FN.Convert here, unlike the
                    // command-line path, which passes each activated project.
                    ListViewItem lvi = lsvProjects.FocusedItem;
                    if( lvi != null )
                        FN.Convert( (Project)lvi.Tag );
                }
                break;
              // Keine Wandlung, nur Vorschau
                case MenuItemType.HomePreview:
                {
                    ListViewItem lvi = lsvProjects.FocusedItem;
                    if( lvi != null )
                    {
                        PreviewDialog pd = new PreviewDialog( ((Project)lvi.Tag ) );
                        pd.ShowDialog( this );
                    }
                }
                break;
              // Protocol
                case MenuItemType.HomeProtocols:
                {
                    LogFileDialog lfd = new LogFileDialog();
                    lfd.ShowDialog( this );
                }
                break;
              // Batch
                case MenuItemType.HomeBatch:
                    // The batch file defaults to the program folder and to the project file's base
                    // name, e.g. a project file work.vtc suggests work.bat.
                    sfdCreateBatch.InitialDirectory = Application.StartupPath;
                    sfdCreateBatch.FileName = Path.GetFileNameWithoutExtension( UserSettings.ProjectFileName );
                    if( sfdCreateBatch.ShowDialog( this ) == DialogResult.OK )
                    {
                        StringBuilder sb = new StringBuilder();
                        // The header lines are REM comments; the final line calls this executable
                        // with the project file as its only argument, which Main handles as a
                        // conversion run without a window.
                        sb.AppendLine( "@ECHO OFF" );
                        sb.AppendLine( "REM Generated by:" );
                        sb.AppendFormat( "REM {0} V-{1}", Application.ProductName, Application.ProductVersion );
                        sb.AppendLine();
                        sb.AppendLine( "REM" );
                        sb.AppendFormat( "REM {0} by", BInfoMenuStrip.ApplicationCopyright );
                        sb.AppendLine();
                        sb.AppendLine( "REM Jane Example" );
                        sb.AppendLine( "REM Example Street 1" );
                        sb.AppendLine( "REM 12345 Example City" );
                        sb.AppendLine( "REM http://www.vendor.example" );
                        sb.AppendLine( "REM info@vendor.example" );
                        sb.AppendLine( "REM");
                        // Both paths are quoted so spaces survive, and each % is doubled so cmd
                        // does not read it as a variable; with no project file name an empty
                        // quoted argument is written, which Main ignores because no such file
                        // exists.
                        sb.AppendFormat( @"""{0}"" ""{1}""",
                            Application.ExecutablePath.Replace( "%", "%%" ),
                            (UserSettings.ProjectFileName ?? String.Empty).Replace( "%", "%%" ) );

                        // A write failure is shown in a message box instead of escaping the menu
                        // handler.
                        try
                        {
                            File.WriteAllText( sfdCreateBatch.FileName, sb.ToString() );
                        }
                        catch( Exception ex )
                        {
                            FN.ErrBox( ex.Message );
                        }
                    }
                    break;
              // Optionen       
                case MenuItemType.HomeOptions:
                {
                    OptionsDialog optionsDialog = new OptionsDialog();
                    optionsDialog.ShowDialog( this );
                    // The menu is refreshed whatever the options dialog returns.
                    FN.SetMenu();
                }
                break;
              // Anzeigen der Hilfe
                case MenuItemType.Help:
                    // The help file is looked up beside the executable with the extension swapped,
                    // e.g. Tool.exe gives Tool.chm in the same folder.
                    Help.ShowHelpIndex( Program.MainForm, Path.ChangeExtension( Application.ExecutablePath, ".chm" ) );
                    break;
            }
        }

        /// <summary>
        /// A check change made by the user is kept only when the pointer, in list client
        /// coordinates, is within 24 pixels of the left edge; otherwise NewValue is reset to
        /// CurrentValue, so clicking a row's text does not toggle its project.
        /// </summary>
        private void lsvProjects_ItemCheck( object sender , ItemCheckEventArgs e )
        {
            if( !FN.IsListViewSetChecked )
            {
                Point pos = lsvProjects.PointToClient( Control.MousePosition );
                if( pos.X > 24 )
                    e.NewValue = e.CurrentValue;
            }
        }

        /// <summary>
        /// Every check change, whether by the user or by code, is copied into the project's
        /// Activated flag, and the menu is refreshed.
        /// </summary>
        private void lsvProjects_ItemChecked( object sender , ItemCheckedEventArgs e )
        {
            if( e.Item != null )
            {
                Project project = (Project)e.Item.Tag;
                if( project != null )
                {
                    project.Activated = e.Item.Checked;
                    FN.SetMenu();
                }
            }
        }

        private void lsvProjects_SelectedIndexChanged( object sender, EventArgs e )
        {
            FN.SetMenu();
        }

        private void lsvProjects_DoubleClick( object sender, EventArgs e )
        {
            // The toggle passes through lsvProjects_ItemCheck without FN.IsListViewSetChecked set,
            // so the mouse-position rule applies to it; the edit dialog then opens through the
            // HomeProjectEdit menu path.
            if( lsvProjects.FocusedItem != null )
            {
                lsvProjects.FocusedItem.Checked = !lsvProjects.FocusedItem.Checked;
                menMenu_MenuItemClick( sender, new MenuItemClickEventArgs( null, MenuItemType.HomeProjectEdit, null ) );
            }
        }
    }
}
