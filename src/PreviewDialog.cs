/*
 * Shows a project's input as the converter splits it: the constructor fills lsvPreview through
 * Preview.Create and calls Preview.Close right after, so the list is filled once.
 */
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Vorschau: die Eingabedatei eines Projekts so zerlegt, wie sie gewandelt wird.
    /// </summary>
    public class PreviewDialog : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lsvPreview;
        private Toolbox.BButton btnClose;

        public PreviewDialog(Project project)
        {
            InitializeComponent();
            Text = "Vorschau - " + project.Name;
            Preview preview = new Preview(project);
            preview.Create(lsvPreview);
            preview.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnClose is both AcceptButton and CancelButton with DialogResult Cancel, so Enter,
        /// Escape and the button all close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.lsvPreview = new System.Windows.Forms.ListView();
            this.btnClose = new Toolbox.BButton();
            this.SuspendLayout();
            // 
            // lsvPreview
            // 
            this.lsvPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvPreview.FullRowSelect = true;
            this.lsvPreview.GridLines = true;
            this.lsvPreview.Location = new System.Drawing.Point(12, 12);
            this.lsvPreview.Name = "lsvPreview";
            this.lsvPreview.Size = new System.Drawing.Size(660, 400);
            this.lsvPreview.TabIndex = 0;
            this.lsvPreview.UseCompatibleStateImageBehavior = false;
            this.lsvPreview.View = System.Windows.Forms.View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(577, 424);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // PreviewDialog
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lsvPreview);
            this.MinimizeBox = false;
            this.Name = "PreviewDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vorschau";
            this.ResumeLayout(false);
        }
    }
}
