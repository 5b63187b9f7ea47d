/*
 * Shows the general options page: it loads the preferred file type and two startup flags from
 * UserSettings into its controls, reports whether they differ from the stored values, and writes
 * them back in UpdateParam. Every control change runs Item_Changed, which recomputes IsModified
 * and raises ItemChanged with the result.
 */
using System;
using System.Windows.Forms;


namespace Visual_Text_Converter
{
    public partial class OptionsGeneral : OptionsBase, IOptions
    {
        #region Events

        public event EventItemChangedHandler ItemChanged;

        #endregion

        #region IOptions Member

        public bool IsModified
        {
            get
            {
                // Stops at the first difference; with no combo selection the file type never
                // counts as changed.
                if (cmbGeneralPrefers.SelectedItem != null && ((BFileType)cmbGeneralPrefers.SelectedItem).Kind != UserSettings.GeneralPrefersFileType)
                    return true;
                if (ckbGeneralSaveWinRect.Checked != UserSettings.GeneralSaveWinRect)
                    return true;
                if (ckbGeneralStartLastDB.Checked != UserSettings.GeneralStartLastDB)
                    return true;
                return false;
            }
        }
        #endregion

        #region Konstruktor

        public OptionsGeneral()
        {
            InitializeComponent();
            if (Program.FileTypes != null)
            {
                cmbGeneralPrefers.Items.AddRange(Program.FileTypes.ToArray()); 
            }
            // Selects the first entry whose Kind equals the stored type; if none matches, nothing
            // is selected.
            for (int i = 0; i < cmbGeneralPrefers.Items.Count; i++)
                if (((BFileType)cmbGeneralPrefers.Items[i]).Kind == UserSettings.GeneralPrefersFileType)
                {
                    cmbGeneralPrefers.SelectedIndex = i; 
                    break;
                }
            // Setting these raises CheckedChanged, but ItemChanged cannot have subscribers while
            // the constructor runs, so nothing is reported.
            ckbGeneralSaveWinRect.Checked = UserSettings.GeneralSaveWinRect;
            ckbGeneralStartLastDB.Checked = UserSettings.GeneralStartLastDB;
        }

        #endregion

        #region Events


        private void cmbGeneralPrefers_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index -1 has no item to paint, so only the background is drawn.
            if (e.Index == -1)
                return;
            var item = (BFileType)cmbGeneralPrefers.Items[e.Index];
            System.Drawing.Rectangle r = e.Bounds;
            var b = new System.Drawing.SolidBrush(e.ForeColor);
            e.Graphics.DrawImage(item.Symbol, 2, r.Top, r.Height, r.Height);
            // Text columns are offsets from the row bounds: with bounds starting at X = 0, Kind
            // starts at 24 and the ToString text at 74, both vertically centred.
            r.X += 24;
            using (System.Drawing.StringFormat sf = new System.Drawing.StringFormat())
            {
                sf.LineAlignment = System.Drawing.StringAlignment.Center;
                e.Graphics.DrawString(item.Kind, e.Font, b, r, sf);
                r.X += 50;
                e.Graphics.DrawString(item.ToString(), e.Font, b, r, sf);
            }
            b.Dispose();
        }

        private void Item_Changed(object sender, EventArgs e)
        {
            if (ItemChanged != null)
                ItemChanged(this, new EventItemChangedArgs(IsModified));
        }

        #endregion

        #region Methoden

        public void UpdateParam()
        {
            // Only differing values are written; a missing selection keeps the stored file type.
            if (cmbGeneralPrefers.SelectedItem != null && ((BFileType)cmbGeneralPrefers.SelectedItem).Kind != UserSettings.GeneralPrefersFileType)
                UserSettings.GeneralPrefersFileType = ((BFileType)cmbGeneralPrefers.SelectedItem).Kind;
            if (ckbGeneralSaveWinRect.Checked != UserSettings.GeneralSaveWinRect)
                UserSettings.GeneralSaveWinRect = ckbGeneralSaveWinRect.Checked;
            if (ckbGeneralStartLastDB.Checked != UserSettings.GeneralStartLastDB)
                UserSettings.GeneralStartLastDB = ckbGeneralStartLastDB.Checked;
        }
        #endregion
    }
}
