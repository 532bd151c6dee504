using Config;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Character.Display;
using UnityEngine;

namespace UICommon.Character.Avatar
{
	/// <summary>
	/// A character's portrait: its cloth ("Cloth") and face ("Face") drawn for the avatar's look, gender and age
	/// (a child under 16 shows the child cloth), or one fixed picture ("Portrait") for a character drawn by hand;
	/// blank shows nothing.
	/// </summary>
	public class Avatar : MonoBehaviour
	{
		public const short AdultAge = 16;

		public PivotPart AlignPivotPart = PivotPart.Body;

		/// <summary>
		/// What a caller keeps on the portrait (the CharacterAvatar that drives it).
		/// </summary>
		public object UserObject;

		/// <summary>
		/// The look shown, null when blank or a picture.
		/// </summary>
		public AvatarData Data { get; private set; }

		public short AvatarAge { get; private set; }

		public void Refresh(CharacterDisplayData displayData)
		{
			if (displayData == null)
				ResetToBlank();
			else
				Refresh(displayData.AvatarRelatedData, displayData.TemplateId);
		}

		public void Refresh(AvatarRelatedData relatedData)
		{
			Refresh(relatedData, (short)-1);
		}

		/// <summary>
		/// A fixed-preset character template with a picture of its own shows that picture.
		/// </summary>
		public void Refresh(AvatarRelatedData relatedData, short charTemplateId)
		{
			if (relatedData == null)
			{
				ResetToBlank();
				return;
			}
			CharacterItem template = charTemplateId >= 0 ? Config.Character.Instance.GetItem(charTemplateId) : null;
			if (template != null && GameData.Domains.Character.Creation.CreatingType.IsFixedPresetType(template.CreatingType))
			{
				Sprite portrait = Resources.Load<Sprite>($"RemakeResources/Textures/NpcFace/BigFace/{charTemplateId}");
				if (portrait != null)
				{
					Refresh(portrait);
					return;
				}
			}
			Refresh(relatedData.AvatarData, relatedData.DisplayAge);
			Part("Cloth")?.SetSprite(ClothSprite(relatedData.AvatarData, relatedData.ClothingDisplayId, relatedData.DisplayAge));
		}

		public void Refresh(AvatarData avatarData, short age)
		{
			if (avatarData == null)
			{
				ResetToBlank();
				return;
			}
			Data = avatarData;
			AvatarAge = age;
			SetParts(true);
			CImage face = Part("Face");
			if (face != null)
			{
				face.gameObject.SetActive(avatarData.FaceVisible);
				face.SetSprite($"avatar_{avatarData.AvatarId}_{avatarData.Gender}_face_{(age < AdultAge ? 0 : 1)}");
			}
			Part("Cloth")?.SetSprite(ClothSprite(avatarData, avatarData.ClothDisplayId, age));
		}

		/// <summary>
		/// Shows one picture in place of the drawn parts.
		/// </summary>
		public void Refresh(Sprite sprite)
		{
			Data = null;
			SetParts(false);
			CImage portrait = Part("Portrait");
			if (portrait != null)
			{
				portrait.gameObject.SetActive(sprite != null);
				portrait.sprite = sprite;
			}
		}

		public void ResetToBlank()
		{
			Data = null;
			AvatarAge = 0;
			SetParts(false);
			Part("Portrait")?.gameObject.SetActive(false);
		}

		private static string ClothSprite(AvatarData avatarData, short clothDisplayId, short age)
		{
			return age < AdultAge ? $"avatar_{avatarData.AvatarId}_cloth_child" : $"avatar_{avatarData.AvatarId}_cloth_{clothDisplayId}";
		}

		private void SetParts(bool drawn)
		{
			Part("Face")?.gameObject.SetActive(drawn);
			Part("Cloth")?.gameObject.SetActive(drawn);
			if (drawn)
				Part("Portrait")?.gameObject.SetActive(false);
		}

		private CImage Part(string name)
		{
			Transform part = transform.Find(name);
			return part != null ? part.GetComponent<CImage>() : null;
		}
	}
}
