/*
 * Fills a ListView with the input records for display and writes no file. Create reads records one
 * by one through the base reader. The first record sets up the columns: one per non-skipped
 * configured column, or a single column named after the project when none are configured. Every
 * later record becomes a row, and the first record does too unless it supplied the column titles.
 */
namespace Visual_Text_Converter
{
    using System.Windows.Forms;

    public class Preview : BaseConverter
    {
        internal Preview(Project project) : base(project, null)
        {
        }

        /// <summary>
        /// When HeaderLines is exactly 1, the first record gives the column titles and is not added
        /// as a row; otherwise CreateHeader names the columns. A configured column marked
        /// ItemFormat.Skip uses up a format entry but no field.
        /// </summary>
        internal void Create(ListView listView)
        {
            if (base.OpenInput() != null)
            {
                bool columnsAdded = false;
                string[] fields = null;
                while ((fields = base.ReadLine()) != null)
                {
                    if (columnsAdded)
                    {
                        listView.Items.Add(new ListViewItem(fields));
                        continue;
                    }
                    int columnIndex = 0;
                    ColumnFormat format = null;
                    bool firstLineIsHeader = this.Project.ConvertParameter.HeaderLines == 1;
                    if (this.Project.ConvertParameter.ColumnCollection.Columns.Count == 0)
                    {
                        listView.Columns.Add(this.Project.Name);
                    }
                    else
                    {
                        int fieldIndex = 0;
                        int fieldCount = fields.Length;
                        while (fieldIndex < fieldCount)
                        {
                            format = this.Project.ConvertParameter.ColumnCollection.Columns[columnIndex];
                            columnIndex++;
                            if (format.Fomat != ItemFormat.Skip)
                            {
                                if (!firstLineIsHeader)
                                {
                                    listView.Columns.Add(this.CreateHeader(fieldIndex));
                                }
                                else
                                {
                                    listView.Columns.Add(fields[fieldIndex]);
                                }
                                fieldIndex++;
                            }
                        }
                    }
                    if (!firstLineIsHeader)
                    {
                        listView.Items.Add(new ListViewItem(fields));
                    }
                    columnsAdded = true;
                }
                listView.Tag = 0;
            }
        }

        /// <summary>
        /// Preview writes no file, so Save always returns false.
        /// </summary>
        internal override bool Save()
        {
            return false;
        }
    }
}
