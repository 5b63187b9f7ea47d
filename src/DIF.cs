/*
 * Writes the project's rows as a DIF text table in code page 850. The output is a header with
 * vector and tuple counts, optional column labels taken from the first row, then one BOT-delimited
 * block per row with typed cells, ending with EOD.
 */
using System;
using System.Text;
using Toolbox;

namespace Visual_Text_Converter
{
	public class DIF : BaseConverterEx
	{
		#region Attribute

		#region - Enums -

		public enum CaptionLabel
		{
			TryToCreate = 0, 
			CreateAlways = 1,
			NoLabel = 2,
		}

		#region - Structs -
		public struct ConvertParameter
		{
			public CaptionLabel Creating;

			public ConvertParameter(CaptionLabel creating)
			{
				Creating = creating;
			}
		}
		
		#endregion

		#endregion
		#endregion

		#region - Konstruktoren -

		internal DIF(Project project)
			: base(project, Encoding.GetEncoding("ibm850"))
		{
		}
		
		#endregion
		#region - Standardmethoden -

		internal override bool Save()
		{
			if (Program.RunGUI)
			{
				System.Object parameter = null;
				if (this.ShowDialog(ref parameter) == true)
				{
					this.DoSave((ConvertParameter)parameter);
					return true;
				}

				return false;
			}
			else
			{
				this.DoSave(new ConvertParameter(UserSettings.DifLabelCreating));
				return true;
			}
		}

		private void DoSave(ConvertParameter convert)
		{
			// Labels are used for CreateAlways, or for TryToCreate when the project has header
			// lines; NoLabel never uses them.
			bool labels = convert.Creating == CaptionLabel.CreateAlways || (convert.Creating == CaptionLabel.TryToCreate && Project.ConvertParameter.HeaderLines > 0);
			WriteLine("TABLE");
			WriteLine("0,1");
			WriteLine("\"{0}\"", System.Windows.Forms.Application.ProductName);
			WriteLine("VECTORS");
			WriteLine("0,{0}", Rows[0].Length);
			WriteLine("\"\"");
			WriteLine("TUPLES");
			// The tuple count excludes the label row; for example, 11 rows with labels give 0,10.
			WriteLine("0,{0}", labels ? Rows.Count - 1 : Rows.Count);
			WriteLine("\"\"");

			if (labels)
			{
				object[] captions = Rows[0];
				for (int i = 0; i < captions.Length; i++)
				{
					WriteLine("LABEL");
					WriteLine("{0},1", i + 1);
					WriteLine("\"{0}\"", captions[i]);
				}
				// The label row is removed from Rows itself, so the data loop below does not
				// repeat it.
				Rows.RemoveAt(0);
			}


			WriteLine("DATA");
			WriteLine("0,0");
			WriteLine("\"\"");

			foreach (object[] cells in Rows)
			{
				WriteLine("-1,0");
				WriteLine("BOT");
				foreach (var value in cells)
				{
					// Empty cells are written as empty strings, numbers as 0,value followed by V,
					// and everything else as quoted text with embedded quotes doubled.
					if (value == null)
					{
						WriteLine("1,0");
						WriteLine("\"\"");
					}
					else if (value is Int32 || value is Double)
					{
						WriteLine("0,{0}", ToString(value, true));
						WriteLine("V");
					}
					else
					{
						WriteLine("1,0");
						WriteLine("\"{0}\"", ToString(value).Replace("\"", "\"\""));
					}
				}
			}
			WriteLine("-1,0");
			WriteLine("EOD");

			this.Close();
		}

		#endregion
	}
}
