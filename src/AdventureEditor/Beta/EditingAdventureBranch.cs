using System.Collections.Generic;
using System.Linq;
using FrameWork.ModSystem;
using Newtonsoft.Json;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// A branch of the adventure being edited: its length, global event, life-skill weights, terrains with their
    /// personality weights (a null array: the terrain's defaults) and the contents of each of the five personalities.
    /// </summary>
    public abstract class EditingAdventureBranch
    {
        public const int PersonalityCount = 5;

        public short Length;

        public string GlobalEvent = string.Empty;

        public List<(byte, short)> SkillWeights = new List<(byte, short)>();

        public List<(byte, short, short[])> TerrainPersonalityWeights = new List<(byte, short, short[])>();

        public EditingAdventurePersonalityContentWeights[] PersonalityContentWeights = NewPersonalityContentWeights();

        /// <summary>
        /// Empty contents for each of the five personalities.
        /// </summary>
        public static EditingAdventurePersonalityContentWeights[] NewPersonalityContentWeights() =>
            Enumerable.Range(0, PersonalityCount).Select(_ => new EditingAdventurePersonalityContentWeights()).ToArray();

        /// <summary>
        /// Changed since the last save.
        /// </summary>
        [JsonIgnore]
        public bool Dirty { get; private set; }

        public abstract string Name { get; }

        /// <summary>
        /// Marks the branch changed (false leaves it as it is; a save clears it).
        /// </summary>
        public void SetDirty(bool dirty = true)
        {
            Dirty |= dirty;
        }

        public void ClearDirty()
        {
            Dirty = false;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Copies the weights and contents (not the key or the links) into the other branch.
        /// </summary>
        protected void CopyWeightsTo(EditingAdventureBranch target)
        {
            target.Length = Length;
            target.GlobalEvent = GlobalEvent;
            target.SkillWeights = new List<(byte, short)>(SkillWeights);
            target.TerrainPersonalityWeights = TerrainPersonalityWeights.ConvertAll(e => (e.Item1, e.Item2, (short[])e.Item3?.Clone()));
            target.PersonalityContentWeights = PersonalityContentWeights.Select(e => e?.Clone()).ToArray();
            target.SetDirty();
        }

        /// <summary>
        /// Writes the shared values into a branch of the config.
        /// </summary>
        protected void FillConfig(Config.AdventureBranch config)
        {
            config.ModifyField("SkillWeights", SkillWeights.ToArray());
            config.ModifyField("Length", Length);
            config.ModifyField("GlobalEvent", GlobalEvent);
        }

        protected (byte, short, short[])[] ConfigTerrainWeights()
        {
            return TerrainPersonalityWeights.Select(e => (e.Item1, e.Item2, (short[])e.Item3?.Clone())).ToArray();
        }

        protected Config.AdventurePersonalityContentWeights[] ConfigContentWeights()
        {
            return PersonalityContentWeights.Select(e => (e ?? new EditingAdventurePersonalityContentWeights()).ToConfig()).ToArray();
        }
    }
}
