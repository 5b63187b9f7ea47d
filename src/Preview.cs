namespace Visual_Text_Converter
{
    using System.Windows.Forms;

    public class Preview : BaseConverter
    {
        internal Preview(Project project) : base(project, null)
        {
        }

        internal void Create(ListView listView)
        {
            if (base.OpenInput() != null)
            {
                bool flag = false;
                string[] lines = null;
                while ((lines = base.ReadLine()) != null)
                {
                    if (flag)
                    {
                        listView.Items.Add(new ListViewItem(lines));
                        continue;
                    }
                    int index = 0;
                    ColumnFormat format = null;
                    bool flag2 = this.Project.ConvertParameter.HeaderLines == 1;
                    if (this.Project.ConvertParameter.ColumnCollection.Columns.Count == 0)
                    {
                        listView.Columns.Add(this.Project.Name);
                    }
                    else
                    {
                        int num2 = 0;
                        int num3 = lines.Length;
                        while (num2 < num3)
                        {
                            format = this.Project.ConvertParameter.ColumnCollection.Columns[index];
                            index++;
                            if (format.Fomat != ItemFormat.Skip)
                            {
                                if (!flag2)
                                {
                                    listView.Columns.Add(this.CreateHeader(num2));
                                }
                                else
                                {
                                    listView.Columns.Add(lines[num2]);
                                }
                                num2++;
                            }
                        }
                    }
                    if (!flag2)
                    {
                        listView.Items.Add(new ListViewItem(lines));
                    }
                    flag = true;
                }
                listView.Tag = 0;
            }
        }

        internal override bool Save()
        {
            return false;
        }
    }
}
