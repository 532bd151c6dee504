/*
 * Defines the start, transfer and end node kinds of the adventure editor, all built on
 * EditingAdventureNode. Each kind builds its display name from its own prefix plus Key, and turns
 * itself into the matching Config record carrying EventId, Key, NodeTitle and TerrainId. Transfer
 * and end nodes override UnSpecifiedTerrainLanguageId with 3020, while start nodes keep the
 * inherited value.
 */
using UnityEngine;
using AdventureEditor.Beta;

namespace AdventureEditor.Beta
{
    public class EditingAdventureStartNode : EditingAdventureNode
    {
        public const string KeyPrefix = "StartNode_";
        public override string Name
        {
            get
            {
                // A null or empty Key falls back to SortIndex, so SortIndex 2 gives "StartNode_2"
                // while Key "A" gives "StartNode_A".
                if (string.IsNullOrEmpty(Key))
                    return KeyPrefix + SortIndex;
                else
                    return KeyPrefix + Key;
            }
        }

        public Config.AdventureStartNode ToAdventureStartNode()
        {
            return new Config.AdventureStartNode(EventId, Key, NodeTitle, TerrainId);
        }
    }
    public class EditingAdventureTransferNode : EditingAdventureNode
    {
        public const string KeyPrefix = "TransferNode_";
        protected override ushort UnSpecifiedTerrainLanguageId => 3020;
        public override string Name
        {
            get
            {
                // Same fallback as the start node, so a keyless transfer node with SortIndex 0 is
                // named "TransferNode_0".
                if (string.IsNullOrEmpty(Key))
                    return KeyPrefix + SortIndex;
                else
                    return KeyPrefix + Key;
            }
        }
        /// <summary>
        /// The editor-only SortIndex is not carried into the Config record; only the four listed
        /// fields are.
        /// </summary>
        public Config.AdventureTransferNode ToAdventureTransferNode()
        {
            return new Config.AdventureTransferNode(EventId, Key, NodeTitle, TerrainId);
        }
    }
    public class EditingAdventureEndNode : EditingAdventureNode
    {
        public const string KeyPrefix = "EndNode_";
        protected override ushort UnSpecifiedTerrainLanguageId => 3020;
        public override string Name
        {
            get
            {
                // A keyless end node is named by prefix plus SortIndex, for example "EndNode_3".
                if (string.IsNullOrEmpty(Key))
                    return KeyPrefix + SortIndex;
                else
                    return KeyPrefix + Key;
            }
        }
        public Config.AdventureEndNode ToAdventureEndNode()
        {
            return new Config.AdventureEndNode(EventId, Key, NodeTitle, TerrainId);
        }
    }
}
