using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

/// <summary>
/// The encyclopedia's data: its structure (volumes of the "Encyclopedia" folder next to the program,
/// course volumes from its "Course" sub-folder, mod volumes from "Mod") and its link table
/// ("SuperLinks.json": rows of id, volume name, page path, tip type and tip arguments).
/// </summary>
public class EncyclopediaModel : ISingletonInit
{
	public enum VolumeType
	{
		Encyclopedia = 0,
		Course = 1,
		Mod = 2
	}

	public static string Directory;

	public EncyclopediaStructure Structure { get; private set; } = new EncyclopediaStructure();

	private readonly Dictionary<string, Config.EncyclopediaSuperLinkItem> _superLinks = new Dictionary<string, Config.EncyclopediaSuperLinkItem>();

	public void Init()
	{
		string root = Directory ?? Path.Combine(AppContext.BaseDirectory, "Encyclopedia");
		Structure = new EncyclopediaStructure();
		Structure.AddVolumes(Path.Combine(root, "Volumes"), (int)VolumeType.Encyclopedia);
		Structure.AddVolumes(Path.Combine(root, "Course"), (int)VolumeType.Course);
		Structure.AddVolumes(Path.Combine(root, "Mod"), (int)VolumeType.Mod);
		_superLinks.Clear();
		string linksPath = Path.Combine(root, "SuperLinks.json");
		if (!File.Exists(linksPath))
			return;
		foreach (JToken row in JArray.Parse(File.ReadAllText(linksPath)))
		{
			string id = (string)row[0];
			_superLinks[id] = new Config.EncyclopediaSuperLinkItem((string)row[1], (string)row[2], (string)row[3], row[4]?.ToObject<string[]>() ?? Array.Empty<string>());
		}
	}

	public Config.EncyclopediaSuperLinkItem GetSuperLinkItem(string id)
	{
		return id != null && _superLinks.TryGetValue(id, out Config.EncyclopediaSuperLinkItem item) ? item : null;
	}

	public void Dispose()
	{
		_superLinks.Clear();
	}
}
