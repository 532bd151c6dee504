/*
 * Immutable row for one boss, tying its character ids, cast skills and asset names to lists of
 * story textures, illustrations, unlock particles, shadow textures and shadow positions.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class BossItem
	{
		public readonly sbyte TemplateId;
		public readonly List<short> CharacterIdList;
		public readonly string AssetFileName;
		public readonly string PetAniPrefix;
		public readonly List<short> PlayerCastSkills;
		public readonly short FailPlayerAssetSkill;
		public readonly List<string> StoryTexture;
		public readonly List<string> DynamicIllustration;
		public readonly List<string> IllustrationUnlockParticle;
		public readonly List<string> ShadowTexture;
		public readonly List<short[]> ShadowPos;
		public readonly List<string> AniPrefix;
		public readonly string FailAnimation;

		/// <summary>
		/// None of the eleven parameters is optional, so a JSON row for ConfigRows must give every
		/// one; a shorter row leaves CreateRow with no matching constructor, and it throws
		/// InvalidDataException.
		/// </summary>
		public BossItem(sbyte arg0, List<short> arg1, string arg2, string arg3, List<short> arg4, short arg5, List<string> arg6, List<string> arg7, List<string> arg8, List<string> arg9, List<short[]> arg10)
		{
			TemplateId = arg0;
			CharacterIdList = arg1;
			AssetFileName = arg2;
			PetAniPrefix = arg3;
			PlayerCastSkills = arg4;
			FailPlayerAssetSkill = arg5;
			StoryTexture = arg6;
			DynamicIllustration = arg7;
			IllustrationUnlockParticle = arg8;
			ShadowTexture = arg9;
			ShadowPos = arg10;
		}
	}
}
