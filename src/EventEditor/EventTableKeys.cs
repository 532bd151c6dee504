/*
 * Holds the string keys for event records as static fields, plus an ordered array of 19 of the 26
 * keys built from those fields' values.
 */
namespace EventEditor
{
    class EventTableKeys
    {
        /// <summary>
        /// Keys are mutable static fields, not consts, so they can be reassigned; a field's name
        /// and its string may differ, as MaskTween holds "MaskTweenTime".
        /// </summary>
        public static string Guid = "EventGuid";
        public static string Name = "EventName";
        public static string EditTime = "TmEdit";
        public static string SaveVersion = "SaveVersion";
        public static string Group = "EventGroup";
        public static string ForceSingle = "ForceSingle";
        public static string EventType = "EventType";
        public static string TriggerType = "TriggerType";
        public static string EventOrder = "EventOrder";
        public static string DecideRole = "DecideRole";
        public static string TargetRole = "TargetRole";
        public static string Texture = "EventTexture";
        public static string InternalAsset = "InternalTexture";
        public static string TexturePath = "TexturePath";
        public static string ControlMask = "ControlMask";
        public static string MaskCode = "ControlMaskCode";

        public static string MaskTween = "MaskTweenTime";
        public static string Content = "EventContent";
        public static string Dirty = "Dirty";
        public static string Language = "Language";
        public static string Options = "Options";
        public static string Author = "Author";
        public static string AudioName = "AudioName";
        public static string ExportFlag = "Export";
        public static string EscOption = "EscOption";
        public static string IsHeadEvent = "IsHeadEvent";

        /// <summary>
        /// Static initializers run top to bottom, so this array must stay below the key fields or
        /// it would hold nulls. It copies their values once, so reassigning a key later leaves it
        /// unchanged. Name, Content, Dirty, Language, Author, ExportFlag and IsHeadEvent are left
        /// out.
        /// </summary>
        public static string[] SaveOrder = new string[]
        {
                    Guid, EditTime, SaveVersion, Group, ForceSingle,EventType , TriggerType , EventOrder , DecideRole, TargetRole , Texture, InternalAsset , TexturePath, ControlMask , MaskCode , MaskTween , AudioName ,EscOption,
                    Options
        };
    }
}
