/*
 * Holds the avatar element table as one list, built in a single pass. Init allocates the list and
 * runs the CreateItems methods from 0 to 42 in order, and each appends its rows, so an item's list
 * position comes from the order it was added. The indexers and GetItem read by that position,
 * while GetAllKeys, Iterate and the enumerators walk the same list. Instance is the shared static
 * object through which callers reach the table. Every reader uses the list that Init sets, so Init
 * has to run before any lookup.
 */
namespace Config
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using GameData.Domains.World;

    /// <summary>
    ///形象元素
    /// </summary>
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, Common.IConfigData
    {
        /// <summary>
        /// Null until Init runs, and every reader dereferences it without a check, so any call
        /// before Init throws NullReferenceException. Entries may be null: GetAllKeys and Iterate
        /// skip them, but Count and the enumerators do not.
        /// </summary>
        List<AvatarElementsItem> _dataArray = null;
        
        /// <summary>
        /// 创建第42个配置文件中配置的全部数据
        /// </summary>
        void CreateItems42()
        {
            // Rows 4242 to 4281 are appended in id order, so each lands at the list index equal to
            // its first argument only if the earlier CreateItems methods added exactly 4242 rows;
            // the indexers depend on that match.
            _dataArray.Add(new AvatarElementsItem(4242, 254, EAvatarElementsType.Eye, 3, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_eye_3", new short[]{24,15},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4243, 254, EAvatarElementsType.EyeBall, 3, 0 ,1,new float[]{0,0}, false, 5, "avatar_254_eyeball_3", new short[]{24,15},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4244, 254, EAvatarElementsType.EyeBrow, 1, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_eyebrow_1", new short[]{21,7},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4245, 254, EAvatarElementsType.EyeBrow, 2, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_eyebrow_2", new short[]{21,7},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4246, 254, EAvatarElementsType.EyeBrow, 3, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_eyebrow_3", new short[]{21,7},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4247, 254, EAvatarElementsType.Nose, 1, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_nose_1", new short[]{14,23},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4248, 254, EAvatarElementsType.Nose, 2, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_nose_2", new short[]{14,23},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4249, 254, EAvatarElementsType.Nose, 3, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_nose_3", new short[]{14,23},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4250, 254, EAvatarElementsType.Mouth, 1, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_mouth_1", new short[]{18,10},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4251, 254, EAvatarElementsType.Mouth, 2, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_mouth_2", new short[]{18,10},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4252, 254, EAvatarElementsType.Mouth, 3, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_mouth_3", new short[]{18,10},0, false, null,-1,false,false,false,null));
			// Part rows pair with a base row: the argument after the short pair matches the number
			// in the base asset name, here 3 for avatar_254_mouth_3, while base rows carry 0.
			_dataArray.Add(new AvatarElementsItem(4253, 254, EAvatarElementsType.MouthPart, 1, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_mouth_3_part_1", new short[]{18,10},3, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4254, 254, EAvatarElementsType.Hair1, 1, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_1", new short[]{142,182},0, false, null,-1,false,false,false,null));
			// Hair1 rows run from 1 to 10 in this group, and hair1_3 has no part row, so not every
			// base element is followed by a part.
			_dataArray.Add(new AvatarElementsItem(4255, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 4, "avatar_254_hair1_1_part_1", new short[]{142,182},1, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4256, 254, EAvatarElementsType.Hair1, 2, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_2", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4257, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_hair1_2_part_1", new short[]{142,182},2, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4258, 254, EAvatarElementsType.Hair1, 3, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_3", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4259, 254, EAvatarElementsType.Hair1, 4, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_4", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4260, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_hair1_4_part_1", new short[]{142,182},4, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4261, 254, EAvatarElementsType.Hair1, 5, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_5", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4262, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 0, "avatar_254_hair1_5_part_1", new short[]{142,182},5, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4263, 254, EAvatarElementsType.Hair1, 6, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_6", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4264, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 4, "avatar_254_hair1_6_part_1", new short[]{142,182},6, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4265, 254, EAvatarElementsType.Hair1, 7, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_7", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4266, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 4, "avatar_254_hair1_7_part_1", new short[]{142,182},7, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4267, 254, EAvatarElementsType.Hair1, 8, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_8", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4268, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 4, "avatar_254_hair1_8_part_1", new short[]{142,182},8, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4269, 254, EAvatarElementsType.Hair1, 9, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_9", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4270, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 4, "avatar_254_hair1_9_part_1", new short[]{142,182},9, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4271, 254, EAvatarElementsType.Hair1, 10, 0 ,1,new float[]{0,0}, false, 6, "avatar_254_hair1_10", new short[]{142,182},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4272, 254, EAvatarElementsType.Hair1Part, 1, 0 ,1,new float[]{0,0}, false, 4, "avatar_254_hair1_10_part_1", new short[]{142,182},10, false, null,-1,false,false,false,null));
			// Group 255 starts here, and each clothing number comes as a Cloth, ClothColor and
			// ClothSkin triple sharing the short pair {360,440}; only the ClothSkin rows set a
			// nonzero float pair.
			_dataArray.Add(new AvatarElementsItem(4273, 255, EAvatarElementsType.Cloth, 1, 0 ,1,new float[]{0,0}, false, 0, "avatar_255_cloth_1", new short[]{360,440},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4274, 255, EAvatarElementsType.ClothColor, 1, 0 ,1,new float[]{0,0}, false, 4, "avatar_255_clothcolor_1", new short[]{360,440},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4275, 255, EAvatarElementsType.ClothSkin, 1, 0 ,1,new float[]{141,349}, false, 1, "avatar_255_clothskin_1", new short[]{360,440},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4276, 255, EAvatarElementsType.Cloth, 2, 0 ,1,new float[]{0,0}, false, 0, "avatar_255_cloth_2", new short[]{360,440},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4277, 255, EAvatarElementsType.ClothColor, 2, 0 ,1,new float[]{0,0}, false, 4, "avatar_255_clothcolor_2", new short[]{360,440},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4278, 255, EAvatarElementsType.ClothSkin, 2, 0 ,1,new float[]{141,349}, false, 1, "avatar_255_clothskin_1", new short[]{360,440},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4279, 255, EAvatarElementsType.Cloth, 3, 0 ,1,new float[]{0,0}, false, 0, "avatar_255_cloth_3", new short[]{360,440},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4280, 255, EAvatarElementsType.ClothColor, 3, 0 ,1,new float[]{0,0}, false, 4, "avatar_255_clothcolor_3", new short[]{360,440},0, false, null,-1,false,false,false,null));
			_dataArray.Add(new AvatarElementsItem(4281, 255, EAvatarElementsType.ClothSkin, 3, 0 ,1,new float[]{141,349}, false, 1, "avatar_255_clothskin_1", new short[]{360,440},0, false, null,-1,false,false,false,null));
        }
        public void Init()
        {
            // Capacity 4282 is one past the last id added in CreateItems42 (4281), so the list
            // needs no growth if the counts line up. Calling Init again discards the previous list
            // and rebuilds it from scratch.
            _dataArray = new List<AvatarElementsItem>(4282);
            // Call order matters: swapping two of these calls would shift every later row to a
            // different index and break lookups by id.
            CreateItems0();
			CreateItems1();
			CreateItems2();
			CreateItems3();
			CreateItems4();
			CreateItems5();
			CreateItems6();
			CreateItems7();
			CreateItems8();
			CreateItems9();
			CreateItems10();
			CreateItems11();
			CreateItems12();
			CreateItems13();
			CreateItems14();
			CreateItems15();
			CreateItems16();
			CreateItems17();
			CreateItems18();
			CreateItems19();
			CreateItems20();
			CreateItems21();
			CreateItems22();
			CreateItems23();
			CreateItems24();
			CreateItems25();
			CreateItems26();
			CreateItems27();
			CreateItems28();
			CreateItems29();
			CreateItems30();
			CreateItems31();
			CreateItems32();
			CreateItems33();
			CreateItems34();
			CreateItems35();
			CreateItems36();
			CreateItems37();
			CreateItems38();
			CreateItems39();
			CreateItems40();
			CreateItems41();
			CreateItems42();
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="id">主键</param>
        public AvatarElementsItem this[uint id]
        {
            get
            {
                // The id is used directly as a list index, not searched for, so an id at or beyond
                // Count makes List throw ArgumentOutOfRangeException. A uint above int.MaxValue
                // casts to a negative int, which also throws.
                return _dataArray[(int)id];
            }
        }
        public AvatarElementsItem this[int id]
        {
            get
            {
                // Same positional lookup for int ids; a negative id throws rather than returning
                // null.
                return _dataArray[id];
            }
        }
        
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="id">主键</param>
        public AvatarElementsItem GetItem(uint id)
        {
            // Unlike the indexers, this returns null for an out-of-range id instead of throwing,
            // so GetItem(4282) after Init gives null. The id >= 0 test always holds for a uint.
            if (id >= 0 && id < _dataArray.Count)
                return _dataArray[(int)id];
            return null;
        }

		/// <summary>
		/// 返回所有主键
		/// </summary>
		public List<uint> GetAllKeys()
		{
			// Keys are read from each item's TemplateId, not from its position, and null entries
			// are dropped, so the result can be shorter than Count.
			return _dataArray.Where(item => item!=null).Select(item => item.TemplateId).ToList();
		}
        
        /// <summary>
        /// 数据数量
        /// </summary>
        public int Count
        {
            get
            {
                // Null entries are counted too, so this is the raw list length, the same bound
                // GetItem checks against.
                return _dataArray.Count;
            }
        }
        
        /// <summary>
        /// 遍历
        /// </summary>
        public void Iterate(Func<AvatarElementsItem, bool> iterateFunc)
        {
            // A null callback is treated as nothing to do rather than as an error.
            if (iterateFunc == null)
                return ;
            foreach (var config in _dataArray)
            {
                // Null entries are skipped without calling the callback. A false return from the
                // callback stops the walk early, and true continues it.
                if (config == null)
                    ;
                else if (!iterateFunc(config))
                    break;
            }
        }
        
        /// <summary>
        /// 获取迭代器
        /// </summary>
        IEnumerator<AvatarElementsItem> IEnumerable<AvatarElementsItem>.GetEnumerator()
        {
            // Returns the list's own enumerator, so foreach sees null entries as they are and
            // throws if the list is replaced or changed mid-walk, for instance by calling Init.
            return _dataArray.GetEnumerator();
        }
        
        /// <summary>
        /// 获取迭代器
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Non-generic callers get the same list enumerator, with the same null entries and the
            // same behaviour when the list changes mid-walk.
            return _dataArray.GetEnumerator();
        }
        
        /// <summary>
        /// Created when the type is first used; its list stays null until Init is called on it.
        /// </summary>
        public static AvatarElements Instance = new AvatarElements();
    }
}
