using System.Linq;

public partial class UI_Worldmap
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the block tip of the map's pointer receiver (a title and a
	/// text), and in the block info template the marks and values under their joints, which show and hide them once
	/// GetInfoRefers has moved them out to MarkRoot and ValueRoot; the catch-cricket button's click wired to OnCatchCricketClicked.
	/// </summary>
	static UI_Worldmap()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_Worldmap)] = panel =>
		{
			panel.transform.Find("MapClickReceiver").GetComponent<MouseTipDisplayer>().Type = TipType.Simple;
			UnityEditor.Events.UnityEventTools.AddVoidPersistentListener(panel.transform.Find("CatchCricket").GetChild(0).GetComponent<UnityEngine.UI.Button>().onClick,
				((UI_Worldmap)panel).OnCatchCricketClicked);
			// Each joint and its parts start hidden; the parts show and hide with it.
			foreach (string[] joint in new[] { new[] { "MoveCostJoint", "CostValue" }, new[] { "ActorCountJoint", "ActorCount", "ActorCountValue", "EnemyCountValue" },
				new[] { "PlaceMarkJoint", "PlaceMarkImg" }, new[] { "WorkJoint", "WorkImg" }, new[] { "StoryJoint", "StoryImg" } })
			{
				UnityEngine.Transform root = panel.transform.Find("InfoPrefab/" + joint[0]);
				MonoJoint monoJoint = root.GetComponent<MonoJoint>();
				monoJoint.Followers = joint.Skip(1).Select(part => root.Find(part).gameObject).ToArray();
				foreach (UnityEngine.GameObject part in monoJoint.Followers.Append(root.gameObject))
					part.SetActive(false);
			}
		};
	}
}
