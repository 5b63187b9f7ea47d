/*
 * Pairs a character string with its notation string, both set by the internal constructor.
 */
namespace Visual_Text_Converter
{
    public struct NotationTags
    {
        internal string Character;
        internal string Notation;
        internal NotationTags(string character, string notation)
        {
            Character = character;
            Notation = notation;
        }
    }
}
