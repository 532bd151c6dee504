/*
 * Holds one personality's weighted cell contents for a branch and turns them into the config form.
 * Resource and item rewards go to the config constructor, the event and bonus lists are copied as
 * arrays, and the per-type totals are summed into five weights in the order empty, resource, item,
 * bonus, event.
 */
using System.Collections.Generic;
using System.Linq;
using FrameWork.ModSystem;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// What a branch's cells hold for one personality, each with its weight: empty cells, resources, items, events
    /// and bonus events.
    /// </summary>
    public class EditingAdventurePersonalityContentWeights
    {
        public short EmptyBlockWeight;

        public List<(byte type, short amount, short weight)> ResRewardWeights = new List<(byte, short, short)>();

        public List<(byte type, short sourceId, short amount, short weight)> ItemRewardWeights = new List<(byte, short, short, short)>();

        public List<(string eventId, short weight)> EventWeights = new List<(string, short)>();

        public List<(string eventId, short weight)> BonusWeights = new List<(string, short)>();

        /// <summary>
        /// Some content has a positive weight.
        /// </summary>
        public bool IsConfigured()
        {
            // All weights zero or every list empty gives false; a negative total never counts as
            // configured.
            return ContentTypeWeights().Any(weight => weight > 0);
        }

        /// <summary>
        /// The weight of each content type, by the node content type: 0 empty, 1 resource, 2 item, 3 bonus, 4 event.
        /// </summary>
        private short[] ContentTypeWeights()
        {
            // Each sum is cast to short, so a total above 32767 wraps: two weights of 20000 give
            // -25536.
            return new[]
            {
                EmptyBlockWeight,
                (short)ResRewardWeights.Sum(e => e.weight),
                (short)ItemRewardWeights.Sum(e => e.weight),
                (short)BonusWeights.Sum(e => e.weight),
                (short)EventWeights.Sum(e => e.weight)
            };
        }

        public EditingAdventurePersonalityContentWeights Clone()
        {
            // New lists of value tuples, so editing the clone's lists leaves this one's lists
            // unchanged.
            return new EditingAdventurePersonalityContentWeights
            {
                EmptyBlockWeight = EmptyBlockWeight,
                ResRewardWeights = new List<(byte, short, short)>(ResRewardWeights),
                ItemRewardWeights = new List<(byte, short, short, short)>(ItemRewardWeights),
                EventWeights = new List<(string, short)>(EventWeights),
                BonusWeights = new List<(string, short)>(BonusWeights)
            };
        }

        public Config.AdventurePersonalityContentWeights ToConfig()
        {
            // Type bytes narrow to sbyte here: a type of 200 becomes -56.
            var config = new Config.AdventurePersonalityContentWeights(
                ResRewardWeights.Select(e => ((sbyte)e.type, e.amount, e.weight)).ToArray(),
                ItemRewardWeights.Select(e => ((sbyte)e.type, e.sourceId, e.amount, e.weight)).ToArray());
            // The totals are recomputed from the current lists at each export.
            config.ModifyField("ContentTypeWeights", ContentTypeWeights());
            config.ModifyField("EventWeights", EventWeights.ToArray());
            config.ModifyField("BonusWeights", BonusWeights.ToArray());
            return config;
        }
    }
}
