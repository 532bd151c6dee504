/*
 * Builds the basic character info panel (name, gender, favorability, titles) from a
 * named-reference container, creating each sub-element only when the prefab supplies its widgets.
 * BindEvent and UnbindEvent push the current character id, or -1, into every sub-element that
 * exists, and FillElement then asks each one to draw itself. GetMonitorItem obtains the BasicInfo
 * data monitor entry for a character from the shared CharacterMonitorModel singleton.
 */
using GameData.Domains.Character;
using TMPro;
using UnityEngine;

namespace UICommon.Character;

/// <summary>
/// 人物的基础显示信息，包括名字、性别、好感度和称呼
/// </summary>
public class CharacterBasicInfo : CharacterUIElement
{
    /// <summary>
    /// Each of these stays null when the prefab lacks the widgets it needs, so every method below
    /// checks for null before using it.
    /// </summary>
    private readonly CharacterName _nameElement;
    private readonly CharacterFavorability _favorElement;
    private readonly CharacterGender _genderElement;
    private readonly CharacterTitleElement _titleElement;
    
    public CharacterBasicInfo(Refers refers)
    {
        // A null container is rejected outright, whereas a missing individual widget is tolerated.
        if (null == refers)
            throw new System.Exception("can not handle CharacterBasicInfo for null element");
        
        CImage genderIcon = null;
        CImage favorabilityIcon = null;
        TextMeshProUGUI name = null, gender = null, favorability = null, titles0 = null, titles1 = null;
        MouseTipDisplayer titleMouseTip = null, nameMouseTip = null, genderMouseTip = null, favorMouseTip = null;

        // Each lookup is guarded by Names.Contains, so CGet is only called for names the prefab
        // actually lists and any widget may be left out.
        if (refers.Names.Contains("GenderIcon"))
            genderIcon = refers.CGet<CImage>("GenderIcon");
        if (refers.Names.Contains("FavorabilityIcon"))
            favorabilityIcon = refers.CGet<CImage>("FavorabilityIcon");
        
        if (refers.Names.Contains("Name"))
            name = refers.CGet<TextMeshProUGUI>("Name");
        if (refers.Names.Contains("Gender"))
            gender = refers.CGet<TextMeshProUGUI>("Gender");
        if (refers.Names.Contains("Favorability"))
            favorability = refers.CGet<TextMeshProUGUI>("Favorability");
        if (refers.Names.Contains("Title_0")) 
            titles0 = refers.CGet<TextMeshProUGUI>("Title_0");
        if (refers.Names.Contains("Title_1")) 
            titles1 = refers.CGet<TextMeshProUGUI>("Title_1");
        if (refers.Names.Contains("TitleMouseTip")) 
            titleMouseTip = refers.CGet<MouseTipDisplayer>("TitleMouseTip");
        if (refers.Names.Contains("NameMouseTip")) 
            nameMouseTip = refers.CGet<MouseTipDisplayer>("NameMouseTip");
        if (refers.Names.Contains("GenderMouseTip"))
            genderMouseTip = refers.CGet<MouseTipDisplayer>("GenderMouseTip");
        if (refers.Names.Contains("FavorMouseTip"))
            favorMouseTip = refers.CGet<MouseTipDisplayer>("FavorMouseTip");
        
        // Name needs its text; gender and favorability need only the icon or the text, so an
        // icon-only prefab still gets an element; titles need either title slot.
        if (null != name) _nameElement = new CharacterName(name, nameMouseTip, null);
        if (null != genderIcon || null != gender) _genderElement = new CharacterGender(genderIcon, gender, genderMouseTip);
        if (null != favorabilityIcon || null != favorability) _favorElement = new CharacterFavorability(favorabilityIcon, favorability, favorMouseTip, null);
        if (null != titles0 || null != titles1) _titleElement = new CharacterTitleElement(titles0, titles1);
    }

    /// <summary>
    /// Copies the inherited CharacterId into each existing sub-element.
    /// </summary>
    internal override void BindEvent()
    {
        if (_nameElement != null)
            _nameElement.CharacterId = CharacterId;
        if (_favorElement != null)
            _favorElement.CharacterId = CharacterId;
        if (_genderElement != null)
            _genderElement.CharacterId = CharacterId;
        if (_titleElement != null)
            _titleElement.CharacterId = CharacterId;
    }

    /// <summary>
    /// -1 marks a sub-element as having no character.
    /// </summary>
    public override void UnbindEvent()
    {
        if (_nameElement != null)
            _nameElement.CharacterId = -1;
        if (_favorElement != null)
            _favorElement.CharacterId = -1;
        if (_genderElement != null)
            _genderElement.CharacterId = -1;
        if (_titleElement != null)
            _titleElement.CharacterId = -1;
    }

    /// <summary>
    /// Each sub-element fills from the id it was last given.
    /// </summary>
    public override void FillElement()
    {
        _nameElement?.FillElement();
        _favorElement?.FillElement();
        _genderElement?.FillElement();
        _titleElement?.FillElement();
    }

    /// <summary>
    /// Resetting only unbinds by setting the ids to -1; no text or icon is cleared here.
    /// </summary>
    public override void ResetToEmpty()
    {
        UnbindEvent();
    }
    
    /// <summary>
    /// The BasicInfo monitor type is passed as an int, together with charId and this element's
    /// IsDead value.
    /// </summary>
    public override CharacterDataMonitor.MonitorDataItemBase GetMonitorItem(int charId)
    {
        return SingletonObject
            .getInstance<CharacterMonitorModel>()
            .GetMonitorItem<CharacterDataMonitor.BasicInfoMonitor>(charId, (int) CharacterDataMonitor.MonitorType.BasicInfo, IsDead);
    }
}
