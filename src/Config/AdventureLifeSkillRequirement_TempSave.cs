using System;
using Config.Common;
namespace Config
{
    public partial class AdventureLifeSkillRequirement
    {
        /// <summary>
        /// Adds the six rows in TemplateId order 0 to 5, so each row's list position equals its id.
        /// Row 0 has all zeros. The weights 15, 30, 60, 30, 15 peak at id 3.
        /// </summary>
        private void CreateItems0()
        {
            _dataArray.Add(new AdventureLifeSkillRequirementItem(0, 0, 0));
            _dataArray.Add(new AdventureLifeSkillRequirementItem(1, 20, 15));
            _dataArray.Add(new AdventureLifeSkillRequirementItem(2, 30, 30));
            _dataArray.Add(new AdventureLifeSkillRequirementItem(3, 40, 60));
            _dataArray.Add(new AdventureLifeSkillRequirementItem(4, 50, 30));
            _dataArray.Add(new AdventureLifeSkillRequirementItem(5, 60, 15));
        }
    }
}
