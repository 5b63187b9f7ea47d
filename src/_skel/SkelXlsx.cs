// TEMPORARY compile skeleton: replaced by XLSX.DoSave (issue 8).
namespace Visual_Text_Converter
{
    public partial class XLSX
    {
        private void DoSave(ConvertParameter convert) { throw new System.NotImplementedException(); }
    }
}
