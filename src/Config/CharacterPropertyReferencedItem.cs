/*
 * Holds one immutable record that pairs an id and a referenced-property type with a short
 * DisplayType, all set once by the constructor.
 */
using System;
using Config.Common;
using GameData.Domains.Character;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Combat;
using GameData.Domains.Map;
using GameData.Domains.Organization;
using GameData.Domains.Item;
using GameData.Utilities;
using GameData.Domains;
namespace Config
{
    /// <summary>
    /// 角色附加值项类型
    /// </summary>
    [Serializable]
    public class CharacterPropertyReferencedItem
    {
        /// <summary>
        /// ID
        /// </summary>
        public readonly short TemplateId;

        /// <summary>
        /// 属性类型
        /// </summary>
        public readonly ECharacterPropertyReferencedType Type;

        /// <summary>
        /// 属性页显示类型id
        /// </summary>
        public readonly short DisplayType;

        /// <summary>
        /// Arguments map by position: arg0 to TemplateId, arg1 to Type and arg2 to DisplayType.
        /// Nothing is range-checked, so any value is stored as given.
        /// </summary>
        public CharacterPropertyReferencedItem(short arg0, ECharacterPropertyReferencedType arg1, short arg2)
        {
            TemplateId = arg0;
            Type = arg1;
            DisplayType = arg2;
        }
    }
}
