/*
 * Options panel for dBASE export settings. The constructor loads the header kind, the
 * fixed-decimal flag and the decimal count from UserSettings into controls. Edits to these
 * controls go through Item_Changed, which raises ItemChanged carrying IsModified. UpdateParam
 * writes the values back to the settings. GetConvertObject packs the current control state into a
 * DBF.ConvertParameter.
 */
namespace Visual_Text_Converter
{
    using Toolbox;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Visual_Text_Converter.Properties;

    public class OptionsDBF : OptionsBase, IOptions, IOptionsConvert
    {
        //################### Ereignis-Handler für ItemChanged
        public event EventItemChangedHandler ItemChanged;

        //################### Files zum Import oder Export
        //dBASE Datenbankdateien
        private IContainer components;
        private BFileType bftDBF;
        /// <summary>
        /// The SelectedIndex of this radio group is cast to and from DBF.HeaderKind, so the radio
        /// order must match the enum's numeric order.
        /// </summary>
        private BRadioGroup brgHeaderType;
        private RadioButton radFromFirstLine;
        private RadioButton radFromABC;
        private Label lblDBF;
        private HelpProvider hlpDbf;
        private GroupBox brgMaxDecimal;
        private Label lblFixFloatingPoint;
        private CheckBox ckbUseFixedFloatingPoint;
        private BNumericUpDown nudFixFloatingPoint;
        private OptionsHeader usrHeader;

        public bool IsModified
        {
            get
            {
                // True as soon as any one of the three controls differs from its stored setting.
                return (brgHeaderType.SelectedIndex != Convert.ToInt32(UserSettings.DbfHeaderKind) ||
                    ckbUseFixedFloatingPoint.Checked != UserSettings.DbfFixFloatingPoint ||
                    nudFixFloatingPoint.Value != UserSettings.DbfFloatingPoint);
            }
        }

        public OptionsDBF()
        {
            //Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();

            // The designer has already set the defaults (index 0, value 4) and wired the handlers,
            // so these assignments may raise Item_Changed.
            brgHeaderType.SelectedIndex = Convert.ToInt32(UserSettings.DbfHeaderKind);
            ckbUseFixedFloatingPoint.Checked = UserSettings.DbfFixFloatingPoint;
            nudFixFloatingPoint.Value = UserSettings.DbfFloatingPoint;
            // This is set here because CheckedChanged fires only on a real change, for example not
            // when a stored false equals the default false.
            lblFixFloatingPoint.Enabled = nudFixFloatingPoint.Enabled = ckbUseFixedFloatingPoint.Checked;
        }

        private void ckbUseFixedFloatingPoint_CheckedChanged(object sender, EventArgs e)
        {
            lblFixFloatingPoint.Enabled = nudFixFloatingPoint.Enabled = ckbUseFixedFloatingPoint.Checked;
            Item_Changed(sender, e);
        }

        private void Item_Changed(object sender, EventArgs e)
        {
            // There may be no subscriber yet, for example while the constructor is running.
            if (ItemChanged != null)
        ItemChanged(this, new EventItemChangedArgs(IsModified));
        }

        public void SetProject(Project project)
        {
        }

        /// <summary>
        /// Only differing values are reassigned; the decimal count is truncated from decimal to
        /// int.
        /// </summary>
        public void UpdateParam()
        {
        //Einstellungen für DBF Spaltenbezeichnung
        if (brgHeaderType.SelectedIndex != Convert.ToInt32(UserSettings.DbfHeaderKind))
        UserSettings.DbfHeaderKind = (DBF.HeaderKind)brgHeaderType.SelectedIndex;

            //Einstellungen DBF-Gleitkommazahl
            if (ckbUseFixedFloatingPoint.Checked != UserSettings.DbfFixFloatingPoint)
                UserSettings.DbfFixFloatingPoint = ckbUseFixedFloatingPoint.Checked;

            //Einstellungen Anzahl Nachkommastellen bei Gleitkommazahlen/Float
            if (nudFixFloatingPoint.Value != UserSettings.DbfFloatingPoint)
                UserSettings.DbfFloatingPoint = (int)nudFixFloatingPoint.Value;
        }

        public object GetConvertObject()
        {
            // Reads the controls, not UserSettings, so unsaved edits apply; for example, index 1,
            // unchecked and 4 give ConvertParameter((HeaderKind)1, false, 4).
            return new DBF.ConvertParameter((DBF.HeaderKind)brgHeaderType.SelectedIndex,
                ckbUseFixedFloatingPoint.Checked,
                (int)nudFixFloatingPoint.Value);
        }

        /// <summary>
        /// Bereinigung nach Abschluss verwendeter DLLs.
        /// </summary>
        /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls False</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Visual_Text_Converter.OptionsDBF));
        this.lblDBF = new System.Windows.Forms.Label();
        this.hlpDbf = new System.Windows.Forms.HelpProvider();
        this.ckbUseFixedFloatingPoint = new System.Windows.Forms.CheckBox();
        this.nudFixFloatingPoint = new Toolbox.BNumericUpDown();
        this.radFromFirstLine = new System.Windows.Forms.RadioButton();
        this.radFromABC = new System.Windows.Forms.RadioButton();
        this.brgMaxDecimal = new System.Windows.Forms.GroupBox();
        this.lblFixFloatingPoint = new System.Windows.Forms.Label();
        this.brgHeaderType = new Toolbox.BRadioGroup();
        this.bftDBF = new BFileType(this.components);
        this.usrHeader = new Visual_Text_Converter.OptionsHeader();
        ((System.ComponentModel.ISupportInitialize)(this.nudFixFloatingPoint)).BeginInit();
        this.brgMaxDecimal.SuspendLayout();
        this.brgHeaderType.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblDBF
        // 
        this.lblDBF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.lblDBF.Location = new System.Drawing.Point(32, 92);
        this.lblDBF.Name = "lblDBF";
        this.lblDBF.Size = new System.Drawing.Size(610, 125);
        this.lblDBF.TabIndex = 1;
        this.lblDBF.Text = resources.GetString("lblDBF.Text");
        // 
        // ckbUseFixedFloatingPoint
        // 
        this.ckbUseFixedFloatingPoint.AutoSize = true;
        this.hlpDbf.SetHelpString(this.ckbUseFixedFloatingPoint, "Wählen Sie diesen Schalter um die Anzahl der Nachkommastellen auf einen fixen Wer" +
                "t festzusetzen.");
        this.ckbUseFixedFloatingPoint.Location = new System.Drawing.Point(8, 0);
        this.ckbUseFixedFloatingPoint.Name = "ckbUseFixedFloatingPoint";
        this.hlpDbf.SetShowHelp(this.ckbUseFixedFloatingPoint, true);
        this.ckbUseFixedFloatingPoint.Size = new System.Drawing.Size(198, 17);
        this.ckbUseFixedFloatingPoint.TabIndex = 0;
        this.ckbUseFixedFloatingPoint.Text = "Feste Anzahl der Nachkommastellen";
        this.ckbUseFixedFloatingPoint.UseVisualStyleBackColor = true;
        this.ckbUseFixedFloatingPoint.CheckedChanged += new System.EventHandler(this.ckbUseFixedFloatingPoint_CheckedChanged);
        // 
        // nudFixFloatingPoint
        // 
        this.hlpDbf.SetHelpString(this.nudFixFloatingPoint, "Wählen Sie hier einen Wert zwischen 0 und 20 für die Anzahl der Nachkommastellen " +
                "bei Gleitkommazahlen.");
        this.nudFixFloatingPoint.Location = new System.Drawing.Point(159, 23);
        this.nudFixFloatingPoint.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
        this.nudFixFloatingPoint.Name = "nudFixFloatingPoint";
        this.hlpDbf.SetShowHelp(this.nudFixFloatingPoint, true);
        this.nudFixFloatingPoint.Size = new System.Drawing.Size(47, 20);
        this.nudFixFloatingPoint.TabIndex = 2;
        this.nudFixFloatingPoint.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
        this.nudFixFloatingPoint.ValueChanged += new System.EventHandler(this.Item_Changed);
        // 
        // radFromFirstLine
        // 
        this.radFromFirstLine.AutoSize = true;
        this.radFromFirstLine.Checked = true;
        this.hlpDbf.SetHelpString(this.radFromFirstLine, "Wählen Sie diesen Schalter um den Spaltennamen aus der ersten Zeile zu generieren" +
                ".");
        this.radFromFirstLine.Location = new System.Drawing.Point(6, 22);
        this.radFromFirstLine.Name = "radFromFirstLine";
        this.hlpDbf.SetShowHelp(this.radFromFirstLine, true);
        this.radFromFirstLine.Size = new System.Drawing.Size(239, 17);
        this.radFromFirstLine.TabIndex = 0;
        this.radFromFirstLine.TabStop = true;
        this.radFromFirstLine.Text = "Spaltenname aus der ersten Zeile generieren.";
        this.radFromFirstLine.UseVisualStyleBackColor = true;
        // 
        // radFromABC
        // 
        this.radFromABC.AutoSize = true;
        this.hlpDbf.SetHelpString(this.radFromABC, "Wählen Sie diesen Schalter um die Spaltennamen fortlaufend aus dem Alphabet zu ge" +
                "nerieren.");
        this.radFromABC.Location = new System.Drawing.Point(6, 45);
        this.radFromABC.Name = "radFromABC";
        this.hlpDbf.SetShowHelp(this.radFromABC, true);
        this.radFromABC.Size = new System.Drawing.Size(254, 17);
        this.radFromABC.TabIndex = 1;
        this.radFromABC.TabStop = true;
        this.radFromABC.Text = "Spaltenname fortlaufend im Alphabet generieren.";
        this.radFromABC.UseVisualStyleBackColor = true;
        // 
        // brgMaxDecimal
        // 
        this.brgMaxDecimal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.brgMaxDecimal.Controls.Add(this.nudFixFloatingPoint);
        this.brgMaxDecimal.Controls.Add(this.lblFixFloatingPoint);
        this.brgMaxDecimal.Controls.Add(this.ckbUseFixedFloatingPoint);
        this.brgMaxDecimal.Location = new System.Drawing.Point(24, 297);
        this.brgMaxDecimal.Name = "brgMaxDecimal";
        this.brgMaxDecimal.Size = new System.Drawing.Size(618, 55);
        this.brgMaxDecimal.TabIndex = 2;
        this.brgMaxDecimal.TabStop = false;
        // 
        // lblFixFloatingPoint
        // 
        this.lblFixFloatingPoint.AutoSize = true;
        this.lblFixFloatingPoint.Location = new System.Drawing.Point(3, 25);
        this.lblFixFloatingPoint.Name = "lblFixFloatingPoint";
        this.lblFixFloatingPoint.Size = new System.Drawing.Size(150, 13);
        this.lblFixFloatingPoint.TabIndex = 1;
        this.lblFixFloatingPoint.Text = "Anzahl der Nachkommastellen";
        // 
        // brgHeaderType
        // 
        this.brgHeaderType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.brgHeaderType.AutoResizeChilds = false;
        this.brgHeaderType.Controls.Add(this.radFromFirstLine);
        this.brgHeaderType.Controls.Add(this.radFromABC);
        this.brgHeaderType.Items = new System.Windows.Forms.RadioButton[] {
        this.radFromFirstLine,
        this.radFromABC};
        this.brgHeaderType.Location = new System.Drawing.Point(24, 220);
        this.brgHeaderType.Name = "brgHeaderType";
        this.brgHeaderType.SelectedIndex = 0;
        this.brgHeaderType.Size = new System.Drawing.Size(619, 71);
        this.brgHeaderType.TabIndex = 0;
        this.brgHeaderType.TabStop = false;
        this.brgHeaderType.Text = "Spaltennamen";
        this.brgHeaderType.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.Item_Changed);
        // 
        // bftDBF
        // 
        this.bftDBF.Extensions = new string[] {
        "dbf"};
        this.bftDBF.Filter = "dBase Datenbank";
        this.bftDBF.Kind = "DBF";
        this.bftDBF.Symbol = ((System.Drawing.Image)(resources.GetObject("bftDBF.Symbol")));
        // 
        // usrHeader
        // 
        this.usrHeader.Description = "DBF Datei Einstellungen";
        this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
        this.usrHeader.Location = new System.Drawing.Point(12, 12);
        this.usrHeader.Name = "usrHeader";
        this.usrHeader.Size = new System.Drawing.Size(633, 77);
        this.usrHeader.TabIndex = 3;
        this.usrHeader.Text = "DBF Einstellungen";
        // 
        // OptionsDBF
        // 
        this.Controls.Add(this.usrHeader);
        this.Controls.Add(this.brgMaxDecimal);
        this.Controls.Add(this.lblDBF);
        this.Controls.Add(this.brgHeaderType);
        this.DoubleBuffered = true;
        this.Name = "OptionsDBF";
        this.Padding = new System.Windows.Forms.Padding(12);
        this.Size = new System.Drawing.Size(657, 367);
        ((System.ComponentModel.ISupportInitialize)(this.nudFixFloatingPoint)).EndInit();
        this.brgMaxDecimal.ResumeLayout(false);
        this.brgMaxDecimal.PerformLayout();
        this.brgHeaderType.ResumeLayout(false);
        this.brgHeaderType.PerformLayout();
        this.ResumeLayout(false);
        }

        #endregion
    }
}
