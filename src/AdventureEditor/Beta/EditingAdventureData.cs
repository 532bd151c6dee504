using System.Collections.Generic;
using System.Linq;
using Config;
using FrameWork.ModSystem;
using Newtonsoft.Json;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// The adventure being edited: its summary (key, name, description, type, difficulties, costs, parameters,
    /// entry event), its nodes and branches. Saved by AdventureEditorModel, turned into a config item to test or
    /// to put in the live config.
    /// </summary>
    public class EditingAdventureData
    {
        public string DefKey = string.Empty;

        public string Name = string.Empty;

        public string Desc = string.Empty;

        /// <summary>
        /// Index of the adventure type (LK_Adventure_Type_0 to 11).
        /// </summary>
        public sbyte Type;

        /// <summary>
        /// Index in the interrupt-type dropdown.
        /// </summary>
        public byte Interruptible;

        public string EnterEvent = string.Empty;

        public sbyte CombatDifficulty = 1;

        public sbyte LifeSkillDifficulty = 1;

        public bool DifficultyAddXiangshuLevel;

        public bool RestrictedByWorldPopulation;

        /// <summary>
        /// Days the adventure takes.
        /// </summary>
        public byte TimeCost;

        /// <summary>
        /// Solar terms the adventure stays on the map.
        /// </summary>
        public sbyte KeepTime;

        /// <summary>
        /// Malice in open ground, wild land and walled towns.
        /// </summary>
        public short[] Malice = new short[3];

        /// <summary>
        /// Cost by resource type (8: the ninth cost).
        /// </summary>
        public int[] ResCost = new int[9];

        /// <summary>
        /// Three item slots, each the (item type, template id or wrapped subtype) that may fill it.
        /// </summary>
        public (sbyte, short)[][] ItemCost = { new (sbyte, short)[0], new (sbyte, short)[0], new (sbyte, short)[0] };

        /// <summary>
        /// Each parameter: key, name, icon name, language-key prefix.
        /// </summary>
        public List<string[]> AdventureParams = new List<string[]>();

        public List<EditingAdventureStartNode> StartNodes = new List<EditingAdventureStartNode>();

        public List<EditingAdventureTransferNode> TransferNodes = new List<EditingAdventureTransferNode>();

        public List<EditingAdventureEndNode> EndNodes = new List<EditingAdventureEndNode>();

        public List<EditingAdventureBaseBranch> BaseBranches = new List<EditingAdventureBaseBranch>();

        public List<EditingAdventureAdvanceBranch> AdvancedBranches = new List<EditingAdventureAdvanceBranch>();

        private bool _dirty;

        /// <summary>
        /// The adventure, one of its nodes or one of its branches changed since the last save.
        /// </summary>
        [JsonIgnore]
        public bool Dirty => _dirty
                             || (StartNodes?.Any(e => e.Dirty) ?? false)
                             || (TransferNodes?.Any(e => e.Dirty) ?? false)
                             || (EndNodes?.Any(e => e.Dirty) ?? false)
                             || (BaseBranches?.Any(e => e.Dirty) ?? false)
                             || (AdvancedBranches?.Any(e => e.Dirty) ?? false);

        /// <summary>
        /// Marks the adventure changed (false leaves it as it is; a save clears it).
        /// </summary>
        public void SetDirty(bool dirty = true)
        {
            _dirty |= dirty;
        }

        /// <summary>
        /// Saved: nothing is changed any more.
        /// </summary>
        public void ClearDirty()
        {
            _dirty = false;
            StartNodes?.ForEach(e => e.ClearDirty());
            TransferNodes?.ForEach(e => e.ClearDirty());
            EndNodes?.ForEach(e => e.ClearDirty());
            BaseBranches?.ForEach(e => e.ClearDirty());
            AdvancedBranches?.ForEach(e => e.ClearDirty());
        }

        /// <summary>
        /// The adventure as a config item (without name, description and id, which the caller sets). Item slots
        /// are kept up to the last one that lists something, each as type, id pairs. Advanced branches name
        /// their base branch by its index.
        /// </summary>
        public AdventureItem ToAdventureItem()
        {
            var slotCount = 0;
            for (var i = 0; i < ItemCost.Length; i++)
                if (ItemCost[i] != null && ItemCost[i].Length > 0)
                    slotCount = i + 1;
            var itemCost = ItemCost.Take(slotCount)
                .Select(slot => (slot ?? new (sbyte, short)[0]).SelectMany(e => new[] { (int)e.Item1, e.Item2 }).ToArray())
                .ToList();
            var baseBranches = BaseBranches ?? new List<EditingAdventureBaseBranch>();
            var item = new AdventureItem(-1, -1, -1, Type, TimeCost, itemCost,
                AdventureParams.ConvertAll(e => (e[0], e[1], e[2], e[3])),
                baseBranches.ConvertAll(e => e.ToAdventureBaseBranch()),
                (AdvancedBranches ?? new List<EditingAdventureAdvanceBranch>()).ConvertAll(e =>
                    e.ToAdventureAdvancedBranch(baseBranches.FindIndex(b => b.BranchGuid == e.BelongBranchGuid))),
                (StartNodes ?? new List<EditingAdventureStartNode>()).ConvertAll(e => e.ToAdventureStartNode()),
                (TransferNodes ?? new List<EditingAdventureTransferNode>()).ConvertAll(e => e.ToAdventureTransferNode()),
                (EndNodes ?? new List<EditingAdventureEndNode>()).ConvertAll(e => e.ToAdventureEndNode()));
            item.ModifyField("ResCost", (int[])ResCost.Clone());
            item.ModifyField("CombatDifficulty", CombatDifficulty);
            item.ModifyField("LifeSkillDifficulty", LifeSkillDifficulty);
            item.ModifyField("DifficultyAddXiangshuLevel", DifficultyAddXiangshuLevel);
            item.ModifyField("DefKey", DefKey);
            item.ModifyField("EnterEvent", EnterEvent);
            item.ModifyField("Interruptible", Interruptible);
            item.ModifyField("RestrictedByWorldPopulation", RestrictedByWorldPopulation);
            item.ModifyField("KeepTime", KeepTime);
            item.ModifyField("Malice", (short[])Malice.Clone());
            return item;
        }
    }
}
