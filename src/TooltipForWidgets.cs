/*
 * Hover tooltip panels built on MouseTipBase, each filling its child widgets from the ArgumentBox
 * handed to Init. The crafting tooltip sizes its title, then shows or hides one row per crafting
 * result slot. The map block tooltip joins state, area, parent block and block names into one
 * title and scales the block image. The tournament tooltip sets title and description, then parses
 * the description. The material and medicine tooltips only allow sticking and fill nothing
 * themselves.
 */
using FrameWork;
using GameData.Domains.World;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Domains.Character;
using Config;
using GameData.Utilities;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

#region 创建物品->说明
public class MouseTipMakeItem : MouseTipBase
{
    /// <summary>
    /// Upper limit on the title width. A "Width" of 500 with MaxWidth 300 gives 300.
    /// </summary>
    public float MaxWidth;

    protected override bool CanStick => true;

    protected override void Init(ArgumentBox argsBox)
    {
        var titleView = CGet<TextMeshProUGUI>("Title");
        argsBox.Get("Title", out string title);
        titleView.text = title;
        var descView = CGet<TextMeshProUGUI>("Desc");
        argsBox.Get("Desc", out string desc);
        descView.text = desc;

        // With no "Width" argument, the title's preferred text width is used instead; either value
        // is then capped by MaxWidth.
        var titleSize = titleView.rectTransform.sizeDelta.SetX(Mathf.Min(argsBox.Get("Width", out float width) ? width : titleView.preferredWidth, MaxWidth));
        (titleView.rectTransform).SetSize(titleSize);
        // Marks the resized title for a layout rebuild so the layout uses the new width.
        LayoutRebuilder.MarkLayoutForRebuild(titleView.rectTransform);

        argsBox.Get("MakeResult", out UI_Make.MakeResult makeResult);
        var layouts = CGetList<Refers>("Layout");
        // Layout row i reads MakeResultItemArray[i], so each row is tied to the result slot with
        // the same index.
        layouts.ToArray().ForEach((index, layout) =>
        {
            var makeResultItem = makeResult.MakeResultItemArray[index];
            if (makeResultItem.IsInit)
            {
                layout.gameObject.SetActive(true);
                var itemName = ItemTemplateHelper.GetName(makeResult.ItemType, makeResultItem.TemplateId);
                itemName = itemName.SetColor(Colors.Instance.GradeColors[makeResultItem.Grade]);
                layout.CGet<TextMeshProUGUI>("Name").text = itemName;
                layout.CGet<CImage>("GradeBack").SetSprite(ItemView.GetGradeIcon(makeResultItem.Grade), false, null);
                layout.CGet<TextMeshProUGUI>("Grade").text = LocalStringManager.Get($"LK_ShortGrade_{makeResultItem.Grade}");

                // Only the first row gets the fixed string 2231. Every later row formats 2232 with
                // that slot's LifeSkillRequiredAttainment.
                var descTips = index == 0 ? LocalStringManager.Get(2231) : LocalStringManager.GetFormat(2232, makeResultItem.LifeSkillRequiredAttainment);//是否需要生活技艺修为
                layout.CGet<TextMeshProUGUI>("Desc").text = descTips.SetColor("grey");

                // The building text is set on every row, but the next lines decide whether it is
                // visible.
                layout.CGet<TextMeshProUGUI>("Building").text = LocalStringManager.GetFormat(2233, makeResult.BuildingName).SetColor("lightblue");
                // The building line is visible only on the last row, and only when BuildingName is
                // not empty.
                var hasBuilding = !string.IsNullOrEmpty(makeResult.BuildingName) && index == layouts.Count - 1;
                layout.CGet<TextMeshProUGUI>("Building").gameObject.SetActive(hasBuilding);
            }
            else
            {
                // Slots that were never initialised hide their row.
                layout.gameObject.SetActive(false);
            }
            return false;
        });
    }
}
#endregion

#region 野外地块信息
public class MouseTipMapBlock : MouseTipBase
{
    protected override bool CanStick => true;

    protected override void Init(ArgumentBox argsBox)
    {
        argsBox.Get("MapBlockData", out GameData.Domains.Map.MapBlockData blockData);
        var mapModel = SingletonObject.getInstance<WorldMapModel>();
        var blockLocation = new GameData.Domains.Map.Location(blockData.AreaId, blockData.BlockId);

        var stateName = Config.MapState.Instance[mapModel.Areas[blockLocation.AreaId].GetConfig().StateID].Name;
        var areaName = Config.MapArea.Instance[mapModel.Areas[blockLocation.AreaId].GetTemplateId()].Name;
        // A parent block adds a "-name" segment to the title only when BelongBlockId is zero or
        // more; otherwise it adds nothing.
        var belongBlockName = blockData.BelongBlockId >= 0 ? "-" + mapModel.GetBlockName(mapModel.CurrentAreaId, blockData.BelongBlockId, mapModel.GetBlockData(blockData.BelongBlockId).TemplateId, -1) : string.Empty;
        var blockName = mapModel.GetBlockName(blockLocation.AreaId, blockData.BelongBlockId, blockData.TemplateId, mapModel.GetBlockNameIndex(blockData, mapModel.GetAreaSize(blockLocation.AreaId)));
        CGet<TextMeshProUGUI>("Title").text = stateName + "-" + areaName + belongBlockName + "-" + blockName;

        var view = CGet<CImage>("BlockView");
        view.SetSprite(UI_Worldmap.GetMapBlockSpriteName(blockData, mapModel), false, null);
        // Scales the image to the view's current width while keeping the sprite's aspect ratio. A
        // 200-wide view and a 100x50 sprite give a rate of 2 and a size of 200x100.
        if (view.sprite != null)
        {
            var totalSize = view.rectTransform.rect.size;
            var fitSize = view.sprite.rect.size;
            var rate = totalSize.x / fitSize.x;
            view.rectTransform.sizeDelta = fitSize * rate;
        }
    }
}
#endregion

#region 比武大会提示说明
public class MouseTipMartialArtTournament : MouseTipBase
{
    protected override bool CanStick => true;

    protected override void Init(ArgumentBox argsBox)
    {
        var title = CGet<TextMeshProUGUI>("Title");
        var desc = CGet<TextMeshProUGUI>("Desc");
        argsBox.Get("arg0", out string titleInfo);
        argsBox.Get("arg1", out string descInfo);
        title.text = titleInfo;
        // Colour markup is replaced before the text is assigned; Parse then runs on the final
        // text.
        desc.text = descInfo.ColorReplace();
        desc.GetComponent<TMPTextSpriteHelper>().Parse();
    }
}
#endregion

/// <summary>
/// 材料提示说明
/// </summary>
public class MouseTipMaterial : MouseTipBase
{ 
    protected override bool CanStick => true;
}
/// <summary>
/// 药品详情提示说明
/// </summary>
public class MouseTipMedicine : MouseTipBase
{
    protected override bool CanStick => true;
}
