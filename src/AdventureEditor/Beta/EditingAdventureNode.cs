using System;
using Newtonsoft.Json;
using UnityEngine;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// A node of the adventure being edited (start, transfer or end): its event, key, title, description,
    /// terrain and where it sits on the editor's map. Its guid names its map object.
    /// </summary>
    public abstract class EditingAdventureNode
    {
        public string NodeGuid = Guid.NewGuid().ToString();

        public string Key = string.Empty;

        /// <summary>
        /// Order among the nodes of its kind; names a node without a key.
        /// </summary>
        public ushort SortIndex;

        public string EventId = string.Empty;

        public string NodeTitle = string.Empty;

        public string NodeDesc = string.Empty;

        /// <summary>
        /// -1: not specified.
        /// </summary>
        public short TerrainId = -1;

        public float MapX;

        public float MapY;

        /// <summary>
        /// Changed since the last save.
        /// </summary>
        [JsonIgnore]
        public bool Dirty { get; private set; }

        public abstract string Name { get; }

        /// <summary>
        /// Language text shown for a node whose terrain is not specified.
        /// </summary>
        protected virtual ushort UnSpecifiedTerrainLanguageId => 3019;

        [JsonIgnore]
        public Vector3 MapPosition
        {
            get => new Vector3(MapX, MapY, 0);
            set
            {
                MapX = value.x;
                MapY = value.y;
            }
        }

        /// <summary>
        /// Marks the node changed (false leaves it as it is; a save clears it).
        /// </summary>
        public void SetDirty(bool dirty = true)
        {
            Dirty |= dirty;
        }

        public void ClearDirty()
        {
            Dirty = false;
        }

        /// <summary>
        /// What the node's map object shows: its name, title and terrain.
        /// </summary>
        public override string ToString()
        {
            string terrain = TerrainId >= 0 && TerrainId < Config.AdventureTerrain.Instance.Count
                ? Config.AdventureTerrain.Instance[TerrainId].Name
                : LocalStringManager.Get(UnSpecifiedTerrainLanguageId);
            return $"{Name}\n{NodeTitle}\n{terrain}";
        }
    }
}
