/*
 * Lets the user edit one Project: the constructor copies the project's values into the controls,
 * the browse and wizard buttons change only those controls or _convertParameter, and btnOK_Click
 * writes everything back. Leaving the dialog any way other than OK skips btnOK_Click, so the
 * project stays unchanged. The Convert button is enabled only while the input path names an
 * existing file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Dialog zum Anlegen und Bearbeiten eines Projekts; OK schreibt die Eingaben in das Projekt.
    /// </summary>
    public partial class ProjectDialog : Form
    {
        /// <summary>
        /// The project being edited; only btnOK_Click writes to it.
        /// </summary>
        private Project _project;

        /// <summary>
        /// Die Beschreibung der Eingabedatei; der Assistent bearbeitet eine Kopie, OK übernimmt sie.
        /// </summary>
        private ConvertParameter _convertParameter;

        public ProjectDialog(Project project)
        {
            InitializeComponent();
            _project = project;
            // Only a wizard closed with OK replaces this value.
            _convertParameter = project.ConvertParameter;

            // With Program.FileTypes null the list stays empty, nothing gets selected and
            // btnOK_Click keeps the project's file type.
            if (Program.FileTypes != null)
                cmbFileType.Items.AddRange(Program.FileTypes.ToArray());
            // Selects the entry whose Kind equals the project's file type; with several matches
            // the last one wins.
            for (int i = 0; i < cmbFileType.Items.Count; i++)
                if (((BFileType)cmbFileType.Items[i]).Kind == project.FileType)
                    cmbFileType.SelectedIndex = i;

            txtName.Text = project.Name;
            // A changed text raises TextChanged, which sets the Convert button for the stored
            // input file.
            txtInputFile.Text = project.InputFile;
            txtOutputFile.Text = project.OutputFile;
            ckbActivated.Checked = project.Activated;
            txtDescription.Text = project.Description;
        }

        /// <summary>
        /// Draws Symbol as a square of item height at x = 2, then Kind from 24 pixels and the
        /// ToString text from 74 pixels right of the bounds' left edge, both centered vertically;
        /// index -1 gets only the background.
        /// </summary>
        private void cmbFileType_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index == -1)
                return;
            var item = (BFileType)cmbFileType.Items[e.Index];
            System.Drawing.Rectangle r = e.Bounds;
            var b = new System.Drawing.SolidBrush(e.ForeColor);
            e.Graphics.DrawImage(item.Symbol, 2, r.Top, r.Height, r.Height);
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

        private void txtInputFile_TextChanged(object sender, EventArgs e)
        {
            btnConvert.Enabled = File.Exists(txtInputFile.Text);
        }

        private void btnInputFile_Click(object sender, EventArgs e)
        {
            // The field changes only when the user confirms, which also updates the Convert button
            // through TextChanged.
            ofdInputFile.FileName = txtInputFile.Text;
            if (ofdInputFile.ShowDialog(this) == DialogResult.OK)
                txtInputFile.Text = ofdInputFile.FileName;
        }

        private void btnOutputFile_Click(object sender, EventArgs e)
        {
            var fileType = (BFileType)cmbFileType.SelectedItem;
            if (fileType != null)
            {
                // E.g. Extensions xls and xlsx give "*.xls;*.xlsx" with xls as default extension;
                // the type needs at least one extension, and without a selection the filter of an
                // earlier call stays.
                string extensions = "*." + string.Join(";*.", fileType.Extensions);
                sfdOutputFile.Filter = string.Format("{0} ({1})|{1}|Alle Dateien (*.*)|*.*", fileType.Filter, extensions);
                sfdOutputFile.DefaultExt = fileType.Extensions[0];
            }
            sfdOutputFile.FileName = txtOutputFile.Text;
            if (sfdOutputFile.ShowDialog(this) == DialogResult.OK)
                txtOutputFile.Text = sfdOutputFile.FileName;
        }

        /// <summary>
        /// Öffnet den Import-Assistenten mit einer Kopie der Beschreibung; Ende übernimmt sie, Abbrechen verwirft sie.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            // The XmlSerializer round trip gives the wizard an independent copy, so a cancelled
            // wizard leaves _convertParameter untouched.
            var serializer = new XmlSerializer(typeof(ConvertParameter));
            var stream = new MemoryStream();
            serializer.Serialize(stream, _convertParameter);
            stream.Position = 0;
            var cp = (ConvertParameter)serializer.Deserialize(stream);

            using (var dialog = new ConvertDialog(cp, txtInputFile.Text))
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _convertParameter = cp;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _project.Name = txtName.Text;
            _project.InputFile = txtInputFile.Text;
            _project.OutputFile = txtOutputFile.Text;
            if (cmbFileType.SelectedItem != null)
                _project.FileType = ((BFileType)cmbFileType.SelectedItem).Kind;
            _project.Activated = ckbActivated.Checked;
            _project.Description = txtDescription.Text;
            _project.ConvertParameter = _convertParameter;
        }
    }
}
