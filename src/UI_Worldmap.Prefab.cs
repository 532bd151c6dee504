public partial class UI_Worldmap
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the block tip of the map's pointer receiver (a title and a
	/// text), and in the block info template the move cost under its joint, which shows and hides it once GetInfoRefers
	/// has moved it out to ValueRoot.
	/// </summary>
	static UI_Worldmap()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_Worldmap)] = panel =>
		{
			panel.transform.Find("MapClickReceiver").GetComponent<MouseTipDisplayer>().Type = TipType.Simple;
			UnityEngine.Transform moveCost = panel.transform.Find("InfoPrefab/MoveCostJoint");
			moveCost.GetComponent<MonoJoint>().Followers = new[] { moveCost.Find("CostValue").gameObject };
		};
	}
}
