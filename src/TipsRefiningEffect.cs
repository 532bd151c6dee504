/*
 * Fills one refining-effect tooltip row by looking up a localized name and an icon sprite name in
 * two parallel static tables indexed by equipment type and property type, then writing the signed
 * value.
 */
using UnityEngine;

public class TipsRefiningEffect : Refers
{
    public void SetData(sbyte equipType, sbyte propertyType, int value)
    {
        // Both lookups use the same [equipType][propertyType] pair, so indices outside the 3 by 8
        // tables throw IndexOutOfRangeException.
        this.CGet<CImage>("EffectIcon").SetSprite(RefiningIconName[equipType][propertyType], false, null);
        this.CGet<TMPro.TextMeshProUGUI>("Name").text = RefiningPropertyName[equipType][propertyType];
        // Zero and positive values get a plus sign, so 0 shows "+0" and -3 shows "-3".
        this.CGet<TMPro.TextMeshProUGUI>("Value").text = (value >= 0) ? $"+{value}" : value.ToString();
    }

    /// <summary>
    /// Rows are equipment types and columns are property types; each entry must stay aligned with
    /// the same position in RefiningIconName.
    /// </summary>
    private static readonly string[][] RefiningPropertyName;

    private static readonly string[][] RefiningIconName;
    /// <summary>
    /// Runs once before the type is first used, so the names are fetched from LocalStringManager at
    /// that moment and not fetched again later.
    /// </summary>
    static TipsRefiningEffect()
    {
        string[][] textArray1 = new string[][] { new string[] { LocalStringManager.Get(0x2a6), LocalStringManager.Get(0x250), LocalStringManager.Get(0x2a4), LocalStringManager.Get(590), LocalStringManager.Get(0x268), LocalStringManager.Get(0x251), LocalStringManager.Get(0x2a3), LocalStringManager.Get(0x24f) }, new string[] { LocalStringManager.Get(0x2a6), LocalStringManager.Get(0x254), LocalStringManager.Get(0x2a5), LocalStringManager.Get(0x252), LocalStringManager.Get(0x269), LocalStringManager.Get(0x255), LocalStringManager.Get(0x2a3), LocalStringManager.Get(0x253) }, new string[] { LocalStringManager.Get(0x250), LocalStringManager.Get(0x254), LocalStringManager.Get(590), LocalStringManager.Get(0x252), LocalStringManager.Get(0x251), LocalStringManager.Get(0x255), LocalStringManager.Get(0x24f), LocalStringManager.Get(0x253) } };
        RefiningPropertyName = textArray1;
        string[][] textArray2 = new string[][] { new string[] { "mousetip_jingzhi_2", "mousetip_mingzhong_1_2", "mousetip_jingzhi_3", "mousetip_mingzhong_1_0", "mousetip_jingzhi_0", "mousetip_mingzhong_1_3", "mousetip_jingzhi_5", "mousetip_mingzhong_1_1" }, new string[] { "mousetip_jingzhi_2", "mousetip_huajie_2", "mousetip_jingzhi_4", "mousetip_huajie_0", "mousetip_jingzhi_1", "mousetip_huajie_3", "mousetip_jingzhi_5", "mousetip_huajie_1" }, new string[] { "mousetip_mingzhong_1_2", "mousetip_huajie_2", "mousetip_mingzhong_1_0", "mousetip_huajie_0", "mousetip_mingzhong_1_3", "mousetip_huajie_3", "mousetip_mingzhong_1_1", "mousetip_huajie_1" } };
        RefiningIconName = textArray2;
    }
}
