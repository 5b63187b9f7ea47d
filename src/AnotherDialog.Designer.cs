namespace Visual_Text_Converter
{
   partial class AnotherDialog
   {
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Panel panAnother;
      private Toolbox.BButton btnCancel;
      private Toolbox.BButton btnOK;
      private System.Windows.Forms.Label lblDecimalSeparator;
      private System.Windows.Forms.Label lblInfo;
      private System.Windows.Forms.Label lblGroupSeparator;
      private System.Windows.Forms.HelpProvider hlpAnother;
      private System.Windows.Forms.ComboBox cmbGroupSeparator;
      private System.Windows.Forms.ComboBox cmbDecimalSeparator;
      private System.Windows.Forms.CheckBox ckbFollowingMinus;
      private System.Windows.Forms.Label lblAnotherInfo;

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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnotherDialog));
         this.panAnother = new System.Windows.Forms.Panel();
         this.ckbFollowingMinus = new System.Windows.Forms.CheckBox();
         this.lblInfo = new System.Windows.Forms.Label();
         this.cmbGroupSeparator = new System.Windows.Forms.ComboBox();
         this.lblGroupSeparator = new System.Windows.Forms.Label();
         this.cmbDecimalSeparator = new System.Windows.Forms.ComboBox();
         this.lblDecimalSeparator = new System.Windows.Forms.Label();
         this.btnCancel = new Toolbox.BButton();
         this.btnOK = new Toolbox.BButton();
         this.hlpAnother = new System.Windows.Forms.HelpProvider();
         this.lblAnotherInfo = new System.Windows.Forms.Label();
         this.panAnother.SuspendLayout();
         this.SuspendLayout();
         // 
         // panAnother
         // 
         this.panAnother.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
         this.panAnother.BackColor = System.Drawing.SystemColors.Window;
         this.panAnother.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.panAnother.Controls.Add(this.ckbFollowingMinus);
         this.panAnother.Controls.Add(this.lblInfo);
         this.panAnother.Controls.Add(this.cmbGroupSeparator);
         this.panAnother.Controls.Add(this.lblGroupSeparator);
         this.panAnother.Controls.Add(this.cmbDecimalSeparator);
         this.panAnother.Controls.Add(this.lblDecimalSeparator);
         this.panAnother.Location = new System.Drawing.Point(12, 25);
         this.panAnother.Name = "panAnother";
         this.panAnother.Padding = new System.Windows.Forms.Padding(9);
         this.panAnother.Size = new System.Drawing.Size(287, 126);
         this.panAnother.TabIndex = 1;
         // 
         // ckbFollowingMinus
         // 
         this.ckbFollowingMinus.AutoSize = true;
         this.hlpAnother.SetHelpString(this.ckbFollowingMinus, "Wählen Sie diesen Schalter um anhand eines nachstehenden Minuszeichen eine negative Zahl zu erzeugen.");
         this.ckbFollowingMinus.Location = new System.Drawing.Point(15, 97);
         this.ckbFollowingMinus.Name = "ckbFollowingMinus";
         this.hlpAnother.SetShowHelp(this.ckbFollowingMinus, true);
         this.ckbFollowingMinus.Size = new System.Drawing.Size(253, 17);
         this.ckbFollowingMinus.TabIndex = 5;
         this.ckbFollowingMinus.Text = "Nachstehene &Minuszeichen für negative Zahlen";
         this.ckbFollowingMinus.UseVisualStyleBackColor = true;
         this.ckbFollowingMinus.CheckedChanged += new System.EventHandler(this.Item_Changed);
         // 
         // lblInfo
         // 
         this.lblInfo.Location = new System.Drawing.Point(12, 9);
         this.lblInfo.Name = "lblInfo";
         this.lblInfo.Size = new System.Drawing.Size(256, 31);
         this.lblInfo.TabIndex = 4;
         this.lblInfo.Text = "Zahlen werden entsprechend den numerischen Ländereinstellungen der Systemsteuerung angezeigt ";
         // 
         // cmbGroupSeparator
         // 
         this.cmbGroupSeparator.FormattingEnabled = true;
         this.hlpAnother.SetHelpString(this.cmbGroupSeparator, "Wählen Sie aus der Liste ein Zeichen aus oder tragen hier ein beliebiges Zeichen ein.");
         this.cmbGroupSeparator.Location = new System.Drawing.Point(160, 70);
         this.cmbGroupSeparator.Name = "cmbGroupSeparator";
         this.hlpAnother.SetShowHelp(this.cmbGroupSeparator, true);
         this.cmbGroupSeparator.Size = new System.Drawing.Size(64, 21);
         this.cmbGroupSeparator.TabIndex = 3;
         this.cmbGroupSeparator.TextUpdate += new System.EventHandler(this.Item_Changed);
         // 
         // lblGroupSeparator
         // 
         this.lblGroupSeparator.AutoSize = true;
         this.lblGroupSeparator.Location = new System.Drawing.Point(12, 73);
         this.lblGroupSeparator.Name = "lblGroupSeparator";
         this.lblGroupSeparator.Size = new System.Drawing.Size(111, 13);
         this.lblGroupSeparator.TabIndex = 2;
         this.lblGroupSeparator.Text = "1000er &Trennzeichen:";
         // 
         // cmbDecimalSeparator
         // 
         this.cmbDecimalSeparator.FormattingEnabled = true;
         this.hlpAnother.SetHelpString(this.cmbDecimalSeparator, "Wählen Sie aus der Liste ein Zeichen aus oder tragen hier ein beliebiges Zeichen ein.");
         this.cmbDecimalSeparator.Location = new System.Drawing.Point(160, 43);
         this.cmbDecimalSeparator.Name = "cmbDecimalSeparator";
         this.hlpAnother.SetShowHelp(this.cmbDecimalSeparator, true);
         this.cmbDecimalSeparator.Size = new System.Drawing.Size(64, 21);
         this.cmbDecimalSeparator.TabIndex = 1;
         this.cmbDecimalSeparator.TextUpdate += new System.EventHandler(this.Item_Changed);
         // 
         // lblDecimalSeparator
         // 
         this.lblDecimalSeparator.AutoSize = true;
         this.lblDecimalSeparator.Location = new System.Drawing.Point(12, 46);
         this.lblDecimalSeparator.Name = "lblDecimalSeparator";
         this.lblDecimalSeparator.Size = new System.Drawing.Size(108, 13);
         this.lblDecimalSeparator.TabIndex = 0;
         this.lblDecimalSeparator.Text = "&Dezimaltrennzeichen:";
         // 
         // btnCancel
         // 
         this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.hlpAnother.SetHelpString(this.btnCancel, "Wählen Sie diesen Schalter um den Dialog zu schließen und die gemachten Änderungen zu verwerfen.");
         this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
         this.btnCancel.Location = new System.Drawing.Point(204, 157);
         this.btnCancel.Name = "btnCancel";
         this.hlpAnother.SetShowHelp(this.btnCancel, true);
         this.btnCancel.Size = new System.Drawing.Size(95, 25);
         this.btnCancel.TabIndex = 4;
         this.btnCancel.Text = "Abbrechen";
         this.btnCancel.UseVisualStyleBackColor = true;
         // 
         // btnOK
         // 
         this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.hlpAnother.SetHelpString(this.btnOK, "Wählen Sie diesen Schalter um alle vorgenommenen Änderungen zu speichern und den Dialog zu schließen.");
         this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
         this.btnOK.Location = new System.Drawing.Point(103, 157);
         this.btnOK.Name = "btnOK";
         this.hlpAnother.SetShowHelp(this.btnOK, true);
         this.btnOK.Size = new System.Drawing.Size(95, 25);
         this.btnOK.TabIndex = 3;
         this.btnOK.Text = "OK";
         this.btnOK.UseVisualStyleBackColor = true;
         this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
         // 
         // lblAnotherInfo
         // 
         this.lblAnotherInfo.AutoSize = true;
         this.lblAnotherInfo.Location = new System.Drawing.Point(25, 9);
         this.lblAnotherInfo.Name = "lblAnotherInfo";
         this.lblAnotherInfo.Size = new System.Drawing.Size(264, 13);
         this.lblAnotherInfo.TabIndex = 6;
         this.lblAnotherInfo.Text = "Die verwendeten trennzeichen bei numerischen Daten";
         // 
         // AnotherDialog
         // 
         this.AcceptButton = this.btnOK;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(311, 194);
         this.Controls.Add(this.lblAnotherInfo);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnOK);
         this.Controls.Add(this.panAnother);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.HelpButton = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "AnotherDialog";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Weitere Importeinstellungen";
         this.Load += new System.EventHandler(this.frmAnother_Load);
         this.panAnother.ResumeLayout(false);
         this.panAnother.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
