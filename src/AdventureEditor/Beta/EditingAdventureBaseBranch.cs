using System;
using FrameWork.ModSystem;
using Newtonsoft.Json;
using UnityEngine;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// A base branch: a link from one node (In) to another (Out), named by its guid on the map. It may carry one
    /// advanced branch.
    /// </summary>
    public class EditingAdventureBaseBranch : EditingAdventureBranch
    {
        public const string KeyPrefix = "Branch_";

        public string BranchGuid = Guid.NewGuid().ToString();

        public string InGuid = string.Empty;

        public string OutGuid = string.Empty;

        /// <summary>
        /// The ports of the in and out nodes the branch uses (255: not set yet).
        /// </summary>
        public byte PortA = 255;

        public byte PortB = 255;

        public ushort SortIndex;

        public bool HasAdvanceBranch;

        public string BranchKey = string.Empty;

        public short LuckStoreCount;

        public float MapX;

        public float MapY;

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

        public override string Name => KeyPrefix + (string.IsNullOrEmpty(BranchKey) ? SortIndex.ToString() : BranchKey);

        /// <summary>
        /// Pastes this branch's settings into the other one (its key and links stay).
        /// </summary>
        public void CloneTo(EditingAdventureBaseBranch target)
        {
            CopyWeightsTo(target);
            target.LuckStoreCount = LuckStoreCount;
        }

        public Config.AdventureBaseBranch ToAdventureBaseBranch()
        {
            var config = new Config.AdventureBaseBranch(ConfigTerrainWeights(), ConfigContentWeights());
            FillConfig(config);
            config.ModifyField("BranchKey", BranchKey);
            config.ModifyField("LuckStoreCount", LuckStoreCount);
            return config;
        }
    }
}
