using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class TipsAddProperty : Refers
{
    public void SetData(short type, int value, bool isRecover = false, bool percent = false, bool showBuffColor = false)
    {
        string name;
        string tipIcon;
        // Types below the referenced character property count are character properties; higher
        // ones index combat skill properties offset by that count, e.g. with a count of 40, type
        // 42 reads combat skill property 2.
        if (type < Config.CharacterPropertyReferenced.Instance.Count)
        {
            Config.CharacterPropertyDisplayItem item = Config.CharacterPropertyDisplay.Instance[Config.CharacterPropertyReferenced.Instance[(int)type].DisplayType];
            name = item.Name;
            tipIcon = item.TipsIcon;
        }
        else
        {
            Config.CombatSkillPropertyItem item2 = Config.CombatSkillProperty.Instance[type - Config.CharacterPropertyReferenced.Instance.Count];
            name = item2.Name;
            // Combat skill properties have no tip icon.
            tipIcon = null;
        }
        string str2 = percent ? "%" : "";
        bool flag = (value >= 0) || showBuffColor;
        this.CGet<CImage>("PropertyIcon").SetSprite(tipIcon, false, null);
        ((TMPro.TMP_Text)this.CGet<TMPro.TextMeshProUGUI>("PropertyName")).text = isRecover ? (name + LocalStringManager.Get(0x85c)) : name;
        ((TMPro.TMP_Text)this.CGet<TMPro.TextMeshProUGUI>("AddValue")).text = flag ? $"{((value >= 0) ? "+" : "")}{value}{str2}" : "";
        ((TMPro.TMP_Text)this.CGet<TMPro.TextMeshProUGUI>("ReduceValue")).text = flag ? "" : value.ToString();
    }
}
