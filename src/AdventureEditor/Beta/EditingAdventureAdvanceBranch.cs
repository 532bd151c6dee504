using FrameWork.ModSystem;
using Newtonsoft.Json;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// The advanced branch of a base branch, entered with a life skill of at least the required value.
    /// </summary>
    public class EditingAdventureAdvanceBranch : EditingAdventureBranch
    {
        public const string KeyPrefix = "AdvanceBranch_";

        public string BelongBranchGuid = string.Empty;

        /// <summary>
        /// -1: not chosen.
        /// </summary>
        public sbyte EnterSkillType = -1;

        public short EnterSkillRequire;

        /// <summary>
        /// Its base branch's index in the edited adventure's base branches (-1: not found).
        /// </summary>
        [JsonIgnore]
        public int ParentBranchId =>
            UIElement.AdventureEditor.UiBaseAs<UI_AdventureEditor>()?.Data?.BaseBranches?.FindIndex(e => e.BranchGuid == BelongBranchGuid) ?? -1;

        public override string Name
        {
            get
            {
                var parentId = ParentBranchId;
                return KeyPrefix + (parentId >= 0
                    ? UIElement.AdventureEditor.UiBaseAs<UI_AdventureEditor>().Data.BaseBranches[parentId].Name
                    : BelongBranchGuid);
            }
        }

        public Config.AdventureAdvancedBranch ToAdventureAdvancedBranch(int parentBranchId)
        {
            var config = new Config.AdventureAdvancedBranch(ConfigContentWeights());
            FillConfig(config);
            config.ModifyField("TerrainPersonalityWeights", ConfigTerrainWeights());
            config.ModifyField("ParentBranchId", parentBranchId);
            config.ModifyField("EnterSkillType", EnterSkillType);
            config.ModifyField("EnterSkillRequire", EnterSkillRequire);
            return config;
        }
    }
}
