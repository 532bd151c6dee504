/*
 * Fills a secret-information tooltip from a display data object and its package, both taken from
 * the argument box. Init sets the description, then walks the display data's raw byte buffer with
 * a cursor. It reads a creation date and a config id, and uses the config to build four info
 * lines: remaining duration, person limit, authority cost and remaining uses. It then reads one
 * value per configured parameter, sized by that parameter's type, and shows the matching child
 * element. The buffer must hold the parameter values in the same order as config.Parameters.
 */
using System;
using UnityEngine;
using FrameWork;
using GameData.Domains.Item;
using GameData.Domains.Information;
using TMPro;
using GameData.Domains.Organization.Display;
using Config;
using GameData.GameDataBridge;
using Config.ConfigCells;
using GameData.Domains.Character.Display;
using GameData.Domains.Map;

public class MouseTipSecretInformation : MouseTipBase
{
    //文本内容
    public TextMeshProUGUI Name, Desc, Info;
        //对应的SecretInformationDisplayData
    [NonSerialized]
    public SecretInformationDisplayData SecretInformationDisplayData;

    //对应的SecretInformationDisplayPackage
    [NonSerialized]
    public SecretInformationDisplayPackage SecretInformationDisplayPackage;
    //参数ui元素
    public RectTransform Elements;
    //初始化
    protected override unsafe void Init(ArgumentBox argsBox)
    {
        // A missing argument leaves the field holding whatever it held before, so an earlier value
        // can carry over into this Init.
        if (argsBox.Get("SecretInformationDisplayData", out SecretInformationDisplayData i)) 
            SecretInformationDisplayData = i;
        if (argsBox.Get("SecretInformationDisplayPackage", out SecretInformationDisplayPackage package))
            SecretInformationDisplayPackage = package;
        // If either object is still null, nothing is rewritten, and the texts keep their previous
        // contents.
        if (SecretInformationDisplayData == null || SecretInformationDisplayPackage == null) return;
        Desc.text =  UI_CharacterMenuInformation.MakeSecretInformationDescription(SecretInformationDisplayData, SecretInformationDisplayPackage);
        // fixed pins the byte array so the pointer reads stay valid; ptr2 is a cursor advanced by
        // exactly the size of each value read.
        fixed (byte* ptr = SecretInformationDisplayData.RawData.RawData)
        {
            byte* ptr2 = ptr;
            //创建日期
            ptr2 += sizeof(byte);
            int num = *(int*)ptr2;
            ptr2 += 4;
            //id
            short num2 = *(short*)ptr2;
            ptr2 += 2;
            //基础数据
            BasicGameData instance = SingletonObject.getInstance<BasicGameData>();
            // The short id just read selects the config row, which supplies the name, duration,
            // limits and parameter list.
            SecretInformationItem config = Config.SecretInformation.Instance[num2];
            //秘闻已使用次数
            int usedCount = SecretInformationDisplayData.UsedCount;
            //秘闻被使用次数上限
            int maxUsedCount = ((SecretInformationDisplayData.AuthorityCostWhenDisseminating == 0) ? GlobalConfig.Instance.SecretInformationInBroadcastMaxUseCount : GlobalConfig.Instance.SecretInformationInPrivateMaxUseCount);

            #region 基础信息
            //标题名
            Name.text = config.Name;
            // Remaining duration is Duration minus elapsed time, e.g. Duration 12, created at 100,
            // now 105 gives 12 - 5 = 7; the result is not clamped here.
            Info.text = "·"+LocalStringManager.GetFormat(1353, string.Format("<color=#pinkyellow>{0}</color>", config.Duration - (instance.CurrDate - num)))+"\n";
            Info.text +=  "·"+LocalStringManager.GetFormat(1354, string.Format("<color=#pinkyellow>{0}</color>", config.MaxPersonAmount))+"\n";
            Info.text += "·"+LocalStringManager.GetFormat(1355, string.Format("<SpName=sp_icon_resource_authority><color=#B975FFFF>{0}{1}</color>", SecretInformationDisplayData.AuthorityCostWhenDisseminating, LocalStringManager.Get(812)))+"\n";
            // The cap is the broadcast maximum when the dissemination authority cost is 0,
            // otherwise the private maximum; e.g. cap 3 and 1 use gives 2.
            Info.text +=  "·"+LocalStringManager.GetFormat(2044, string.Format("<color=#pinkyellow>{0}</color>", (object)(maxUsedCount - usedCount)));
            // Both post-processing steps run after all four lines are joined, so they see the
            // whole text.
            Info.text = Info.text.ColorReplace();
            Info.GetComponent<TMPTextSpriteHelper>().Parse();
            #endregion
            #region 额外参数
            // Every child is hidden first, so slots left over from an earlier tip or with no
            // parameter stay hidden; only those filled below are shown again.
            foreach (RectTransform rectTransform in Elements)
            {   //隐藏所有的子元素
                rectTransform.gameObject.SetActive(false);
            }
            // With no parameters, no extra element is shown and the rest of the buffer is not
            // read.
            if(config.Parameters != null){
                int characterId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
                for (int n = 0; n < config.Parameters.Length; n++)
                {
                    string text = config.Parameters[n];
                    // An empty entry takes no bytes from the buffer, but its index n still maps to
                    // child n, so children and parameters stay aligned by position.
                    if (string.IsNullOrEmpty(text))
                    {
                        continue;
                    }
                    //取出参数子元素
                    SecretInformationElement component = Elements.GetChild(n).GetComponent<SecretInformationElement>();
                    // A child without the element component ends the loop, and the remaining
                    // parameters are not read.
                    if (component == null)
                    {
                        break;
                    }
                    component.UiName.text = config.ParametersUiName[n];
                    //赋值
                    if(string.Compare(text, "Character") == 0)
                    {
                        // The 4-byte id is always consumed to keep the cursor in step, even when
                        // the element stays hidden. It is shown only if this index equals the
                        // default effect's ActorIndex and the package holds that character.
                        int characterId2 = *(int*)ptr2;
                        ptr2 += 4;
                        if (SecretInformationEffect.Instance[config.DefaultEffectId].ActorIndex == n)
                        {
                            if (SecretInformationDisplayPackage.CharacterData.TryGetValue(characterId2, out var value3))
                            {
                                component.gameObject.SetActive(true);
                                component.DisplayAvatar(value3);
                            }
                        }
                    }else if(string.Compare(text, "Location") == 0)
                    {
                        // A location takes 4 bytes: the area short, then the block short.
                        short areaId = *(short*)ptr2;
                        ptr2 += 2;
                        short blockId = *(short*)ptr2;
                        ptr2 += 2;
                        Location location = new Location(areaId, blockId);
                        component.gameObject.SetActive(true);
                        component.DisplayLocation(location);

                    }else if(string.Compare(text, "ItemKey") == 0)
                    {
                        // An item key takes 8 bytes, reinterpreted as a ulong and cast.
                        ItemKey value24 = (ItemKey)(*(ulong*)ptr2);
                        ptr2 += 8;
                        component.gameObject.SetActive(true);
                        component.DisplayItem(value24);
                    }else if(string.Compare(text, "Resource") == 0)
                    {
                        // A resource type takes a single signed byte.
                        sbyte resourceType = *(sbyte*)ptr2;
                        ptr2 += 1;
                        component.gameObject.SetActive(true);
                        component.DisplayResourceType(resourceType);
                    }else if(string.Compare(text, "LifeSkill") == 0)
                    {
                        // A life skill takes a 2-byte short; combat skills below use the same
                        // size.
                        short resourceType = *(short*)ptr2;
                        ptr2 += 2;
                        component.gameObject.SetActive(true);
                        component.DisplayLifeSkill(resourceType);

                    }else if(string.Compare(text, "CombatSkill") == 0)
                    {
                        short resourceType = *(short*)ptr2;
                        ptr2 += 2;
                        component.gameObject.SetActive(true);
                        component.DisplayCombatSkill(resourceType);

                    }else if(string.Compare(text, "Integer") == 0)
                    {
                        // An integer takes 4 bytes that are skipped; no element is shown for it.
                        ptr2 += 4;
                    }else{
                        // An unknown type has no known byte size, so the cursor could not be
                        // advanced past it.
                        throw new NotImplementedException(text);
                    }
                }
            }
            #endregion
        }
    }
}
