/*
 * Up to three medicine poisons on an item, with six poison values and an identified flag, in 21
 * fixed bytes: three shorts at offset 0, six shorts at 6, the bool at 18 and two zero bytes at 19
 * and 20.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Item;

[Serializable]
public struct PoisonEffects : ISerializableGameData
{
	public unsafe fixed short MedicineTemplateIds[3];

	public unsafe fixed short Values[6];

	public bool IsIdentified;

	public unsafe short GetMedicineTemplateIdAt(int index)
	{
		return MedicineTemplateIds[index];
	}

	/// <summary>
	/// The number of slots that hold a medicine.
	/// </summary>
	public unsafe int GetTotalPoisonCount()
	{
		int count = 0;
		for (int i = 0; i < 3; i++)
		{
			// A negative template id marks an empty slot, so slots { 5, -1, 7 } count 2.
			if (MedicineTemplateIds[i] >= 0)
				count++;
		}
		return count;
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 21;
	}

	public unsafe int Serialize(byte* pData)
	{
		for (int i = 0; i < 3; i++)
		{
			((short*)pData)[i] = MedicineTemplateIds[i];
		}
		for (int i = 0; i < 6; i++)
		{
			((short*)(pData + 6))[i] = Values[i];
		}
		*(bool*)(pData + 18) = IsIdentified;
		pData[19] = 0;
		pData[20] = 0;
		return 21;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 3; i++)
		{
			MedicineTemplateIds[i] = ((short*)pData)[i];
		}
		for (int i = 0; i < 6; i++)
		{
			Values[i] = ((short*)(pData + 6))[i];
		}
		// The two trailing zero bytes are skipped and not read back.
		IsIdentified = *(bool*)(pData + 18);
		return 21;
	}
}
