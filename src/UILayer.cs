/// <summary>
/// Six UI layers, stacked from LayerBack at 0 to LayerVeryTop at 5.
/// </summary>
public enum UILayer
{
	LayerBack = 0,
	LayerMain = 1,
	LayerPart = 2,
	LayerPopUp = 3,
	LayerTips = 4,
	LayerVeryTop = 5
}
