/*
 * Fills a stickable tooltip for a cricket item in two stages. Init reads the item display data
 * from the argument box, looks up the color and part configs, and fills in the name, grade, value,
 * weight, durability and description. It then sets NeedWaitData and requests per-item data
 * asynchronously. OnGetCricketData deserializes a short array into current stats, age, win and
 * loss counts and the last defeated opponent, then refreshes the element. The callback reads the
 * config fields and the combine flag that Init sets, so Init must run first.
 */
using GameData.Domains.Item.Display;
using GameData.Serializer;
using GameData.Utilities;
using UnityEngine;

public class MouseTipCricket : MouseTipBase
{
    /// <summary>
    /// Color config. For a cricket with no part, it alone supplies the grade, the description and
    /// the stats.
    /// </summary>
    private Config.CricketPartsItem _colorConfig;

    /// <summary>
    /// Part config, read only when _isCombineCricket is true.
    /// </summary>
    private Config.CricketPartsItem _partConfig;

    /// <summary>
    /// True when the part id is positive. Stats then sum both configs, and the grade takes the
    /// higher level.
    /// </summary>
    private bool _isCombineCricket;

    protected override bool CanStick => true;

    protected override void Init(FrameWork.ArgumentBox argsBox)
    {
        argsBox.Get("ItemData", out ItemDisplayData data);
        _colorConfig = Config.CricketParts.Instance[data.CricketColorId];
        _partConfig = Config.CricketParts.Instance[data.CricketPartId];
        _isCombineCricket = data.CricketPartId > 0;
        // Grade level, e.g. color level 3 and part level 5 gives 5. Without a part, the color
        // level is used alone.
        int num = (_isCombineCricket ? Mathf.Max(_colorConfig.Level, _partConfig.Level) : _colorConfig.Level);
        TMPro.TextMeshProUGUI textMeshProUGUI = CGet<TMPro.TextMeshProUGUI>("CurrDurabilityYellow");
        TMPro.TextMeshProUGUI textMeshProUGUI2 = CGet<TMPro.TextMeshProUGUI>("CurrDurabilityRed");
        CGet<TMPro.TextMeshProUGUI>("Name").text = CricketView.GetCricketName(data.CricketColorId, data.CricketPartId);
        CGet<CImage>("GradeBack").SetSprite(ItemView.GetGradeIcon((sbyte)num)); 
        CGet<TMPro.TextMeshProUGUI>("GradeName").text = LocalStringManager.Get($"LK_ShortGrade_{num}");
        CGet<TMPro.TextMeshProUGUI>("Grade").text = LocalStringManager.Get($"LK_Cricket_Grade_Name{num}").SetColor(Colors.Instance.GradeColors[num]);
        // Integer division by ten, so a value of 157 shows as 15.
        CGet<TMPro.TextMeshProUGUI>("Value").text = (data.Value / 10).ToString();
        CGet<CricketView>("CricketView").SetCricketData(data.CricketColorId, data.CricketPartId);
        
        Config.CricketPartsItem cricketPartsItem = (_isCombineCricket ? _partConfig : _colorConfig);
        MouseTip_Util.SetMultiLineAutoHeightText(CGet<TMPro.TextMeshProUGUI>("Desc"), cricketPartsItem.Desc);
        // Yellow above half the maximum, red at or below it, e.g. max 9 gives 9/2 = 4, so 5 shows
        // yellow and 4 shows red.
        bool flag = data.Durability > data.MaxDurability / 2;
        CGet<TMPro.TextMeshProUGUI>("SubType").text = LocalStringManager.Get("LK_ItemSubType_1100");
        // Weight is held in hundredths and shown with one decimal, so 250 shows as 2.5.
        CGet<TMPro.TextMeshProUGUI>("Weight").text = $"{(float)data.Weight / 100f:f1}";
        textMeshProUGUI.gameObject.SetActive(flag);
        textMeshProUGUI2.gameObject.SetActive(!flag);
        (flag ? textMeshProUGUI : textMeshProUGUI2).text = data.Durability.ToString();
        CGet<TMPro.TextMeshProUGUI>("MaxDurability").text = $"/{data.MaxDurability}";
        CGet<GameObject>("DieTips").SetActive(data.Durability == 0);
        // Set before the async request so the tip waits for OnGetCricketData.
        NeedWaitData = true;
        AsynchMethodCall(6, 2, data.Key.Id, OnGetCricketData);
    }

    private void OnGetCricketData(int offset, RawDataPool dataPool)
    {
        short[] array = null;
        // Indices read below are 0–4 for injuries to HP, SP, vigor, strength and bite, 5 for wins,
        // 6 for losses, 7 and 8 for the color and part ids of the last win, and 9 for current age.
        Serializer.Deserialize(dataPool, offset, ref array);
        int num = _colorConfig.HP + (_isCombineCricket ? _partConfig.HP : 0);
        Refers refers = CGet<Refers>("Hp");
        // Clamped at zero, so a total of 20 with injury 25 shows 0. Injury text appears only when
        // positive and is shown negated.
        refers.CGet<TMPro.TextMeshProUGUI>("Value").text = Mathf.Max(num - array[0], 0).ToString();
        refers.CGet<TMPro.TextMeshProUGUI>("Injury").text = ((array[0] > 0) ? LocalStringManager.GetFormat(411, -array[0]) : "");
        int num2 = _colorConfig.SP + (_isCombineCricket ? _partConfig.SP : 0);
        Refers refers2 = CGet<Refers>("Sp");
        refers2.CGet<TMPro.TextMeshProUGUI>("Value").text = Mathf.Max(num2 - array[1], 0).ToString();
        refers2.CGet<TMPro.TextMeshProUGUI>("Injury").text = ((array[1] > 0) ? LocalStringManager.GetFormat(411, -array[1]) : "");
        int num3 = _colorConfig.Vigor + (_isCombineCricket ? _partConfig.Vigor : 0);
        Refers refers3 = CGet<Refers>("Vigor");
        refers3.CGet<TMPro.TextMeshProUGUI>("Value").text = Mathf.Max(num3 - array[2], 0).ToString();
        refers3.CGet<TMPro.TextMeshProUGUI>("Injury").text = ((array[2] > 0) ? LocalStringManager.GetFormat(411, -array[2]) : "");
        int num4 = _colorConfig.Strength + (_isCombineCricket ? _partConfig.Strength : 0);
        Refers refers4 = CGet<Refers>("Strength");
        refers4.CGet<TMPro.TextMeshProUGUI>("Value").text = Mathf.Max(num4 - array[3], 0).ToString();
        refers4.CGet<TMPro.TextMeshProUGUI>("Injury").text = ((array[3] > 0) ? LocalStringManager.GetFormat(411, -array[3]) : "");
        int num5 = _colorConfig.Bite + (_isCombineCricket ? _partConfig.Bite : 0);
        Refers refers5 = CGet<Refers>("Bite");
        refers5.CGet<TMPro.TextMeshProUGUI>("Value").text = Mathf.Max(num5 - array[4], 0).ToString();
        refers5.CGet<TMPro.TextMeshProUGUI>("Injury").text = ((array[4] > 0) ? LocalStringManager.GetFormat(411, -array[4]) : "");
        int num6 = _colorConfig.Life + (_isCombineCricket ? _partConfig.Life : 0);
        // Age goes to blue below the lifespan and to red at or above it. The other field is
        // cleared.
        CGet<TMPro.TextMeshProUGUI>("CurrAgeBlue").text = ((array[9] < num6) ? array[9].ToString() : "");
        CGet<TMPro.TextMeshProUGUI>("CurrAgeRed").text = ((array[9] >= num6) ? array[9].ToString() : "");
        CGet<TMPro.TextMeshProUGUI>("MaxAge").text = "/" + LocalStringManager.GetFormat(52, num6);
        CGet<TMPro.TextMeshProUGUI>("LoseCount").text = array[6].ToString();
        CGet<TMPro.TextMeshProUGUI>("WinCount").text = array[5].ToString();
        // A color id of zero or less means no recorded win, so fallback text is shown.
        if (array[7] > 0)
        {
            // Colored by the higher level of the opponent's two configs, matching the grade rule
            // in Init.
            CGet<TMPro.TextMeshProUGUI>("LastWin").text = CricketView.GetCricketName(array[7], array[8]).SetColor(Colors.Instance.GradeColors[Mathf.Max(Config.CricketParts.Instance[array[7]].Level, Config.CricketParts.Instance[array[8]].Level)]);
        }
        else
        {
            CGet<TMPro.TextMeshProUGUI>("LastWin").text = LocalStringManager.Get(2366);
        }
        // Skipped if Element is null.
        Element?.ShowAfterRefresh();
    }
}
