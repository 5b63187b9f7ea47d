/*
 * Shows and edits the ASCII output settings: character encoding, extra column spacing, whether a
 * separator line follows the header, and the character for that line. The constructor loads the
 * controls from UserSettings after InitializeComponent. Every control change goes through
 * Item_Changed, which raises ItemChanged carrying the current IsModified result. UpdateParam
 * writes differing values back to UserSettings, while GetConvertObject packs the live control
 * values into an ASC.ConvertParameter.
 */
using System;
using System.Windows.Forms;

namespace Visual_Text_Converter
{
	public partial class OptionsASC: OptionsBase, IOptions, IOptionsConvert 
	{
		/// <summary>
		/// Backing delegate for ItemChanged; it stays null until someone subscribes, which
		/// Item_Changed checks.
		/// </summary>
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
				// The encoding is compared by its index in brgEncoding, so the radio button order
				// must match the numeric values of ASC.OutputEncoding.
				return (brgEncoding.SelectedIndex != (int)UserSettings.AscOutputEncoding ||
				   nudAdditionalColumnSpacing.Value != UserSettings.AscAdditionalColumnSpacing ||
				   ckbUseHeaderSeparateLine.Checked != UserSettings.AscUseHeaderSeparateLine ||
				   cmbHeaderSeparateCharacter.Text != UserSettings.AscHeaderSeparateCharacter);
			}
		}

		public OptionsASC()
		{
			InitializeComponent();
			
			// Subscribers cannot exist yet inside the constructor, so change events fired by these
			// assignments raise nothing.
			brgEncoding.SelectedIndex = (int)UserSettings.AscOutputEncoding;
			nudAdditionalColumnSpacing.Value = UserSettings.AscAdditionalColumnSpacing;
			ckbUseHeaderSeparateLine.Checked = UserSettings.AscUseHeaderSeparateLine;
			cmbHeaderSeparateCharacter.Text = UserSettings.AscHeaderSeparateCharacter;
		}
		
		private void ckbUseHeaderSeparateLine_CheckedChanged(object sender, EventArgs e)
		{
			// The character choice is enabled only while a separator line is requested.
			lblHeaderSeparateCharacter.Enabled = cmbHeaderSeparateCharacter.Enabled = ckbUseHeaderSeparateLine.Checked;
			Item_Changed(sender, e);	
		}
		#region " Ereignisbehandlung "
		
		private void Item_Changed(object sender, EventArgs e)
		{
			// Das ItemChanged Ereignis auslösen
			if (this.itemChanged != null)
			{
				// Passes the live comparison, so reverting a value to its stored setting reports
				// false again.
				this.itemChanged(this, new EventItemChangedArgs(this.IsModified)); 
			}
		}
		#endregion
		
		#region " zentrale Methoden (für OutputOption-Schnittstelle) "
		
		/// <summary>
		/// ASC options take nothing from the project.
		/// </summary>
		public void SetProject(Project project)
		{
		}  // SetProject
		
		public void UpdateParam()
		{
			if (brgEncoding.SelectedIndex != (int)UserSettings.AscOutputEncoding)
			{
				UserSettings.AscOutputEncoding = (ASC.OutputEncoding)brgEncoding.SelectedIndex;
			}
			
			if (nudAdditionalColumnSpacing.Value != UserSettings.AscAdditionalColumnSpacing)
			{
				// The control holds a decimal, while the setting is stored as an int.
				UserSettings.AscAdditionalColumnSpacing = (int)nudAdditionalColumnSpacing.Value;
			}
			
			if (ckbUseHeaderSeparateLine.Checked != UserSettings.AscUseHeaderSeparateLine)
			{
				UserSettings.AscUseHeaderSeparateLine = ckbUseHeaderSeparateLine.Checked;
			}
			
			if (cmbHeaderSeparateCharacter.Text != UserSettings.AscHeaderSeparateCharacter)
			{
				UserSettings.AscHeaderSeparateCharacter = cmbHeaderSeparateCharacter.Text;
			}
		} // UpdateParam
		
		#endregion
		#region " zentrale Methoden (für OutputConvert-Schnittstelle) "
		public object GetConvertObject()
		{
			// Built from the controls rather than UserSettings, so unsaved edits still reach the
			// conversion.
			return new ASC.ConvertParameter((ASC.OutputEncoding)brgEncoding.SelectedIndex, (int)nudAdditionalColumnSpacing.Value, ckbUseHeaderSeparateLine.Checked, cmbHeaderSeparateCharacter.Text);
		}  // GetConvertObject
		
		#endregion
	}
}
