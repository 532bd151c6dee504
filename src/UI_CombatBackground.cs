using FrameWork;
using UnityEngine;

/// <summary>
/// The battle scene behind the combat screen: the scene prefab of the "SceneId" (CombatScene config), moved with the
/// fighters' camera offset.
/// </summary>
public class UI_CombatBackground : UIBase
{
	public static UI_CombatBackground Instance { get; private set; }

	public CombatBackgroundScene Scene { get; private set; }

	public override void OnInit(ArgumentBox argsBox)
	{
		Instance = this;
		short sceneId = -1;
		argsBox.Get("SceneId", out sceneId);
		if (Scene != null)
			Destroy(Scene.gameObject);
		Scene = null;
		Config.CombatSceneItem config = Config.CombatScene.Instance.GetItem(sceneId);
		if (config?.PrefabPath == null || config.PrefabPath.Count == 0)
			return;
		ResLoader.Load<GameObject>(config.PrefabPath[0], prefab =>
		{
			GameObject scene = Instantiate(prefab, transform);
			scene.name = "Scene";
			Scene = scene.GetComponent<CombatBackgroundScene>() ?? scene.AddComponent<CombatBackgroundScene>();
		});
	}

	/// <summary>
	/// The scene follows the fighters' midpoint: offset in unscaled scene units.
	/// </summary>
	public void SetOffset(float offset)
	{
		if (Scene != null)
			Scene.transform.localPosition = Scene.transform.localPosition.SetX(offset);
	}

	private void OnDestroy()
	{
		if (Instance == this)
			Instance = null;
	}
}
