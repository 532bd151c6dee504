using GameData.Domains.Character.AvatarSystem;
using UnityEngine;

namespace UICommon.Character.Avatar
{
	/// <summary>
	/// Edits one avatar for a character of a gender and age and shows it on the given Avatar views. Male avatars
	/// are ids 1-3, female 4-6 (three body types); a trans-gender avatar is of the other gender.
	/// </summary>
	public class AvatarAdjustController : MonoBehaviour
	{
		private const byte MaleAvatarBaseId = 1;
		private const byte FemaleAvatarBaseId = 4;
		private const int BodyTypeCount = 3;

		[SerializeField] private AvatarAdjustItemBasic _avatarAdjustItemBasic;
		[SerializeField] private AvatarAdjustItemCloth _avatarAdjustItemCloth;

		private AvatarData _avatarData;
		private Avatar[] _avatars;
		private sbyte _gender;
		private short _age;
		private bool _transGender;
		private bool _lockBody;

		public AvatarAdjustItemBasic AvatarAdjustItemBasic => Part(ref _avatarAdjustItemBasic, "AvatarAdjustItemBasic");

		public AvatarAdjustItemCloth AvatarAdjustItemCloth => Part(ref _avatarAdjustItemCloth, "AvatarAdjustItemCloth");

		/// <summary>
		/// Starts editing avatarData (a new random avatar when null); lockBody keeps gender and body, so only the
		/// cloth changes.
		/// </summary>
		public void Init(ref AvatarData avatarData, sbyte gender, short age, Avatar[] avatars, bool lockBody = false, bool showBasicItem = true)
		{
			_gender = gender;
			_age = age;
			_avatars = avatars;
			_lockBody = lockBody;
			if (avatarData == null)
			{
				avatarData = new AvatarData();
				Randomize(avatarData, gender);
			}
			_avatarData = avatarData;
			_transGender = avatarData.Gender != gender;
			AvatarAdjustItemBasic.gameObject.SetActive(showBasicItem);
			Refresh();
		}

		public void SetAvatarData(AvatarData avatarData)
		{
			_avatarData = avatarData;
			Refresh();
			AvatarAdjustItemCloth.NotifyArgUpdate();
		}

		public void SetGender(sbyte gender)
		{
			_gender = gender;
			ApplyAvatarGender();
		}

		public void SetTransGender(bool transGender)
		{
			_transGender = transGender;
			ApplyAvatarGender();
		}

		public void SetAge(short age)
		{
			_age = age;
			Refresh();
		}

		public void RandomAvatar()
		{
			if (_avatarData == null)
				return;
			if (_lockBody)
				_avatarData.ClothDisplayId = RandomCloth(_avatarData.AvatarId);
			else
				Randomize(_avatarData, _avatarData.Gender);
			Refresh();
			AvatarAdjustItemCloth.NotifyArgUpdate();
		}

		/// <summary>
		/// Gives the avatar the gender it should have (the character's, or the other one when trans-gender),
		/// keeping the body type; a new gender gets a cloth of its own.
		/// </summary>
		private void ApplyAvatarGender()
		{
			if (_avatarData == null)
				return;
			sbyte avatarGender = (sbyte)(_transGender ? 1 - _gender : _gender);
			if (!_lockBody && _avatarData.Gender != avatarGender)
			{
				int bodyType = (_avatarData.AvatarId + BodyTypeCount - 1) % BodyTypeCount;
				_avatarData.Gender = avatarGender;
				_avatarData.AvatarId = (byte)((avatarGender == 1 ? MaleAvatarBaseId : FemaleAvatarBaseId) + bodyType);
				_avatarData.ClothDisplayId = RandomCloth(_avatarData.AvatarId);
				AvatarAdjustItemCloth.NotifyArgUpdate();
			}
			Refresh();
		}

		private static void Randomize(AvatarData avatarData, sbyte avatarGender)
		{
			avatarData.Gender = avatarGender;
			avatarData.AvatarId = (byte)((avatarGender == 1 ? MaleAvatarBaseId : FemaleAvatarBaseId) + Game.Random.Next(BodyTypeCount));
			avatarData.FaceVisible = true;
			avatarData.ClothDisplayId = RandomCloth(avatarData.AvatarId);
		}

		private static short RandomCloth(byte avatarId) => SingletonObject.getInstance<AvatarManager>().GetAvatarGroup(avatarId).GetRandomCloth(Game.Random, true, false);

		private void Refresh()
		{
			if (_avatars == null || _avatarData == null)
				return;
			foreach (Avatar avatar in _avatars)
				if (avatar != null)
					avatar.Refresh(_avatarData, _age);
		}

		private T Part<T>(ref T part, string name) where T : Component
		{
			if (part != null)
				return part;
			part = GetComponentInChildren<T>(true);
			if (part == null)
			{
				GameObject child = new GameObject(name);
				child.transform.SetParent(transform, false);
				part = child.AddComponent<T>();
			}
			return part;
		}
	}
}
