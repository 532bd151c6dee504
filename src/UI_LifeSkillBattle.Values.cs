using GameData.Domains.Character;

public partial class UI_LifeSkillBattle
{
	// Id 1 is self, any other id the adversary; the value is the one of the duel's life-skill type.
	private short GetAttainment(sbyte playerId)
	{
		return GetLifeSkillValue(playerId == 1 ? _lifeSkillAttainmentsSelf : _lifeSkillAttainmentsAdversary);
	}

	private short GetQualification(sbyte playerId)
	{
		return GetLifeSkillValue(playerId == 1 ? _lifeSkillQualificationsSelf : _lifeSkillQualificationsAdversary);
	}

	private unsafe short GetLifeSkillValue(LifeSkillShorts values)
	{
		if (_lifeSkillType < 0 || _lifeSkillType >= 16)
			return 0;
		short* ptr = &values.Items.FixedElementField;
		return ptr[_lifeSkillType];
	}
}
