using System;
using UnityEngine;

/// <summary>
/// Which sprite sits in which packed atlas. The packers are part of the art, which this build lacks, so
/// none is listed; sprites load by name as blank placeholders.
/// </summary>
public class AtlasInfo
{
	[Serializable]
	public class PackerDetail
	{
		public string PackerName;
		public string[] SpriteNames = Array.Empty<string>();
	}

	private static AtlasInfo _instance;

	public static AtlasInfo Instance => _instance ??= new AtlasInfo();

	public PackerDetail[] AllPackerInfos = Array.Empty<PackerDetail>();

	/// <summary>
	/// The atlas that holds the sprite, or null when no listed atlas does.
	/// </summary>
	public string GetPackerNameBySpriteName(string spriteName)
	{
		foreach (PackerDetail packer in AllPackerInfos)
			if (packer?.SpriteNames != null && Array.IndexOf(packer.SpriteNames, spriteName) >= 0)
				return packer.PackerName;
		return null;
	}

	public void GetSprite(string spriteName, Action<Sprite> onLoaded)
	{
		Sprite sprite = string.IsNullOrEmpty(spriteName) ? null : Resources.Load<Sprite>(spriteName);
		if (sprite != null)
			onLoaded?.Invoke(sprite);
	}
}
