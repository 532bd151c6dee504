/*
 * Fills one tooltip row for a property change by resolving a name and icon from config tables,
 * then writing the signed value into either the add or the reduce text field.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class TipsAddProperty : Refers
{
    public void SetData(short type, int value, bool isRecover = false, bool percent = false, bool showBuffColor = false)
    {
        string name;
        string tipIcon;
        // Types below the referenced character property count map through DisplayType to a display
        // item; higher types index the combat skill property table after subtracting that count,
        // and get no icon.
        if (type < Config.CharacterPropertyReferenced.Instance.Count)
        {
            Config.CharacterPropertyDisplayItem propertyDisplay = Config.CharacterPropertyDisplay.Instance[Config.CharacterPropertyReferenced.Instance[type].DisplayType];
            name = propertyDisplay.Name;
            tipIcon = propertyDisplay.TipsIcon;
        }
        else
        {
            Config.CombatSkillPropertyItem combatSkillProperty = Config.CombatSkillProperty.Instance[type - Config.CharacterPropertyReferenced.Instance.Count];
            name = combatSkillProperty.Name;
            tipIcon = null;
        }
        string unit = percent ? "%" : "";
        // Negative values go to ReduceValue unless showBuffColor is set, in which case AddValue
        // shows them without a plus: with percent, -5 gives "-5%" and 5 gives "+5%".
        bool showAsAdd = (value >= 0) || showBuffColor;
        this.CGet<CImage>("PropertyIcon").SetSprite(tipIcon, false, null);
        this.CGet<TMPro.TextMeshProUGUI>("PropertyName").text = isRecover ? (name + LocalStringManager.Get(0x85c)) : name;
        this.CGet<TMPro.TextMeshProUGUI>("AddValue").text = showAsAdd ? $"{((value >= 0) ? "+" : "")}{value}{unit}" : "";
        this.CGet<TMPro.TextMeshProUGUI>("ReduceValue").text = showAsAdd ? "" : value.ToString();
    }
}
