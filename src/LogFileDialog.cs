/*
 * Dialog that lists the log file's entries in a three-column list view, filled once in the
 * constructor.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
    /// <summary>
    /// Zeigt das Protokoll (FN.LogFileName), die neuesten Einträge zuerst.
    /// </summary>
    public class LogFileDialog : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lsvLog;
        private System.Windows.Forms.ColumnHeader clhDate;
        private System.Windows.Forms.ColumnHeader clhKind;
        private System.Windows.Forms.ColumnHeader clhMessage;
        private Toolbox.BButton btnClose;

        public LogFileDialog()
        {
            InitializeComponent();
            // FN.WriteLog schreibt "Datum|Art|Meldung", den neuesten Eintrag oben
            if (File.Exists(FN.LogFileName))
                foreach (string line in File.ReadAllLines(FN.LogFileName))
                    lsvLog.Items.Add(new ListViewItem(line.Split(new char[] { '|' }, 3)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lsvLog = new System.Windows.Forms.ListView();
            this.clhDate = new System.Windows.Forms.ColumnHeader();
            this.clhKind = new System.Windows.Forms.ColumnHeader();
            this.clhMessage = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new Toolbox.BButton();
            this.SuspendLayout();
            // 
            // lsvLog
            // 
            this.lsvLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhDate,
            this.clhKind,
            this.clhMessage});
            this.lsvLog.FullRowSelect = true;
            this.lsvLog.GridLines = true;
            this.lsvLog.Location = new System.Drawing.Point(12, 12);
            this.lsvLog.Name = "lsvLog";
            this.lsvLog.ShowItemToolTips = true;
            this.lsvLog.Size = new System.Drawing.Size(660, 400);
            this.lsvLog.TabIndex = 0;
            this.lsvLog.UseCompatibleStateImageBehavior = false;
            this.lsvLog.View = System.Windows.Forms.View.Details;
            // 
            // clhDate
            // 
            this.clhDate.Text = "Datum";
            this.clhDate.Width = 130;
            // 
            // clhKind
            // 
            this.clhKind.Text = "Art";
            this.clhKind.Width = 60;
            // 
            // clhMessage
            // 
            this.clhMessage.Text = "Meldung";
            this.clhMessage.Width = 440;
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
            // LogFileDialog
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lsvLog);
            this.MinimizeBox = false;
            this.Name = "LogFileDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Protokoll";
            this.ResumeLayout(false);
        }
    }
}
