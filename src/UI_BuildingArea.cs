using Config;

/// <summary>
/// The building area screen; other screens use its way of drawing a building block's icon.
/// </summary>
public class UI_BuildingArea : UIBase
{
	public static void SetBuildingIcon(CImage image, BuildingBlockItem config, bool isConstructing = false)
	{
		image.SetSprite(config.Icon);
	}
}
