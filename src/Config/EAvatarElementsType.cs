/*
 * Sbyte enum of avatar element kinds numbered 0 to 19 by position, so reordering members changes
 * every later value.
 */
namespace Config
{
	public enum EAvatarElementsType : sbyte
	{
		Cloth,
		ClothColor,
		ClothSkin,
		Eye,
		EyeBall,
		EyeBrow,
		Nose,
		Mouth,
		MouthPart,
		Hair1,
		Hair1Part,
		Hair2,
		Hair2Part,
		Beard1,
		Beard2,
		Feature1,
		Feature2,
		Wrinkle1,
		Wrinkle2,
		Wrinkle3
	}
}
