using System.Collections.Generic;
using GameData.Domains.Character.Display;
using GameData.Domains.Item.Display;
using Spine.Unity;

/// <summary>
/// Dresses a combat skeleton (common human skeleton) for a character.
/// </summary>
public static class SpineAnimationUtils
{
	/// <summary>
	/// Back to the setup pose, then the first weapon in the weapon slots (0 to 2) of the equipment list (none: empty hands).
	/// </summary>
	public static void UpdateSkeleton(this SkeletonAnimation skeleton, CharacterDisplayData displayData, List<ItemDisplayData> equipments)
	{
		skeleton.Skeleton.SetSlotsToSetupPose();
		ItemDisplayData weapon = null;
		foreach (sbyte slot in GameData.Domains.Item.EquipmentSlot.EquipmentType2Slots[0])
			if (weapon == null && equipments != null && slot < equipments.Count && equipments[slot] != null && equipments[slot].Key.IsValid())
				weapon = equipments[slot];
		Config.WeaponItem config = weapon != null ? Config.Weapon.Instance[weapon.Key.TemplateId] : null;
		skeleton.Skeleton.SetAttachment("Weapons_L", config?.CombatPictureL);
		skeleton.Skeleton.SetAttachment("Weapons_R", config?.CombatPictureR);
	}

	/// <summary>
	/// The HuanXin look ignores equipment: setup pose with empty hands.
	/// </summary>
	public static void SetSkeletonToHuanXin(SkeletonAnimation skeleton)
	{
		skeleton.Skeleton.SetSlotsToSetupPose();
		skeleton.Skeleton.SetAttachment("Weapons_L", null);
		skeleton.Skeleton.SetAttachment("Weapons_R", null);
	}
}
