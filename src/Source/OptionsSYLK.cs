namespace Visual_Text_Converter
{
    public class OptionsSYLK : OptionsBase, IOptions, IOptionsConvert
    {
        public event EventItemChangedHandler ItemChanged;

        public bool IsModified { get { return false; } }

        public void UpdateParam()
        {
        }

        public object GetConvertObject()
        {
            return new SYLK.ConvertParameter(UserSettings.SylkDefaultFont, UserSettings.SylkFontName, UserSettings.SylkFontStyle, UserSettings.SylkFontSize, UserSettings.SylkNoHeader, UserSettings.SylkNoGridlines, UserSettings.SylkSheetProtection);
        }

        public void SetProject(Project project)
        {
        }
    }
}
