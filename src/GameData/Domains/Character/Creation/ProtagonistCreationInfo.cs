using System;
using System.Collections.Generic;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Global.Inscription;

namespace GameData.Domains.Character.Creation
{
	/// <summary>
	/// What the new-game screen sends to the character domain to make the protagonist.
	/// </summary>
	[Serializable]
	public class ProtagonistCreationInfo
	{
		public string Surname;
		public string GivenName;
		public short Morality;
		public sbyte Gender;
		public short Age;
		public sbyte BirthMonth;
		public AvatarData Avatar;
		public List<short> ProtagonistFeatureIds;
		public sbyte TaiwuVillageStateTemplateId;
		public InscribedCharacter InscribedChar;
		public short ClothingTemplateId;
	}
}
