using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Seite 1 des Import-Assistenten: Dateityp, Startzeile, Kopfzeilen, Dateiursprung und leere Zeilen.
    /// </summary>
    public class Convert1 : UserControl
    {
        /// <summary>
        /// These delegates share the EventHandler signature. Each event below is raised with this
        /// page as sender, not with the inner control that changed.
        /// </summary>
        public delegate void StartLineChangedEventHandler(object sender, EventArgs e);
        public delegate void FileOriginChangedEventHandler(object sender, EventArgs e);
        public delegate void PassEmptyLinesChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Tritt ein, wenn die Startzeile geändert wird.
        /// </summary>
        public event StartLineChangedEventHandler StartLineChanged;
        /// <summary>
        /// Tritt ein, wenn der Dateiursprung geändert wird.
        /// </summary>
        public event FileOriginChangedEventHandler FileOriginChanged;
        /// <summary>
        /// Tritt ein, wenn das Überspringen leerer Zeilen geändert wird.
        /// </summary>
        public event PassEmptyLinesChangedEventHandler PassEmptyLinesChanged;

        public Convert1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true: feste Breite, false: getrennt.
        /// </summary>
        public bool IsOriginFileTypeFixed
        {
            get
            {
                // Only radFixed is read, so any state other than fixed width counts as delimited.
                return radFixed.Checked;
            }
            set
            {
                // Both buttons are set so that passing false really checks radDelimited.
                // Unchecking radFixed alone would leave neither button selected.
                radFixed.Checked = value;
                radDelimited.Checked = !value;
            }
        }

        /// <summary>
        /// Die erste Zeile, die importiert wird (1-basiert).
        /// </summary>
        public int StartWithLine
        {
            get
            {
                // The designer limits the control to 1..1000 with no decimal places, so the cast
                // loses nothing. Assigning a value outside that range throws
                // ArgumentOutOfRangeException.
                return (int)nudStartLine.Value;
            }
            set
            {
                nudStartLine.Value = value;
            }
        }

        public int HeaderLines
        {
            get
            {
                return (int)nudHeaderLines.Value;
            }
            set
            {
                // The designer sets no range here, so the NumericUpDown defaults of 0..100 apply
                // and larger values throw.
                nudHeaderLines.Value = value;
            }
        }

        public FileOrigin FileOrigin
        {
            get
            {
                // The enum values must follow the item order in the list, from 0 for Windows
                // (ANSI) to 4 for EBCDIC. Reordering the items changes the meaning of every stored
                // value.
                return (FileOrigin)cmbFileOrigin.SelectedIndex;
            }
            set
            {
                cmbFileOrigin.SelectedIndex = (int)value;
            }
        }

        public bool PassEmptyLines
        {
            get
            {
                return ckbPassEmptyLines.Checked;
            }
            set
            {
                ckbPassEmptyLines.Checked = value;
            }
        }

        /// <summary>
        /// This also fires when the StartWithLine setter changes the value, not only on user input.
        /// </summary>
        private void nudStartLine_ValueChanged(object sender, EventArgs e)
        {
            if (StartLineChanged != null)
            {
                StartLineChanged(this, e);
            }
        }

        private void cmbFileOrigin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FileOriginChanged != null)
            {
                FileOriginChanged(this, e);
            }
        }

        private void ckbPassEmptyLines_CheckedChanged(object sender, EventArgs e)
        {
            if (PassEmptyLinesChanged != null)
            {
                PassEmptyLinesChanged(this, e);
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPreview = new System.Windows.Forms.Label();
            this.panTop = new System.Windows.Forms.Panel();
            this.ckbPassEmptyLines = new System.Windows.Forms.CheckBox();
            this.cmbFileOrigin = new global::Visual_Text_Converter.BComboBox();
            this.lblFileOrigin = new System.Windows.Forms.Label();
            this.nudHeaderLines = new System.Windows.Forms.NumericUpDown();
            this.lblHeaderLines = new System.Windows.Forms.Label();
            this.nudStartLine = new System.Windows.Forms.NumericUpDown();
            this.lblStartLine = new System.Windows.Forms.Label();
            this.brgFileType = new System.Windows.Forms.GroupBox();
            this.radFixed = new System.Windows.Forms.RadioButton();
            this.radDelimited = new System.Windows.Forms.RadioButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.hlpConvert1 = new System.Windows.Forms.HelpProvider();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaderLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartLine)).BeginInit();
            this.brgFileType.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new System.Drawing.Point(12, 186);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(52, 13);
            this.lblPreview.TabIndex = 1;
            this.lblPreview.Text = "Vorschau";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.ckbPassEmptyLines);
            this.panTop.Controls.Add(this.cmbFileOrigin);
            this.panTop.Controls.Add(this.lblFileOrigin);
            this.panTop.Controls.Add(this.nudHeaderLines);
            this.panTop.Controls.Add(this.lblHeaderLines);
            this.panTop.Controls.Add(this.nudStartLine);
            this.panTop.Controls.Add(this.lblStartLine);
            this.panTop.Controls.Add(this.brgFileType);
            this.panTop.Controls.Add(this.lblInfo);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Padding = new System.Windows.Forms.Padding(9, 9, 9, 0);
            this.panTop.Size = new System.Drawing.Size(507, 183);
            this.panTop.TabIndex = 0;
            // 
            // ckbPassEmptyLines
            // 
            this.ckbPassEmptyLines.AutoSize = true;
            this.hlpConvert1.SetHelpString(this.ckbPassEmptyLines, "Wählen Sie diesen Schalter um leere Zeilen der Datei nicht zu importieren.");
            this.ckbPassEmptyLines.Location = new System.Drawing.Point(290, 153);
            this.ckbPassEmptyLines.Name = "ckbPassEmptyLines";
            this.hlpConvert1.SetShowHelp(this.ckbPassEmptyLines, true);
            this.ckbPassEmptyLines.Size = new System.Drawing.Size(149, 17);
            this.ckbPassEmptyLines.TabIndex = 8;
            this.ckbPassEmptyLines.Text = "&Leere Zeilen überspringen";
            this.ckbPassEmptyLines.UseVisualStyleBackColor = true;
            this.ckbPassEmptyLines.CheckedChanged += new System.EventHandler(this.ckbPassEmptyLines_CheckedChanged);
            // 
            // cmbFileOrigin
            // 
            this.cmbFileOrigin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileOrigin.FormattingEnabled = true;
            this.hlpConvert1.SetHelpString(this.cmbFileOrigin, "Wählen Sie in dieser Liste den Zeichensatz, in dem die Datei geschrieben wurde.");
            this.cmbFileOrigin.Items.AddRange(new object[] {
            "Windows (ANSI)",
            "MS-DOS (OEM)",
            "ASCII",
            "Unicode",
            "EBCDIC"});
            this.cmbFileOrigin.Location = new System.Drawing.Point(375, 124);
            this.cmbFileOrigin.Name = "cmbFileOrigin";
            this.cmbFileOrigin.SelectedIndex = 0;
            this.hlpConvert1.SetShowHelp(this.cmbFileOrigin, true);
            this.cmbFileOrigin.Size = new System.Drawing.Size(120, 21);
            this.cmbFileOrigin.TabIndex = 7;
            this.cmbFileOrigin.SelectedIndexChanged += new System.EventHandler(this.cmbFileOrigin_SelectedIndexChanged);
            // 
            // lblFileOrigin
            // 
            this.lblFileOrigin.AutoSize = true;
            this.lblFileOrigin.Location = new System.Drawing.Point(287, 127);
            this.lblFileOrigin.Name = "lblFileOrigin";
            this.lblFileOrigin.Size = new System.Drawing.Size(73, 13);
            this.lblFileOrigin.TabIndex = 6;
            this.lblFileOrigin.Text = "Date&iursprung:";
            // 
            // nudHeaderLines
            // 
            this.hlpConvert1.SetHelpString(this.nudHeaderLines, "Tragen Sie in diesem Feld die Anzahl der Überschriftszeilen ein.");
            this.nudHeaderLines.Location = new System.Drawing.Point(160, 151);
            this.nudHeaderLines.Name = "nudHeaderLines";
            this.hlpConvert1.SetShowHelp(this.nudHeaderLines, true);
            this.nudHeaderLines.Size = new System.Drawing.Size(60, 20);
            this.nudHeaderLines.TabIndex = 5;
            // 
            // lblHeaderLines
            // 
            this.lblHeaderLines.AutoSize = true;
            this.lblHeaderLines.Location = new System.Drawing.Point(12, 153);
            this.lblHeaderLines.Name = "lblHeaderLines";
            this.lblHeaderLines.Size = new System.Drawing.Size(97, 13);
            this.lblHeaderLines.TabIndex = 4;
            this.lblHeaderLines.Text = "Ü&berschriftszeilen:";
            // 
            // nudStartLine
            // 
            this.hlpConvert1.SetHelpString(this.nudStartLine, "Tragen Sie in diesem Feld die Zeile ein, mit welcher der Import beginnen soll.");
            this.nudStartLine.Location = new System.Drawing.Point(160, 125);
            this.nudStartLine.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudStartLine.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartLine.Name = "nudStartLine";
            this.hlpConvert1.SetShowHelp(this.nudStartLine, true);
            this.nudStartLine.Size = new System.Drawing.Size(60, 20);
            this.nudStartLine.TabIndex = 3;
            this.nudStartLine.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartLine.ValueChanged += new System.EventHandler(this.nudStartLine_ValueChanged);
            // 
            // lblStartLine
            // 
            this.lblStartLine.AutoSize = true;
            this.lblStartLine.Location = new System.Drawing.Point(12, 127);
            this.lblStartLine.Name = "lblStartLine";
            this.lblStartLine.Size = new System.Drawing.Size(126, 13);
            this.lblStartLine.TabIndex = 2;
            this.lblStartLine.Text = "Import beginnen in &Zeile:";
            // 
            // brgFileType
            // 
            this.brgFileType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brgFileType.Controls.Add(this.radFixed);
            this.brgFileType.Controls.Add(this.radDelimited);
            this.brgFileType.Location = new System.Drawing.Point(15, 43);
            this.brgFileType.Name = "brgFileType";
            this.brgFileType.Padding = new System.Windows.Forms.Padding(9);
            this.brgFileType.Size = new System.Drawing.Size(480, 72);
            this.brgFileType.TabIndex = 1;
            this.brgFileType.TabStop = false;
            this.brgFileType.Text = "Ursprünglicher Datentyp";
            // 
            // radFixed
            // 
            this.radFixed.AutoSize = true;
            this.hlpConvert1.SetHelpString(this.radFixed, "Wählen Sie diesen Schalter, wenn die Felder in Spalten fester Breite ausgerichtet sind.");
            this.radFixed.Location = new System.Drawing.Point(12, 45);
            this.radFixed.Name = "radFixed";
            this.hlpConvert1.SetShowHelp(this.radFixed, true);
            this.radFixed.Size = new System.Drawing.Size(380, 17);
            this.radFixed.TabIndex = 1;
            this.radFixed.Text = "&Feste Breite - Felder sind in Spalten mit fester Breite ausgerichtet";
            this.radFixed.UseVisualStyleBackColor = true;
            // 
            // radDelimited
            // 
            this.radDelimited.AutoSize = true;
            this.radDelimited.Checked = true;
            this.hlpConvert1.SetHelpString(this.radDelimited, "Wählen Sie diesen Schalter, wenn die Felder durch Zeichen wie Semikolon oder Tabulator getrennt sind.");
            this.radDelimited.Location = new System.Drawing.Point(12, 22);
            this.radDelimited.Name = "radDelimited";
            this.hlpConvert1.SetShowHelp(this.radDelimited, true);
            this.radDelimited.Size = new System.Drawing.Size(380, 17);
            this.radDelimited.TabIndex = 0;
            this.radDelimited.TabStop = true;
            this.radDelimited.Text = "&Getrennt - Zeichen wie Semikolon oder Tabulator trennen die Felder";
            this.radDelimited.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(483, 31);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Wählen Sie den Dateityp, der Ihre Daten am besten beschreibt, und legen Sie fest, " +
    "ab welcher Zeile und mit welchem Zeichensatz die Daten gelesen werden.";
            // 
            // ctlConvert1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.panTop);
            this.Name = "ctlConvert1";
            this.Size = new System.Drawing.Size(507, 199);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaderLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartLine)).EndInit();
            this.brgFileType.ResumeLayout(false);
            this.brgFileType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Label lblPreview;
        private Panel panTop;
        private Label lblInfo;
        private GroupBox brgFileType;
        private RadioButton radDelimited;
        private RadioButton radFixed;
        private Label lblStartLine;
        private NumericUpDown nudStartLine;
        private Label lblHeaderLines;
        private NumericUpDown nudHeaderLines;
        private Label lblFileOrigin;
        private BComboBox cmbFileOrigin;
        private CheckBox ckbPassEmptyLines;
        private HelpProvider hlpConvert1;
    }
}
