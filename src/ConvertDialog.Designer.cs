using System;
using System.Drawing;
using System.Windows.Forms;
using Toolbox;

namespace Visual_Text_Converter {
   partial class ConvertDialog {

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private Toolbox.BButton btnCancel;
      private Toolbox.BButton btnPrevious;
      private Toolbox.BButton btnNext;
      private Toolbox.BButton btnEnd;
      private Panel panTop;
      private Panel panPreview;
      private VScrollBar vsbRight;
      private Panel panRightBottom;
      private Panel panRightTop;
      private BPanel panDataArea;
      private Panel panRight;
      private HelpProvider hlpConvert;
      private HScrollBar hsbBottom;


      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertDialog));
         this.btnEnd = new Toolbox.BButton();
         this.btnNext = new Toolbox.BButton();
         this.btnPrevious = new Toolbox.BButton();
         this.btnCancel = new Toolbox.BButton();
         this.panTop = new Panel();
         this.panPreview = new Panel();
         this.panDataArea = new BPanel();
         this.hsbBottom = new HScrollBar();
         this.panRight = new Panel();
         this.vsbRight = new VScrollBar();
         this.panRightBottom = new Panel();
         this.panRightTop = new Panel();
         this.hlpConvert = new System.Windows.Forms.HelpProvider();
         this.panPreview.SuspendLayout();
         this.panRight.SuspendLayout();
         this.SuspendLayout();
         
         // btnEnd
         // 
         this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.btnEnd.Enabled = false;
         this.hlpConvert.SetHelpString(this.btnEnd, "Wählen Sie diesen Schalter um Standardeinstellungen für eventuell restlichen Schri" +
                 "tte zu übernehmen und zu speichern, sowie den Dialog zu schließen.");
         this.btnEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.Image")));
         this.btnEnd.Location = new System.Drawing.Point(426, 382);
         this.btnEnd.Name = "btnEnd";
         this.hlpConvert.SetShowHelp(this.btnEnd, true);
         this.btnEnd.Size = new System.Drawing.Size(95, 25);
         this.btnEnd.TabIndex = 3;
         this.btnEnd.Text = "Ende";
         this.btnEnd.UseVisualStyleBackColor = true;
         this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
         
         // btnNext
         // 
         this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.hlpConvert.SetHelpString(this.btnNext, "Wählen Sie diesen Schalter um zur nächsten Seite zu wechseln.");
         this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
         this.btnNext.Location = new System.Drawing.Point(325, 382);
         this.btnNext.Name = "btnNext";
         this.hlpConvert.SetShowHelp(this.btnNext, true);
         this.btnNext.Size = new System.Drawing.Size(95, 25);
         this.btnNext.TabIndex = 2;
         this.btnNext.Text = "Weiter";
         this.btnNext.UseVisualStyleBackColor = true;
         this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
         
         // btnPrevious
         // 
         this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnPrevious.Enabled = false;
         this.hlpConvert.SetHelpString(this.btnPrevious, "Wählen Sie diesen Schalter um zur vorherigen Seite zu wechseln.");
         this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
         this.btnPrevious.Location = new System.Drawing.Point(224, 382);
         this.btnPrevious.Name = "btnPrevious";
         this.hlpConvert.SetShowHelp(this.btnPrevious, true);
         this.btnPrevious.Size = new System.Drawing.Size(95, 25);
         this.btnPrevious.TabIndex = 1;
         this.btnPrevious.Text = "Zurück";
         this.btnPrevious.UseVisualStyleBackColor = true;
         this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
         
         // btnCancel
         // 
         this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.hlpConvert.SetHelpString(this.btnCancel, "Wählen Sie diesen Schalter um eventuelle Änderungen zu verwerfen und das Dialogfel" +
                 "d zu schließen.");
         this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
         this.btnCancel.Location = new System.Drawing.Point(123, 382);
         this.btnCancel.Name = "btnCancel";
         this.hlpConvert.SetShowHelp(this.btnCancel, true);
         this.btnCancel.Size = new System.Drawing.Size(95, 25);
         this.btnCancel.TabIndex = 0;
         this.btnCancel.Text = "Abbrechen";
         this.btnCancel.UseVisualStyleBackColor = true;

         // panTop
         this.panTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.panTop.Location = new System.Drawing.Point(12, 12);
         this.panTop.Name = "panTop";
         this.panTop.Size = new System.Drawing.Size(509, 199);
         this.panTop.TabIndex = 5;
         
         // panPreview
         this.panPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
         this.panPreview.BackColor = SystemColors.Window;
         this.panPreview.Controls.Add(this.panDataArea);
         this.panPreview.Controls.Add(this.hsbBottom);
         this.panPreview.Controls.Add(this.panRight);
         this.panPreview.Location = new System.Drawing.Point(12, 217);
         this.panPreview.Name = "panPreview";
         this.panPreview.Size = new System.Drawing.Size(509, 159);
         this.panPreview.TabIndex = 6;

         // 
         // panDataArea
         // 
         this.panDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panDataArea.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.panDataArea.Location = new System.Drawing.Point(0, 0);
         this.panDataArea.Name = "panDataArea";
         this.panDataArea.Size = new System.Drawing.Size(492, 142);
         this.panDataArea.TabIndex = 2;
         this.panDataArea.MouseLeave += new System.EventHandler(this.panDataArea_MouseLeave);
         this.panDataArea.Paint += new System.Windows.Forms.PaintEventHandler(this.panDataArea_Paint);
         this.panDataArea.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panDataArea_MouseMove);
         this.panDataArea.MouseDoubleClick += new MouseEventHandler(this.panDataArea_MouseDoubleClick);
         this.panDataArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panDataArea_MouseDown);
         this.panDataArea.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panDataArea_MouseUp);
         // 
         // hsbBottom
         // 
         this.hsbBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.hsbBottom.Location = new System.Drawing.Point(0, 142);
         this.hsbBottom.Name = "hsbBottom";
         this.hsbBottom.Size = new System.Drawing.Size(492, 17);
         this.hsbBottom.TabIndex = 1;
         this.hsbBottom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Scroll_Scroll);
         // 
         // panRight
         // 
         this.panRight.Controls.Add(this.vsbRight);
         this.panRight.Controls.Add(this.panRightBottom);
         this.panRight.Controls.Add(this.panRightTop);
         this.panRight.Dock = System.Windows.Forms.DockStyle.Right;
         this.panRight.Location = new System.Drawing.Point(492, 0);
         this.panRight.Name = "panRight";
         this.panRight.Size = new System.Drawing.Size(17, 159);
         this.panRight.TabIndex = 0;
         // 
         // vsbRight
         // 
         this.vsbRight.Dock = System.Windows.Forms.DockStyle.Fill;
         this.vsbRight.Location = new System.Drawing.Point(0, 24);
         this.vsbRight.Name = "vsbRight";
         this.vsbRight.Size = new System.Drawing.Size(17, 118);
         this.vsbRight.TabIndex = 1;
         this.vsbRight.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Scroll_Scroll);
         // 
         // panRightBottom
         // 
         this.panRightBottom.BackColor = System.Drawing.SystemColors.Control;
         this.panRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.panRightBottom.Location = new System.Drawing.Point(0, 142);
         this.panRightBottom.Name = "panRightBottom";
         this.panRightBottom.Size = new System.Drawing.Size(17, 17);
         this.panRightBottom.TabIndex = 0;
         // 
         // panRightTop
         // 
         this.panRightTop.BackColor = System.Drawing.SystemColors.Control;
         this.panRightTop.Dock = System.Windows.Forms.DockStyle.Top;
         this.panRightTop.Location = new System.Drawing.Point(0, 0);
         this.panRightTop.Name = "panRightTop";
         this.panRightTop.Size = new System.Drawing.Size(17, 24);
         this.panRightTop.TabIndex = 2;
         // 
         // ConvertDialog
         // 
         this.AcceptButton = this.btnEnd;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(533, 419);
         this.Controls.Add(this.panPreview);
         this.Controls.Add(this.panTop);
         this.Controls.Add(this.btnEnd);
         this.Controls.Add(this.btnNext);
         this.Controls.Add(this.btnPrevious);
         this.Controls.Add(this.btnCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.HelpButton = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "ConvertDialog";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Konvertieren";
         this.Load += new System.EventHandler(this.frmConvert_Load);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConvert_FormClosing);
         this.panPreview.ResumeLayout(false);
         this.panRight.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion
   }
}
