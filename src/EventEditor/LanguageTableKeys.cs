/*
 * Declares two key holders: four language key strings and seven group record keys.
 */
namespace EventEditor
{
    class LanguageTableKeys
    {
        public static string Cn = "LanguageCN";
        public static string Cnh = "LanguageCNH";
        public static string En = "LanguageEN";
        public static string Jp = "LanguageJP";
    }

    /// <summary>
    /// Group keys sit here beside the language keys; its fields are reassignable statics, not
    /// consts.
    /// </summary>
    class GroupTableKeys
    {
        public static string Key = "Key";
        public static string Name = "Name";
        public static string Author = "Author";
        public static string Export = "Export";
        public static string Compile = "Compile";
        public static string AllEventContent = "AllEventContent";
        public static string HeadEvents = "HeadEvents";
    }
}
