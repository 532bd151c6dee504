using System.Collections.Generic;
using System.IO;

public partial class LanguageKey
{
	private static readonly object MapLock = new object();

	private static string _mapDirectory;

	private static Dictionary<string, ushort> _map = new Dictionary<string, ushort>();

	/// <summary>
	/// Key name to text id, read from "LanguageKey.txt" in LocalStringManager's folder, one
	/// "Name=id" a line. None ships, so until one is there every key is unknown.
	/// </summary>
	private static Dictionary<string, ushort> _filedIdMap
	{
		get
		{
			lock (MapLock)
			{
				string directory = LocalStringManager.CurrentDirectory;
				if (directory != _mapDirectory)
				{
					var map = new Dictionary<string, ushort>();
					string path = Path.Combine(directory, "LanguageKey.txt");
					if (File.Exists(path))
					{
						foreach (string line in File.ReadAllLines(path))
						{
							int separator = line.IndexOf('=');
							if (separator > 0 && ushort.TryParse(line.Substring(separator + 1).Trim(), out ushort id))
							{
								map[line.Substring(0, separator).Trim()] = id;
							}
						}
					}
					_map = map;
					_mapDirectory = directory;
				}
				return _map;
			}
		}
	}
}
