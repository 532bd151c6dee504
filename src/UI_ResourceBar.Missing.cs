using System.Collections.Generic;
using DG.Tweening;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using ResourceType = GameData.Domains.Character.ResourceType;

/// <summary>
/// The bar's game-data handler, which the file lacks. Monitored: the player character's resources (4/0 field
/// 34), the villager counts (5/58 all, 5/59 adults, 5/61 idle), the player's name parts (5/62, 5/63) and
/// generation (1/5), and the secret information to broadcast (18/5). Reply: the player's display data (4/38).
/// </summary>
public partial class UI_ResourceBar
{
	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			RawDataPool pool = wrapper.DataPool;
			int offset = notification.ValueOffset;
			if (notification.Type == NotificationType.MethodReturn)
			{
				if (notification.DomainId == 4 && notification.MethodId == 38)
				{
					List<CharacterDisplayData> characters = null;
					Serializer.Deserialize(pool, offset, ref characters);
					CharacterDisplayData taiwu = characters?.Find(data => data.CharacterId == _taiwuCharId);
					if (taiwu != null)
					{
						CGet<TextMeshProUGUI>("TaiwuName").text = NameCenter.GetNameByDisplayData(taiwu, true);
					}
				}
				continue;
			}
			if (notification.Type != NotificationType.DataModification)
			{
				continue;
			}
			DataUid uid = notification.Uid;
			if (uid.DomainId == 4 && uid.DataId == 0 && uid.SubId1 == 34)
			{
				ResourceInts resources = default;
				Serializer.Deserialize(pool, offset, ref resources);
				UpdateResources(ref resources);
			}
			else if (uid.DomainId == 5 && (uid.DataId == 58 || uid.DataId == 59 || uid.DataId == 61))
			{
				short count = 0;
				Serializer.Deserialize(pool, offset, ref count);
				if (uid.DataId == 58)
				{
					_totalVillagerCount = count;
				}
				else if (uid.DataId == 59)
				{
					_totalAdultVillagerCount = count;
				}
				else
				{
					_availableVillagerCount = count;
				}
				UpdateVillagerText();
			}
			else if ((uid.DomainId == 5 && (uid.DataId == 62 || uid.DataId == 63)) || (uid.DomainId == 1 && uid.DataId == 5))
			{
				RefreshTaiwuName(null);
			}
			else if (uid.DomainId == 18 && uid.DataId == 5)
			{
				List<int> broadcast = null;
				Serializer.Deserialize(pool, offset, ref broadcast);
				_broadcastSecretInformation = broadcast ?? new List<int>();
				CGet<CImage>("InformationBroadcast").SetSprite(_broadcastSecretInformation.Count > 0 ? "resourcebar_broadcast_1" : "resourcebar_broadcast_0");
			}
		}
	}

	/// <summary>
	/// Each resource's count goes to its holder's text; after the first half second a change also flashes
	/// the holder (an increase or a decrease).
	/// </summary>
	private unsafe void UpdateResources(ref ResourceInts resources)
	{
		for (int i = 0; i < ResourceType.Count; i++)
		{
			int count = resources.Items[i];
			TextMeshProUGUI text = _resourceHolder.GetChild(i).GetComponentInChildren<TextMeshProUGUI>();
			if (_resourceCountInited && count != _resourceCount[i])
			{
				text.color = count > _resourceCount[i] ? UnityEngine.Color.green : UnityEngine.Color.red;
				text.DOColor(UnityEngine.Color.white, 1f);
			}
			_resourceCount[i] = count;
			text.text = CommonUtils.GetDisplayStringForNum(count);
		}
	}
}
