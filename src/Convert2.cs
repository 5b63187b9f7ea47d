/*
 * Page 2 of the import wizard for fixed-width files. It holds only the explanatory text and the
 * preview caption; the control handles no events of its own.
 */
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Seite 2 des Import-Assistenten bei fester Breite: die Spaltenwechsel werden im Datenbereich des Dialogs mit der Maus gesetzt.
    /// </summary>
    public class Convert2 : UserControl
    {
        public Convert2()
        {
            // Builds the label and panel layout in InitializeComponent.
            InitializeComponent();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not during
            // finalization.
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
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
            this.panTop.Controls.Add(this.lblInfo);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Padding = new System.Windows.Forms.Padding(9, 9, 9, 0);
            this.panTop.Size = new System.Drawing.Size(507, 183);
            this.panTop.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Location = new System.Drawing.Point(9, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblInfo.Size = new System.Drawing.Size(489, 174);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "In diesem Dialogfeld können Sie die Feldbreiten (Spaltenwechsel) festlegen. Die Pfeile " +
    "über der Vorschau kennzeichnen die Spaltenwechsel.\r\n\r\n" +
    "Um einen Spaltenwechsel zu setzen, klicken Sie auf die gewünschte Position.\r\n\r\n" +
    "Um einen Spaltenwechsel zu verschieben, ziehen Sie ihn mit gedrückter Maustaste an die neue Position.\r\n\r\n" +
    "Um einen Spaltenwechsel zu entfernen, doppelklicken Sie auf die Linie.";
            // 
            // ctlConvert2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.panTop);
            this.Name = "ctlConvert2";
            this.Size = new System.Drawing.Size(507, 199);
            this.panTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Holds designer components; it stays null unless the designer adds any.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lblPreview;
        private Panel panTop;
        private Label lblInfo;
    }
}
