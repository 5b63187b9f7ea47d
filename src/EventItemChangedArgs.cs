/*
 * Carries one read-only flag, set at construction, saying whether a changed item counts as
 * modified.
 */
namespace Visual_Text_Converter
{
    public class EventItemChangedArgs
    {
        private bool _isModified;

        public bool IsModified { get { return _isModified; } }

        public EventItemChangedArgs( bool isModified )
        {
            _isModified = isModified;
        }
    }
}
