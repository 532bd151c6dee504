/*
 * Carries the arguments of a merchant trade as a fixed 12-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Merchant;

[Serializable]
public class MerchantTradeArguments : ISerializableGameData
{
	public int MerchantCharId;

	public short MerchantTemplateId;

	public sbyte MerchantType;

	public bool IsCaravan;

	public int CaravanId;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 12;
	}

	/// <summary>
	/// Layout: int at 0, short at 4, sbyte at 6, bool at 7, int at 8, so all 12 bytes are used and
	/// no padding is written.
	/// </summary>
	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = MerchantCharId;
		*(short*)(pData + 4) = MerchantTemplateId;
		*(sbyte*)(pData + 6) = MerchantType;
		*(bool*)(pData + 7) = IsCaravan;
		*(int*)(pData + 8) = CaravanId;
		return 12;
	}

	public unsafe int Deserialize(byte* pData)
	{
		MerchantCharId = *(int*)pData;
		MerchantTemplateId = *(short*)(pData + 4);
		MerchantType = *(sbyte*)(pData + 6);
		IsCaravan = *(bool*)(pData + 7);
		CaravanId = *(int*)(pData + 8);
		return 12;
	}
}
