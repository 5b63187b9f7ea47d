/*
 * A Windows Forms user control for choosing how delimited text is split into fields: which
 * separators to use (tab, semicolon, comma, space, pipe or one custom character), whether runs of
 * separators count as one, and which quote character encloses text. The change event of each
 * editing control is routed to Item_CheckedChanged, which re-raises ItemChanged so a host can
 * react to any edit. Hosts read or restore the settings through Separators, UmpteenSeparatorAsOne
 * and TextDistinctiveMark. GetSeparators flattens the chosen separators into one string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    public class Convert3 : UserControl
    {
        public Convert3()
        {
            InitializeComponent();
        }

        private void ckbSeparatorOther_CheckedChanged(object sender, EventArgs e)
        {
            txtSeparatorOther.Enabled = ckbSeparatorOther.Checked;
        }

        /// <summary>
        /// This is the handler wired to the custom-separator checkbox. It enables the text box
        /// first and then notifies listeners, so they already see the updated enabled state.
        /// </summary>
        private void ckbSeparatorOther_CheckedChanged_1(object sender, EventArgs e)
        {
            txtSeparatorOther.Enabled = ckbSeparatorOther.Checked;
            Item_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Bezeichnet die Methode, die wenn ein Datensatz geändert wurde, ausgelöst werden soll.
        /// </summary>
        public delegate void ItemChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Bezeichnet das Ereigniss, welches eintritt, wenn ein Datensatz geändert wird-
        /// </summary>
        public event ItemChangedEventHandler ItemChanged;

        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            // With no subscribers the event is null, and invoking it would throw a
            // NullReferenceException.
            if (ItemChanged != null)
            {
                // The original sender is passed on, so listeners see the checkbox, text box or
                // combo box that changed rather than this control.
                ItemChanged(sender, e);
            }
        }

        public Separators Separators
        {
            get
            {
                // A new Separators value is built on each read. The custom text is included even
                // when the custom checkbox is unchecked.
                return new Separators(ckbSeparatorTab.Checked,
                                      ckbSeparatorSemicolon.Checked,
                                      ckbSeparatorComma.Checked,
                                      ckbSeparatorSpace.Checked,
                                      ckbSeparatorPipe.Checked,
                                      ckbSeparatorOther.Checked,
                                      txtSeparatorOther.Text);
            }
            // Each Checked assignment that changes a value raises CheckedChanged, so one
            // assignment here can fire ItemChanged several times. Setting Other also toggles
            // whether the custom text box is enabled.
            set
            {
                ckbSeparatorTab.Checked = value.Tabulator;
                ckbSeparatorSemicolon.Checked = value.Semicolon;
                ckbSeparatorComma.Checked = value.Comma;
                ckbSeparatorSpace.Checked = value.Space;
                ckbSeparatorPipe.Checked = value.Pipe;
                ckbSeparatorOther.Checked = value.Other;
                txtSeparatorOther.Text = value.OtherString;
            }
        }

        /// <summary>
        /// Reads and writes the checkbox directly. A write that changes the value raises
        /// ItemChanged through CheckedChanged.
        /// </summary>
        public bool UmpteenSeparatorAsOne
        {
            get
            {
                return ckbSequencedSeparator.Checked;
            }
            set
            {
                ckbSequencedSeparator.Checked = value;
            }
        }

        /// <summary>
        /// Separators are appended in a fixed order: tab, semicolon, comma, space, pipe, then the
        /// custom text. For example, semicolon and pipe checked gives ";|". With nothing checked
        /// the result is an empty string. An empty custom text adds nothing.
        /// </summary>
        public string GetSeparators()
        {
            StringBuilder sb = new StringBuilder();
            if (ckbSeparatorTab.Checked)
            {
                sb.Append("\t");
            }
            if (ckbSeparatorSemicolon.Checked)
            {
                sb.Append(";");
            }
            if (ckbSeparatorComma.Checked)
            {
                sb.Append(",");
            }
            if (ckbSeparatorSpace.Checked)
            {
                sb.Append(" ");
            }
            if (ckbSeparatorPipe.Checked)
            {
                sb.Append("|");
            }
            if (ckbSeparatorOther.Checked)
            {
                sb.Append(txtSeparatorOther.Text);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Das verwendete Zeichen um einen Textbereich abzugrenzen.
        /// </summary>
        public string TextDistinctiveMark
        {
            get
            {
                // The two quote characters are returned unchanged. "<kein>" and any other text
                // both map to an empty string, which means no text qualifier.
                string result = cmbTextDistinctiveMark.Text;
                switch (result)
                {
                    case @"""":
                    case "'":
                        {
                            return result;
                        }
                    case "<kein>":
                    default:
                        {
                            return "";
                        }
                }
            }
            set
            {
                switch (value)
                {
                    case @"""":
                    case "'":
                        {
                            cmbTextDistinctiveMark.Text = value;
                            break;
                        }
                    case "<kein>":
                    default:
                        {
                            // Index 2 is "<kein>" in the item list, so an empty string or any
                            // unrecognised value selects no qualifier.
                            cmbTextDistinctiveMark.SelectedIndex = 2;
                            break;
                        }
                }
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing is false on the finalizer path, so the contained components are released
            // only on an explicit Dispose.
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
            this.cmbTextDistinctiveMark = new global::Visual_Text_Converter.BComboBox();
            this.lblTextDistinctiveMark = new System.Windows.Forms.Label();
            this.ckbSequencedSeparator = new System.Windows.Forms.CheckBox();
            this.brgSeparator = new System.Windows.Forms.GroupBox();
            this.ckbSeparatorPipe = new System.Windows.Forms.CheckBox();
            this.txtSeparatorOther = new System.Windows.Forms.TextBox();
            this.ckbSeparatorComma = new System.Windows.Forms.CheckBox();
            this.ckbSeparatorSemicolon = new System.Windows.Forms.CheckBox();
            this.ckbSeparatorTab = new System.Windows.Forms.CheckBox();
            this.ckbSeparatorSpace = new System.Windows.Forms.CheckBox();
            this.ckbSeparatorOther = new System.Windows.Forms.CheckBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.hlpConvert3 = new System.Windows.Forms.HelpProvider();
            this.panTop.SuspendLayout();
            this.brgSeparator.SuspendLayout();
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
            this.panTop.Controls.Add(this.cmbTextDistinctiveMark);
            this.panTop.Controls.Add(this.lblTextDistinctiveMark);
            this.panTop.Controls.Add(this.ckbSequencedSeparator);
            this.panTop.Controls.Add(this.brgSeparator);
            this.panTop.Controls.Add(this.lblInfo);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Padding = new System.Windows.Forms.Padding(9, 9, 9, 0);
            this.panTop.Size = new System.Drawing.Size(507, 183);
            this.panTop.TabIndex = 0;
            // 
            // cmbTextDistinctiveMark
            // 
            this.cmbTextDistinctiveMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTextDistinctiveMark.FormattingEnabled = true;
            this.hlpConvert3.SetHelpString(this.cmbTextDistinctiveMark, "Wählen Sie in dieser Liste das Texterkennungszeichen aus.");
            this.cmbTextDistinctiveMark.Items.AddRange(new object[] {
            "\"",
            "\'",
            "<kein>"});
            this.cmbTextDistinctiveMark.Location = new System.Drawing.Point(439, 101);
            this.cmbTextDistinctiveMark.Name = "cmbTextDistinctiveMark";
            this.cmbTextDistinctiveMark.SelectedIndex = 0;
            this.hlpConvert3.SetShowHelp(this.cmbTextDistinctiveMark, true);
            this.cmbTextDistinctiveMark.Size = new System.Drawing.Size(56, 21);
            this.cmbTextDistinctiveMark.TabIndex = 4;
            this.cmbTextDistinctiveMark.SelectedIndexChanged += new System.EventHandler(this.Item_CheckedChanged);
            // 
            // lblTextDistinctiveMark
            // 
            this.lblTextDistinctiveMark.Location = new System.Drawing.Point(359, 77);
            this.lblTextDistinctiveMark.Name = "lblTextDistinctiveMark";
            this.lblTextDistinctiveMark.Size = new System.Drawing.Size(74, 45);
            this.lblTextDistinctiveMark.TabIndex = 3;
            this.lblTextDistinctiveMark.Text = "Te&xt-\r\nerkennungs-\r\nzeichen:";
            // 
            // ckbSequencedSeparator
            // 
            this.ckbSequencedSeparator.AutoSize = true;
            this.hlpConvert3.SetHelpString(this.ckbSequencedSeparator, "Wählen Sie diesen Schalter wenn im Text Daten enthalten sind, die aus mehreren au" +
        "feinander folgenden Trennzeichen bestehen, die aber wie ein einzelnes Trennzeic" +
        "hen verarbeitet werden sollen.");
            this.ckbSequencedSeparator.Location = new System.Drawing.Point(27, 149);
            this.ckbSequencedSeparator.Name = "ckbSequencedSeparator";
            this.hlpConvert3.SetShowHelp(this.ckbSequencedSeparator, true);
            this.ckbSequencedSeparator.Size = new System.Drawing.Size(320, 17);
            this.ckbSequencedSeparator.TabIndex = 0;
            this.ckbSequencedSeparator.Text = "A&ufeinanderfolgende Trennzeichen als ein Zeichen behandeln";
            this.ckbSequencedSeparator.UseVisualStyleBackColor = true;
            this.ckbSequencedSeparator.CheckedChanged += new System.EventHandler(this.Item_CheckedChanged);
            // 
            // brgSeparator
            // 
            this.brgSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brgSeparator.Controls.Add(this.ckbSeparatorPipe);
            this.brgSeparator.Controls.Add(this.txtSeparatorOther);
            this.brgSeparator.Controls.Add(this.ckbSeparatorComma);
            this.brgSeparator.Controls.Add(this.ckbSeparatorSemicolon);
            this.brgSeparator.Controls.Add(this.ckbSeparatorTab);
            this.brgSeparator.Controls.Add(this.ckbSeparatorSpace);
            this.brgSeparator.Controls.Add(this.ckbSeparatorOther);
            this.brgSeparator.Location = new System.Drawing.Point(15, 48);
            this.brgSeparator.Name = "brgSeparator";
            this.brgSeparator.Padding = new System.Windows.Forms.Padding(9);
            this.brgSeparator.Size = new System.Drawing.Size(338, 87);
            this.brgSeparator.TabIndex = 2;
            this.brgSeparator.TabStop = false;
            this.brgSeparator.Text = "Trennzeichen";
            // 
            // ckbSeparatorPipe
            // 
            this.ckbSeparatorPipe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbSeparatorPipe.AutoSize = true;
            this.hlpConvert3.SetHelpString(this.ckbSeparatorPipe, "Wählen Sie diesen Schalter um den Senkrechten Strich als Trennzeichen auszuwählen" +
        ".");
            this.ckbSeparatorPipe.Location = new System.Drawing.Point(12, 55);
            this.ckbSeparatorPipe.Name = "ckbSeparatorPipe";
            this.hlpConvert3.SetShowHelp(this.ckbSeparatorPipe, true);
            this.ckbSeparatorPipe.Size = new System.Drawing.Size(114, 17);
            this.ckbSeparatorPipe.TabIndex = 5;
            this.ckbSeparatorPipe.Text = "Senkrechter &Strich";
            this.ckbSeparatorPipe.UseVisualStyleBackColor = true;
            this.ckbSeparatorPipe.CheckedChanged += new System.EventHandler(this.Item_CheckedChanged);
            // 
            // txtSeparatorOther
            // 
            this.txtSeparatorOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSeparatorOther.Enabled = false;
            this.hlpConvert3.SetHelpString(this.txtSeparatorOther, "Tragen Sie in diesem Feld ein beliebiges Zeichen ein, welches ein Trennzeichen an" +
        "gibt.");
            this.txtSeparatorOther.Location = new System.Drawing.Point(254, 53);
            this.txtSeparatorOther.MaxLength = 1;
            this.txtSeparatorOther.Name = "txtSeparatorOther";
            this.hlpConvert3.SetShowHelp(this.txtSeparatorOther, true);
            this.txtSeparatorOther.Size = new System.Drawing.Size(70, 20);
            this.txtSeparatorOther.TabIndex = 0;
            this.txtSeparatorOther.TextChanged += new System.EventHandler(this.Item_CheckedChanged);
            // 
            // ckbSeparatorComma
            // 
            this.ckbSeparatorComma.AutoSize = true;
            this.hlpConvert3.SetHelpString(this.ckbSeparatorComma, "Wählen Sie diesen Schalter um das Komma als Trennzeichen auszuwählen.");
            this.ckbSeparatorComma.Location = new System.Drawing.Point(183, 25);
            this.ckbSeparatorComma.Name = "ckbSeparatorComma";
            this.hlpConvert3.SetShowHelp(this.ckbSeparatorComma, true);
            this.ckbSeparatorComma.Size = new System.Drawing.Size(61, 17);
            this.ckbSeparatorComma.TabIndex = 2;
            this.ckbSeparatorComma.Text = "&Komma";
            this.ckbSeparatorComma.UseVisualStyleBackColor = true;
            this.ckbSeparatorComma.CheckedChanged += new System.EventHandler(this.Item_CheckedChanged);
            // 
            // ckbSeparatorSemicolon
            // 
            this.ckbSeparatorSemicolon.AutoSize = true;
            this.hlpConvert3.SetHelpString(this.ckbSeparatorSemicolon, "Wählen Sie diesen Schalter um das Semikolon als Trennzeichen auszuwählen.");
            this.ckbSeparatorSemicolon.Location = new System.Drawing.Point(254, 25);
            this.ckbSeparatorSemicolon.Name = "ckbSeparatorSemicolon";
            this.hlpConvert3.SetShowHelp(this.ckbSeparatorSemicolon, true);
            this.ckbSeparatorSemicolon.Size = new System.Drawing.Size(75, 17);
            this.ckbSeparatorSemicolon.TabIndex = 3;
            this.ckbSeparatorSemicolon.Text = "&Semikolon";
            this.ckbSeparatorSemicolon.UseVisualStyleBackColor = true;
            this.ckbSeparatorSemicolon.CheckedChanged += new System.EventHandler(this.Item_CheckedChanged);
            // 
            // ckbSeparatorTab
            // 
            this.ckbSeparatorTab.AutoSize = true;
            this.hlpConvert3.SetHelpString(this.ckbSeparatorTab, "Wählen Sie diesen Schalter um den Tabulator als Trennzeichen auszuwählen.");
            this.ckbSeparatorTab.Location = new System.Drawing.Point(12, 25);
            this.ckbSeparatorTab.Name = "ckbSeparatorTab";
            this.hlpConvert3.SetShowHelp(this.ckbSeparatorTab, true);
            this.ckbSeparatorTab.Size = new System.Drawing.Size(71, 17);
            this.ckbSeparatorTab.TabIndex = 0;
            this.ckbSeparatorTab.Text = "Tabulator";
            this.ckbSeparatorTab.UseVisualStyleBackColor = true;
            this.ckbSeparatorTab.CheckedChanged += new System.EventHandler(this.Item_CheckedChanged);
            // 
            // ckbSeparatorSpace
            // 
            this.ckbSeparatorSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbSeparatorSpace.AutoSize = true;
            this.hlpConvert3.SetHelpString(this.ckbSeparatorSpace, "Wählen Sie diesen Schalter um das Leerzeichen als Trennzeichen auszuwählen.");
            this.ckbSeparatorSpace.Location = new System.Drawing.Point(93, 25);
            this.ckbSeparatorSpace.Name = "ckbSeparatorSpace";
            this.hlpConvert3.SetShowHelp(this.ckbSeparatorSpace, true);
            this.ckbSeparatorSpace.Size = new System.Drawing.Size(84, 17);
            this.ckbSeparatorSpace.TabIndex = 1;
            this.ckbSeparatorSpace.Text = "Leerzeichen";
            this.ckbSeparatorSpace.UseVisualStyleBackColor = true;
            this.ckbSeparatorSpace.CheckedChanged += new System.EventHandler(this.Item_CheckedChanged);
            // 
            // ckbSeparatorOther
            // 
            this.ckbSeparatorOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbSeparatorOther.AutoSize = true;
            this.hlpConvert3.SetHelpString(this.ckbSeparatorOther, "Wählen Sie diesen Schalter um ein beliebiges Zeichen als Trennzeichen im Feld rec" +
        "hts daneben anzugeben.");
            this.ckbSeparatorOther.Location = new System.Drawing.Point(183, 55);
            this.ckbSeparatorOther.Name = "ckbSeparatorOther";
            this.hlpConvert3.SetShowHelp(this.ckbSeparatorOther, true);
            this.ckbSeparatorOther.Size = new System.Drawing.Size(65, 17);
            this.ckbSeparatorOther.TabIndex = 6;
            this.ckbSeparatorOther.Text = "&Anderes";
            this.ckbSeparatorOther.UseVisualStyleBackColor = true;
            this.ckbSeparatorOther.CheckedChanged += new System.EventHandler(this.ckbSeparatorOther_CheckedChanged_1);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(483, 31);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "In diesem Dialogfeld können Sie die Trennzeichen festlegen. Die Vorschau der Date" +
    "n zeigt Ihnen an, wie die Tabelle aufgeteilt wird.";
            // 
            // ctlConvert3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.panTop);
            this.Name = "ctlConvert3";
            this.Size = new System.Drawing.Size(507, 199);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.brgSeparator.ResumeLayout(false);
            this.brgSeparator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Label lblPreview;
        private Panel panTop;
        private Label lblInfo;
        private GroupBox brgSeparator;
        private TextBox txtSeparatorOther;
        private CheckBox ckbSeparatorComma;
        private CheckBox ckbSeparatorSemicolon;
        private CheckBox ckbSeparatorTab;
        private CheckBox ckbSeparatorSpace;
        private CheckBox ckbSeparatorOther;
        private CheckBox ckbSequencedSeparator;
        private BComboBox cmbTextDistinctiveMark;
        private Label lblTextDistinctiveMark;
        private CheckBox ckbSeparatorPipe;
        /// <summary>
        /// Supplies the help strings that are attached to each control in InitializeComponent.
        /// </summary>
        private HelpProvider hlpConvert3;
    }
}
