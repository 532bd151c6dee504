/*
 * Packs a merchant's character id, template id, money and goods into a byte buffer: three fixed
 * fields, then the goods list through SerializationHelper, read back in the same order.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;
using GameData.Domains.Item;

namespace GameData.Domains.Merchant;

[Serializable]
public class MerchantData : ISerializableGameData
{
	public int CharId;

	public short MerchantTemplateId;

	public int Money;

	public List<ItemKey> Goods;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 10 covers the fixed fields, 4 + 2 + 4 bytes; the goods add whatever the helper reports.
		return 10 + SerializationHelper.GetObjectsSize(Goods);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(int*)pCur = CharId;
		pCur += 4;
		*(short*)pCur = MerchantTemplateId;
		pCur += 2;
		*(int*)pCur = Money;
		pCur += 4;
		pCur += SerializationHelper.SerializeObjects(pCur, Goods);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		CharId = *(int*)pCur;
		pCur += 4;
		MerchantTemplateId = *(short*)pCur;
		pCur += 2;
		Money = *(int*)pCur;
		pCur += 4;
		// Goods is passed by ref so the helper can assign the list.
		pCur += SerializationHelper.DeserializeObjects(pCur, ref Goods);
		return (int)(pCur - pData);
	}
}
