/*
 * Builds a fixed, in-code table of 104 character-property reference entries and exposes it by list
 * position. Init must run first: it allocates the list, then CreateItems0 and CreateItems1 append
 * entries in ascending order starting from 0, so each entry's first constructor argument equals
 * its position in the list. The indexers and GetItem treat an id as that position, and GetAllKeys,
 * Count, Iterate and the two enumerators all walk the same list. Until Init runs the list is null,
 * so most members throw NullReferenceException.
 */
using System.Collections.Generic;
using System.Linq;
using Config.Common;
namespace Config
{
[System.Serializable]
public class CharacterPropertyReferenced : IEnumerable<CharacterPropertyReferencedItem>,Config.Common.IConfigData
{
    /// <summary>
    /// Shared instance created with a null list; callers still have to call Init on it before
    /// reading anything. The field is public and not readonly, so assigning a new object here
    /// replaces the table for every later reader.
    /// </summary>
    public static CharacterPropertyReferenced Instance = new CharacterPropertyReferenced();

    /// <summary>
    /// Appends entries 0 through 100. Each row's first argument must match the position it lands
    /// in, because lookups index the list directly; inserting or removing a row here would shift
    /// every later entry so that id n no longer returns the entry whose first argument is n.
    /// </summary>
    private void CreateItems0()
    {
        // Lands at position 0, so this[0] and GetItem(0) return it; the next row lands at 1, and
        // so on, with no gaps.
        _dataArray.Add(new CharacterPropertyReferencedItem(0, ECharacterPropertyReferencedType.Strength, 0));  
        _dataArray.Add(new CharacterPropertyReferencedItem(1, ECharacterPropertyReferencedType.Dexterity, 1));  
        _dataArray.Add(new CharacterPropertyReferencedItem(2, ECharacterPropertyReferencedType.Concentration, 2));  
        _dataArray.Add(new CharacterPropertyReferencedItem(3, ECharacterPropertyReferencedType.Vitality, 3));  
        _dataArray.Add(new CharacterPropertyReferencedItem(4, ECharacterPropertyReferencedType.Energy, 4));  
        _dataArray.Add(new CharacterPropertyReferencedItem(5, ECharacterPropertyReferencedType.Intelligence, 5));  
        _dataArray.Add(new CharacterPropertyReferencedItem(6, ECharacterPropertyReferencedType.HitRateStrength, 6));  
        _dataArray.Add(new CharacterPropertyReferencedItem(7, ECharacterPropertyReferencedType.HitRateTechnique, 7));  
        _dataArray.Add(new CharacterPropertyReferencedItem(8, ECharacterPropertyReferencedType.HitRateSpeed, 8));  
        _dataArray.Add(new CharacterPropertyReferencedItem(9, ECharacterPropertyReferencedType.HitRateMind, 9));  
        _dataArray.Add(new CharacterPropertyReferencedItem(10, ECharacterPropertyReferencedType.PenetrateOfOuter, 10));  
        _dataArray.Add(new CharacterPropertyReferencedItem(11, ECharacterPropertyReferencedType.PenetrateOfInner, 11));  
        _dataArray.Add(new CharacterPropertyReferencedItem(12, ECharacterPropertyReferencedType.AvoidRateStrength, 12));  
        _dataArray.Add(new CharacterPropertyReferencedItem(13, ECharacterPropertyReferencedType.AvoidRateTechnique, 13));  
        _dataArray.Add(new CharacterPropertyReferencedItem(14, ECharacterPropertyReferencedType.AvoidRateSpeed, 14));  
        _dataArray.Add(new CharacterPropertyReferencedItem(15, ECharacterPropertyReferencedType.AvoidRateMind, 15));  
        _dataArray.Add(new CharacterPropertyReferencedItem(16, ECharacterPropertyReferencedType.PenetrateResistOfOuter, 16));  
        _dataArray.Add(new CharacterPropertyReferencedItem(17, ECharacterPropertyReferencedType.PenetrateResistOfInner, 17));  
        _dataArray.Add(new CharacterPropertyReferencedItem(18, ECharacterPropertyReferencedType.RecoveryOfStance, 18));  
        _dataArray.Add(new CharacterPropertyReferencedItem(19, ECharacterPropertyReferencedType.RecoveryOfBreath, 19));  
        _dataArray.Add(new CharacterPropertyReferencedItem(20, ECharacterPropertyReferencedType.MoveSpeed, 20));  
        _dataArray.Add(new CharacterPropertyReferencedItem(21, ECharacterPropertyReferencedType.RecoveryOfFlaw, 21));  
        _dataArray.Add(new CharacterPropertyReferencedItem(22, ECharacterPropertyReferencedType.CastSpeed, 22));  
        _dataArray.Add(new CharacterPropertyReferencedItem(23, ECharacterPropertyReferencedType.RecoveryOfBlockedAcupoint, 23));  
        _dataArray.Add(new CharacterPropertyReferencedItem(24, ECharacterPropertyReferencedType.WeaponSwitchSpeed, 24));  
        _dataArray.Add(new CharacterPropertyReferencedItem(25, ECharacterPropertyReferencedType.AttackSpeed, 25));  
        _dataArray.Add(new CharacterPropertyReferencedItem(26, ECharacterPropertyReferencedType.InnerRatio, 26));  
        _dataArray.Add(new CharacterPropertyReferencedItem(27, ECharacterPropertyReferencedType.RecoveryOfQiDisorder, 27));  
        _dataArray.Add(new CharacterPropertyReferencedItem(28, ECharacterPropertyReferencedType.ResistOfHotPoison, 28));  
        _dataArray.Add(new CharacterPropertyReferencedItem(29, ECharacterPropertyReferencedType.ResistOfGloomyPoison, 29));  
        _dataArray.Add(new CharacterPropertyReferencedItem(30, ECharacterPropertyReferencedType.ResistOfColdPoison, 30));  
        _dataArray.Add(new CharacterPropertyReferencedItem(31, ECharacterPropertyReferencedType.ResistOfRedPoison, 31));  
        _dataArray.Add(new CharacterPropertyReferencedItem(32, ECharacterPropertyReferencedType.ResistOfRottenPoison, 32));  
        _dataArray.Add(new CharacterPropertyReferencedItem(33, ECharacterPropertyReferencedType.ResistOfIllusoryPoison, 33));  
        _dataArray.Add(new CharacterPropertyReferencedItem(34, ECharacterPropertyReferencedType.QualificationMusic, 34));  
        _dataArray.Add(new CharacterPropertyReferencedItem(35, ECharacterPropertyReferencedType.QualificationChess, 35));  
        _dataArray.Add(new CharacterPropertyReferencedItem(36, ECharacterPropertyReferencedType.QualificationPoem, 36));  
        _dataArray.Add(new CharacterPropertyReferencedItem(37, ECharacterPropertyReferencedType.QualificationPainting, 37));  
        _dataArray.Add(new CharacterPropertyReferencedItem(38, ECharacterPropertyReferencedType.QualificationMath, 38));  
        _dataArray.Add(new CharacterPropertyReferencedItem(39, ECharacterPropertyReferencedType.QualificationAppraisal, 39));  
        _dataArray.Add(new CharacterPropertyReferencedItem(40, ECharacterPropertyReferencedType.QualificationForging, 40));  
        _dataArray.Add(new CharacterPropertyReferencedItem(41, ECharacterPropertyReferencedType.QualificationWoodworking, 41));  
        _dataArray.Add(new CharacterPropertyReferencedItem(42, ECharacterPropertyReferencedType.QualificationMedicine, 42));  
        _dataArray.Add(new CharacterPropertyReferencedItem(43, ECharacterPropertyReferencedType.QualificationToxicology, 43));  
        _dataArray.Add(new CharacterPropertyReferencedItem(44, ECharacterPropertyReferencedType.QualificationWeaving, 44));  
        _dataArray.Add(new CharacterPropertyReferencedItem(45, ECharacterPropertyReferencedType.QualificationJade, 45));  
        _dataArray.Add(new CharacterPropertyReferencedItem(46, ECharacterPropertyReferencedType.QualificationTaoism, 46));  
        _dataArray.Add(new CharacterPropertyReferencedItem(47, ECharacterPropertyReferencedType.QualificationBuddhism, 47));  
        _dataArray.Add(new CharacterPropertyReferencedItem(48, ECharacterPropertyReferencedType.QualificationCooking, 48));  
        _dataArray.Add(new CharacterPropertyReferencedItem(49, ECharacterPropertyReferencedType.QualificationEclectic, 49));  
        _dataArray.Add(new CharacterPropertyReferencedItem(50, ECharacterPropertyReferencedType.AttainmentMusic, 50));  
        _dataArray.Add(new CharacterPropertyReferencedItem(51, ECharacterPropertyReferencedType.AttainmentChess, 51));  
        _dataArray.Add(new CharacterPropertyReferencedItem(52, ECharacterPropertyReferencedType.AttainmentPoem, 52));  
        _dataArray.Add(new CharacterPropertyReferencedItem(53, ECharacterPropertyReferencedType.AttainmentPainting, 53));  
        _dataArray.Add(new CharacterPropertyReferencedItem(54, ECharacterPropertyReferencedType.AttainmentMath, 54));  
        _dataArray.Add(new CharacterPropertyReferencedItem(55, ECharacterPropertyReferencedType.AttainmentAppraisal, 55));  
        _dataArray.Add(new CharacterPropertyReferencedItem(56, ECharacterPropertyReferencedType.AttainmentForging, 56));  
        _dataArray.Add(new CharacterPropertyReferencedItem(57, ECharacterPropertyReferencedType.AttainmentWoodworking, 57));  
        _dataArray.Add(new CharacterPropertyReferencedItem(58, ECharacterPropertyReferencedType.AttainmentMedicine, 58));  
        _dataArray.Add(new CharacterPropertyReferencedItem(59, ECharacterPropertyReferencedType.AttainmentToxicology, 59));  
        _dataArray.Add(new CharacterPropertyReferencedItem(60, ECharacterPropertyReferencedType.AttainmentWeaving, 60));  
        _dataArray.Add(new CharacterPropertyReferencedItem(61, ECharacterPropertyReferencedType.AttainmentJade, 61));  
        _dataArray.Add(new CharacterPropertyReferencedItem(62, ECharacterPropertyReferencedType.AttainmentTaoism, 62));  
        _dataArray.Add(new CharacterPropertyReferencedItem(63, ECharacterPropertyReferencedType.AttainmentBuddhism, 63));  
        _dataArray.Add(new CharacterPropertyReferencedItem(64, ECharacterPropertyReferencedType.AttainmentCooking, 64));  
        _dataArray.Add(new CharacterPropertyReferencedItem(65, ECharacterPropertyReferencedType.AttainmentEclectic, 65));  
        _dataArray.Add(new CharacterPropertyReferencedItem(66, ECharacterPropertyReferencedType.QualificationNeigong, 66));  
        _dataArray.Add(new CharacterPropertyReferencedItem(67, ECharacterPropertyReferencedType.QualificationPosing, 67));  
        _dataArray.Add(new CharacterPropertyReferencedItem(68, ECharacterPropertyReferencedType.QualificationStunt, 68));  
        _dataArray.Add(new CharacterPropertyReferencedItem(69, ECharacterPropertyReferencedType.QualificationFistAndPalm, 69));  
        _dataArray.Add(new CharacterPropertyReferencedItem(70, ECharacterPropertyReferencedType.QualificationFinger, 70));  
        _dataArray.Add(new CharacterPropertyReferencedItem(71, ECharacterPropertyReferencedType.QualificationLeg, 71));  
        _dataArray.Add(new CharacterPropertyReferencedItem(72, ECharacterPropertyReferencedType.QualificationThrow, 72));  
        _dataArray.Add(new CharacterPropertyReferencedItem(73, ECharacterPropertyReferencedType.QualificationSword, 73));  
        _dataArray.Add(new CharacterPropertyReferencedItem(74, ECharacterPropertyReferencedType.QualificationBlade, 74));  
        _dataArray.Add(new CharacterPropertyReferencedItem(75, ECharacterPropertyReferencedType.QualificationPolearm, 75));  
        _dataArray.Add(new CharacterPropertyReferencedItem(76, ECharacterPropertyReferencedType.QualificationSpecial, 76));  
        _dataArray.Add(new CharacterPropertyReferencedItem(77, ECharacterPropertyReferencedType.QualificationWhip, 77));  
        _dataArray.Add(new CharacterPropertyReferencedItem(78, ECharacterPropertyReferencedType.QualificationControllableShot, 78));  
        _dataArray.Add(new CharacterPropertyReferencedItem(79, ECharacterPropertyReferencedType.QualificationCombatMusic, 79));  
        _dataArray.Add(new CharacterPropertyReferencedItem(80, ECharacterPropertyReferencedType.AttainmentNeigong, 80));  
        _dataArray.Add(new CharacterPropertyReferencedItem(81, ECharacterPropertyReferencedType.AttainmentPosing, 81));  
        _dataArray.Add(new CharacterPropertyReferencedItem(82, ECharacterPropertyReferencedType.AttainmentStunt, 82));  
        _dataArray.Add(new CharacterPropertyReferencedItem(83, ECharacterPropertyReferencedType.AttainmentFistAndPalm, 83));  
        _dataArray.Add(new CharacterPropertyReferencedItem(84, ECharacterPropertyReferencedType.AttainmentFinger, 84));  
        _dataArray.Add(new CharacterPropertyReferencedItem(85, ECharacterPropertyReferencedType.AttainmentLeg, 85));  
        _dataArray.Add(new CharacterPropertyReferencedItem(86, ECharacterPropertyReferencedType.AttainmentThrow, 86));  
        _dataArray.Add(new CharacterPropertyReferencedItem(87, ECharacterPropertyReferencedType.AttainmentSword, 87));  
        _dataArray.Add(new CharacterPropertyReferencedItem(88, ECharacterPropertyReferencedType.AttainmentBlade, 88));  
        _dataArray.Add(new CharacterPropertyReferencedItem(89, ECharacterPropertyReferencedType.AttainmentPolearm, 89));  
        _dataArray.Add(new CharacterPropertyReferencedItem(90, ECharacterPropertyReferencedType.AttainmentSpecial, 90));  
        _dataArray.Add(new CharacterPropertyReferencedItem(91, ECharacterPropertyReferencedType.AttainmentWhip, 91));  
        _dataArray.Add(new CharacterPropertyReferencedItem(92, ECharacterPropertyReferencedType.AttainmentControllableShot, 92));  
        _dataArray.Add(new CharacterPropertyReferencedItem(93, ECharacterPropertyReferencedType.AttainmentCombatMusic, 93));  
        _dataArray.Add(new CharacterPropertyReferencedItem(94, ECharacterPropertyReferencedType.PersonalityCalm, 94));  
        _dataArray.Add(new CharacterPropertyReferencedItem(95, ECharacterPropertyReferencedType.PersonalityClever, 95));  
        _dataArray.Add(new CharacterPropertyReferencedItem(96, ECharacterPropertyReferencedType.PersonalityEnthusiastic, 96));  
        _dataArray.Add(new CharacterPropertyReferencedItem(97, ECharacterPropertyReferencedType.PersonalityBrave, 97));  
        _dataArray.Add(new CharacterPropertyReferencedItem(98, ECharacterPropertyReferencedType.PersonalityFirm, 98));  
        _dataArray.Add(new CharacterPropertyReferencedItem(99, ECharacterPropertyReferencedType.PersonalityLucky, 99));  
        _dataArray.Add(new CharacterPropertyReferencedItem(100, ECharacterPropertyReferencedType.PersonalityPerceptive, 100));  
    }
    /// <summary>
    /// Continues the sequence at 101 through 103 and has to run after CreateItems0. Called on its
    /// own, these rows would sit at positions 0 to 2 and lookups by 101 to 103 would miss them.
    /// </summary>
    private void CreateItems1()
    {
        _dataArray.Add(new CharacterPropertyReferencedItem(101, ECharacterPropertyReferencedType.Attraction, 101));  
        _dataArray.Add(new CharacterPropertyReferencedItem(102, ECharacterPropertyReferencedType.Fertility, 102));  
        _dataArray.Add(new CharacterPropertyReferencedItem(103, ECharacterPropertyReferencedType.HobbyChangingPeriod, 103));  
    }
    /// <summary>
    /// Backing list whose index is the lookup key. For an id outside 0 to Count-1, for example -1
    /// or 104, the indexers throw ArgumentOutOfRangeException from List&lt;T&gt;, while GetItem
    /// checks the range first and returns null.
    /// </summary>
    private List <CharacterPropertyReferencedItem> _dataArray = null;
    
    public void Init() 
    {
        // Capacity 104 is the 101 rows of CreateItems0 plus the 3 of CreateItems1, so the list
        // never has to grow while it is filled. A new list is assigned on every call, so calling
        // Init again rebuilds the table rather than appending a second copy after position 103.
        _dataArray = new List<CharacterPropertyReferencedItem>(104);
        // Order matters: CreateItems0 must fill positions 0 to 100 before CreateItems1 adds 101 to
        // 103.
        CreateItems0();
        CreateItems1();
    }
    
    /// <summary>
    /// 精确使用索引访问
    /// </summary>
	/// <param name="id">配置表索引值(TemplateId)</param>
	/// <returns>CharacterPropertyReferencedItem</returns>
    public CharacterPropertyReferencedItem this[short id] { get => _dataArray[id]; }

    /// <summary>
    /// 精确使用索引访问
    /// </summary>
	/// <param name="id">配置表索引值(TemplateId)</param>
	/// <returns>CharacterPropertyReferencedItem</returns>
    public CharacterPropertyReferencedItem this[int id] { get => _dataArray[id]; }
    
    /// <summary>
    /// 使用TemplateId访问，越界时返回null
    /// </summary>
	/// <param name="id">配置表索引值(TemplateId)</param>
	/// <returns>CharacterPropertyReferencedItem</returns>
    public CharacterPropertyReferencedItem GetItem(short id) { if (id >= 0 && id < _dataArray.Count) return _dataArray[id]; return null; }

    /// <summary>
    /// 获取所有Key
	/// <returns>List&lt;short&gt;</returns>
    /// </summary>
    public List<short> GetAllKeys()
    {
        // Builds a new list on each call, in list order, skipping null slots. The shown creation
        // methods never add null, so after Init this returns 0 through 103. Because each key is
        // read from item.TemplateId rather than from the position, a row whose TemplateId differs
        // from its position would show up here under a key that the indexers do not resolve.
        return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
    }

    /// <summary>
    /// 配置条目数
	/// <returns>_dataArray.Count</returns>
    /// </summary>
    public int Count { get => _dataArray.Count; } 
    
    /// <summary>
    /// 遍历
    /// </summary>
    public void Iterate(System.Func<CharacterPropertyReferencedItem,bool> iterateFunc)
    {
        // A null callback returns before the list is touched, so this one case does not throw even
        // before Init.
        if (iterateFunc == null)
            return;
        
        // Visits entries in position order, 0 upward.
        foreach (var item in _dataArray)
        {
            // Null slots are skipped, so the callback never receives null. The enumerators below
            // do not filter like this.
            if (item == null)
                continue;

            // The callback returns true to continue and false to stop. For example, a callback
            // that returns false when it sees the entry at position 5 is called for positions 0 to
            // 5 and never for 6 onward.
            if (!iterateFunc(item))
                break;
        }
    }
    
    /// <summary>
    /// Hands out the list's own enumerator, so foreach and LINQ over this object see every slot,
    /// nulls included, in position order. Changing the list during enumeration, for instance by
    /// calling Init, makes the next MoveNext throw InvalidOperationException. Because this is an
    /// explicit interface implementation, foreach on a variable of this class type still works
    /// through the IEnumerable&lt;T&gt; interface.
    /// </summary>
    IEnumerator<CharacterPropertyReferencedItem> IEnumerable<CharacterPropertyReferencedItem>.GetEnumerator() { return _dataArray.GetEnumerator(); } 
    /// <summary>
    /// Non-generic form for APIs that take System.Collections.IEnumerable; it returns the same list
    /// enumerator, with the same ordering and null behavior.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return _dataArray.GetEnumerator(); } 
}
}
