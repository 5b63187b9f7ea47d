/*
 * A Windows Forms options panel for editing the ODS sheet name. The text box starts with the
 * stored UserSettings.OdsSheetName, and every edit raises ItemChanged with the IsModified state.
 * SetProject fills an empty name from the project's output file. UpdateParam saves a changed name,
 * and GetConvertObject hands the trimmed name to the ODS converter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.IO;
using BInfo;

namespace Visual_Text_Converter {
	#region OptionsODS
	public class OptionsODS : OptionsBase, IOptions,IOptionsConvert
	{
		private System.ComponentModel.IContainer components;
		private BFileType bftODS;
		private System.Windows.Forms.TextBox txtSheetName;
		private System.Windows.Forms.Label lblSheetName;
		private System.Windows.Forms.Label lblOdsInfo;
		private System.Windows.Forms.HelpProvider hlpOds;
		private OptionsHeader usrHeader;

		public event EventItemChangedHandler ItemChanged;
		/// <summary>
		/// Text is trimmed before comparing, so added leading or trailing spaces alone do not count
		/// as a change.
		/// </summary>
		public bool IsModified { get { return (string.Compare(txtSheetName.Text.Trim(), UserSettings.OdsSheetName) != 0); } }

		#region Konstruktor
		public OptionsODS() {
			InitializeComponent();
			txtSheetName.Text = UserSettings.OdsSheetName;
		}
		#endregion
		
		#region Events

		void Item_Changed(object sender, EventArgs e)
		{
			if (ItemChanged != null)
				ItemChanged(this, new EventItemChangedArgs(IsModified));
		}

		#endregion

		#region IOptions-Member

		/// <summary>
		/// Only a blank or whitespace-only name is replaced, so a typed name survives; output
		/// "C:\out\Report.ods" yields "Report".
		/// </summary>
		public void SetProject(Project project)
		{
			// Setzen der Dokumentinformation.
			if (txtSheetName.Text.Trim() == "")
             txtSheetName.Text = Path.GetFileNameWithoutExtension(project.OutputFile);
		}

		public void UpdateParam()
		{
			if (string.Compare(txtSheetName.Text.Trim(), UserSettings.OdsSheetName) != 0)
				UserSettings.OdsSheetName = txtSheetName.Text.Trim();
		}

		#endregion

		#region IOptionsConvert-Member

		public object GetConvertObject()
		{
			return new ODS.ConvertParameter(txtSheetName.Text.Trim());
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			// components owns bftODS, so disposing it also disposes that file-type component.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsODS));
			this.bftODS = new BFileType(this.components);
			this.txtSheetName = new System.Windows.Forms.TextBox();
			this.lblSheetName = new System.Windows.Forms.Label();
			this.lblOdsInfo = new System.Windows.Forms.Label();
			this.hlpOds = new System.Windows.Forms.HelpProvider();
			this.usrHeader = new OptionsHeader();
			this.SuspendLayout();
			// 
			// bftODS
			// 
			this.bftODS.Extensions = new string[] { "ods" };
			this.bftODS.Filter = "OpenDocument-Tabellendokument";
			this.bftODS.Kind = "ODS";
			this.bftODS.Symbol = ((System.Drawing.Image)(resources.GetObject("bftODS.Symbol")));
			// 
			// txtSheetName
			// 
			this.txtSheetName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.hlpOds.SetHelpString(this.txtSheetName, "Tragen Sie in diesem Feld einen beliebigen Tabellenname ein.");
			this.txtSheetName.Location = new System.Drawing.Point(135, 125);
			this.txtSheetName.Name = "txtSheetName";
			this.hlpOds.SetShowHelp(this.txtSheetName, true);
			this.txtSheetName.Size = new System.Drawing.Size(507, 20);
			this.txtSheetName.TabIndex = 8;
			this.txtSheetName.TextChanged += new System.EventHandler(this.Item_Changed);
			// 
			// lblSheetName
			// 
			this.lblSheetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblSheetName.AutoSize = true;
			this.lblSheetName.Location = new System.Drawing.Point(32, 128);
			this.lblSheetName.Name = "lblSheetName";
			this.lblSheetName.Size = new System.Drawing.Size(97, 13);
			this.lblSheetName.TabIndex = 7;
			this.lblSheetName.Text = "Tabellen&blattname:";
			// 
			// lblOdsInfo
			// 
			this.lblOdsInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblOdsInfo.Location = new System.Drawing.Point(35, 92);
			this.lblOdsInfo.Name = "lblOdsInfo";
			this.lblOdsInfo.Size = new System.Drawing.Size(607, 30);
			this.lblOdsInfo.TabIndex = 9;
			this.lblOdsInfo.Text = "Das OASIS (Organization for the Advancement of Structured Information Standards) Standard XML Dateiformat wird von vielen anwendungen als Standarddateiformat unterstützt.";
			// 
			// usrHeader
			// 
			this.usrHeader.Description = "ODS Datei Einstellungen";
			this.usrHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.usrHeader.Image = ((System.Drawing.Image)(resources.GetObject("usrHeader.Image")));
			this.usrHeader.Location = new System.Drawing.Point(12, 12);
			this.usrHeader.Name = "usrHeader";
			this.usrHeader.Size = new System.Drawing.Size(633, 77);
			this.usrHeader.TabIndex = 10;
			this.usrHeader.Text = "ODS Einstellungen";
			// 
			// OptionsODS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.usrHeader);
			this.Controls.Add(this.lblOdsInfo);
			this.Controls.Add(this.txtSheetName);
			this.Controls.Add(this.lblSheetName);
			this.Name = "OptionsODS";
			this.Padding = new System.Windows.Forms.Padding(12);
			this.Size = new System.Drawing.Size(657, 160);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}

	#endregion
}
