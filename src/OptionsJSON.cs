/*
 * Shows and edits the JSON output settings: title, author, and whether the date goes into the
 * header. The constructor loads the controls from UserSettings. SetProject fills a blank title or
 * author from the project and environment. Every change raises ItemChanged through Item_Changed.
 * UpdateParam and GetConvertObject both use trimmed text.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Visual_Text_Converter
{
	public partial class OptionsJSON: OptionsBase, IOptions, IOptionsConvert 
	{
		private EventItemChangedHandler itemChanged;

		public event EventItemChangedHandler ItemChanged
		{
			add
			{
				itemChanged += value;
			}
			remove
			{
				itemChanged -= value;
			} 
		} 
			
		public bool IsModified
		{
			get
			{
				// The texts are compared trimmed, so an edit that only adds spaces, such as
				// "Report " against a stored "Report", is not counted as a change.
				return (txtTitel.Text.Trim()     != UserSettings.JsonTitle  ||
                        txtAuthor.Text.Trim()    != UserSettings.JsonAuthor ||
                        ckbUseDate.Checked       != UserSettings.JsonUseDate);
			}
		}

		public OptionsJSON()
		{
			InitializeComponent();
			
			txtTitel.Text     = UserSettings.JsonTitle;
			txtAuthor.Text    = UserSettings.JsonAuthor;
            ckbUseDate.Checked = UserSettings.JsonUseDate;		

		}
		
		#region " Ereignisbehandlung "
		
		private void Item_Changed(object sender, EventArgs e)
		{
			// Das ItemChanged Ereignis auslösen
			if (this.itemChanged != null)
			{
				this.itemChanged(this, new EventItemChangedArgs(this.IsModified)); 
			}
		}
		#endregion
		
		#region " zentrale Methoden (für OutputOption-Schnittstelle) "
		
		public void SetProject(Project project)
		{
			// For example, an output file "daten.json" gives the title "daten". Setting Text fires
			// TextChanged, so listeners may then see IsModified true.
			if (txtTitel.Text.Trim() == "")
			{
				txtTitel.Text = Path.GetFileNameWithoutExtension(project.OutputFile);			
			}

			if (txtAuthor.Text.Trim() == "")
			{
				// A blank author becomes the name of the logged-in user.
				txtAuthor.Text = Environment.UserName;				
			}
			
		}  // SetProject
		
		public void UpdateParam()
		{

			if (txtTitel.Text.Trim() != UserSettings.JsonTitle)
			{
				// The trimmed text is stored, so IsModified compares like with like afterwards.
				UserSettings.JsonTitle = txtTitel.Text.Trim();
			}

			if (txtAuthor.Text.Trim() != UserSettings.JsonAuthor)
			{
				UserSettings.JsonAuthor = txtAuthor.Text.Trim();
			}
			
			if (ckbUseDate.Checked != UserSettings.JsonUseDate)
			{
				UserSettings.JsonUseDate = ckbUseDate.Checked;
			}						
		} // UpdateParam
		
		#endregion
		#region " zentrale Methoden (für OutputConvert-Schnittstelle) "
		public object GetConvertObject()
		{
			return new JSON.ConvertParameter(txtTitel.Text.Trim(), txtAuthor.Text.Trim(), ckbUseDate.Checked);
		}  // GetConvertObject
		
		#endregion
	}
}
