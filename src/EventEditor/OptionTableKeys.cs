/*
 * Holds five string keys for option records as reassignable static fields.
 */
namespace EventEditor
{
    class OptionTableKeys
    {
        public static string Content = "Content";
        public static string OptionKey = "OptionKey";
        public static string Behavior = "Behavior";
        public static string Guid = "Guid";
        public static string Event = "Event";
    }
}
