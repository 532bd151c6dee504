using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.U2D;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// The adventure editor's saved adventures: one JSON file each, named after the adventure, in the
    /// AdventureEditor folder of the persistent data path. Every read gives a fresh copy, so reverting drops the
    /// edits made since the last save.
    /// </summary>
    public class AdventureEditorModel
    {
        /// <summary>
        /// The icons that adventure parameters can show, by sprite name.
        /// </summary>
        public SpriteAtlas ParamIconsCenter = new SpriteAtlas();

        private static string SaveDir => Path.Combine(Application.persistentDataPath, "AdventureEditor");

        private static string PathOf(string name) => Path.Combine(SaveDir, name + ".json");

        /// <summary>
        /// Writes the adventure to its file; when it was renamed since its last save (srcName), the old file goes.
        /// </summary>
        public void SaveAdventure(EditingAdventureData data, string srcName)
        {
            if (data == null || string.IsNullOrEmpty(data.Name)) return;
            Directory.CreateDirectory(SaveDir);
            if (!string.IsNullOrEmpty(srcName) && srcName != data.Name && File.Exists(PathOf(srcName)))
                File.Delete(PathOf(srcName));
            File.WriteAllText(PathOf(data.Name), JsonConvert.SerializeObject(data, Formatting.Indented));
            data.ClearDirty();
        }

        /// <summary>
        /// The adventure as last saved (null when it was never saved).
        /// </summary>
        public EditingAdventureData RevertAdventure(string name)
        {
            return GetAdventureData(name);
        }

        /// <summary>
        /// Removes the adventure's file, under the name it was last saved with.
        /// </summary>
        public void DeleteAdventure(EditingAdventureData data, string srcName)
        {
            var name = string.IsNullOrEmpty(srcName) ? data.Name : srcName;
            if (!string.IsNullOrEmpty(name) && File.Exists(PathOf(name)))
                File.Delete(PathOf(name));
        }

        /// <summary>
        /// The names of the saved adventures that contain the text (all of them for empty text), sorted.
        /// </summary>
        public List<string> SearchAdventure(string text)
        {
            if (!Directory.Exists(SaveDir)) return new List<string>();
            return Directory.GetFiles(SaveDir, "*.json")
                .Select(Path.GetFileNameWithoutExtension)
                .Where(name => string.IsNullOrEmpty(text) || name.Contains(text))
                .OrderBy(name => name, System.StringComparer.Ordinal)
                .ToList();
        }

        /// <summary>
        /// A fresh copy of the saved adventure (null when there is none).
        /// </summary>
        public EditingAdventureData GetAdventureData(string name)
        {
            if (string.IsNullOrEmpty(name) || !File.Exists(PathOf(name))) return null;
            return JsonConvert.DeserializeObject<EditingAdventureData>(File.ReadAllText(PathOf(name)));
        }
    }
}
