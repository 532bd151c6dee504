using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The encyclopedia's volumes and their pages, read from a folder: each sub-folder is a volume, each
/// .txt file in it a page (its path without extension, relative to the volume).
/// </summary>
public class EncyclopediaStructure
{
	public readonly List<EncyclopediaVolData> VolDataList = new List<EncyclopediaVolData>();

	public class EncyclopediaVolData
	{
		public string Name;
		public string DisplayName;
		public int VolType;
		public bool FoldState;
		public readonly List<EncyclopediaPageData> PageDataList = new List<EncyclopediaPageData>();
	}

	public class EncyclopediaPageData
	{
		public int VolIndex;
		public string Path;
		public string DisplayName;
		public string FilePath;
		public List<string> KeywordsSearchList = new List<string>();
		public string ContentSearchString = string.Empty;
		public List<string> LearningAssistantTextList = new List<string>();
		public List<(string, string)> SimpleTipsList = new List<(string, string)>();
		public List<string> SingleDescTipsList = new List<string>();
		public TextAsset PageDataAsset;

		/// <summary>
		/// Loads the page text. A line "Simple: NAME|DESC" adds a Simple_N link's tip, a line "SingleDesc: DESC" a
		/// SingleDesc_N link's (N counting such lines in file order); the other lines are the page, and its non-empty
		/// ones the learning assistant's tips.
		/// </summary>
		public void Init()
		{
			if (PageDataAsset != null)
				return;
			string text = File.Exists(FilePath) ? File.ReadAllText(FilePath) : string.Empty;
			ContentSearchString = text;
			LearningAssistantTextList.Clear();
			List<string> pageLines = new List<string>();
			foreach (string line in text.Split('\n'))
			{
				if (line.StartsWith("Simple: "))
				{
					string[] tip = line.Substring(8).Trim().Split('|', 2);
					SimpleTipsList.Add((tip[0], tip.Length > 1 ? tip[1] : string.Empty));
				}
				else if (line.StartsWith("SingleDesc: "))
					SingleDescTipsList.Add(line.Substring(12).Trim());
				else
				{
					pageLines.Add(line);
					if (!string.IsNullOrWhiteSpace(line))
						LearningAssistantTextList.Add(line.Trim());
				}
			}
			PageDataAsset = new TextAsset(string.Join("\n", pageLines));
			if (LearningAssistantTextList.Count == 0)
				LearningAssistantTextList.Add(DisplayName);
		}
	}

	public static EncyclopediaStructure Load(string directory, int volType)
	{
		var structure = new EncyclopediaStructure();
		structure.AddVolumes(directory, volType);
		return structure;
	}

	public void AddVolumes(string directory, int volType)
	{
		if (!Directory.Exists(directory))
			return;
		List<string> volumes = new List<string>(Directory.GetDirectories(directory));
		volumes.Sort(System.StringComparer.Ordinal);
		foreach (string volumePath in volumes)
		{
			var vol = new EncyclopediaVolData { Name = System.IO.Path.GetFileName(volumePath), VolType = volType };
			vol.DisplayName = vol.Name;
			List<string> files = new List<string>(Directory.GetFiles(volumePath, "*.txt", SearchOption.AllDirectories));
			files.Sort(System.StringComparer.Ordinal);
			foreach (string file in files)
			{
				string relative = System.IO.Path.GetRelativePath(volumePath, file).Replace('\\', '/');
				var page = new EncyclopediaPageData
				{
					VolIndex = VolDataList.Count,
					Path = relative.Substring(0, relative.Length - 4),
					DisplayName = System.IO.Path.GetFileNameWithoutExtension(file),
					FilePath = file
				};
				page.KeywordsSearchList.Add(page.DisplayName);
				page.ContentSearchString = File.ReadAllText(file);
				vol.PageDataList.Add(page);
			}
			VolDataList.Add(vol);
		}
	}
}
