/*
 * Records an archive's status, its current world and a list of backup worlds. Each world is
 * written as a 4-byte size followed by the bytes WorldInfo.Serialize wrote, with size 0 standing
 * for null. The backup list adds a ushort count, which is 65535 when the list is null. Deserialize
 * steps over each world by its size prefix rather than by the value WorldInfo.Deserialize returns.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Global
{
	public class ArchiveInfo : ISerializableGameData
	{
		public sbyte Status;
		public WorldInfo WorldInfo;
		public List<WorldInfo> BackupWorldsInfo = new List<WorldInfo>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// One byte is for Status; each world then adds its 4-byte size prefix and its own
			// serialized size.
			int size = 1;
			size += 4 + (WorldInfo != null ? WorldInfo.GetSerializedSize() : 0);
			size += 2;
			if (BackupWorldsInfo != null)
			{
				for (int i1 = 0; i1 < BackupWorldsInfo.Count; i1++)
				{
					size += 4 + (BackupWorldsInfo[i1] != null ? BackupWorldsInfo[i1].GetSerializedSize() : 0);
				}
			}
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(sbyte*)ptr = Status;
			ptr += 1;
			if (WorldInfo != null)
			{
				// The size slot is reserved first and filled after the world is written, because
				// the length is known only then.
				byte* pSize = ptr;
				ptr += 4;
				int size = WorldInfo.Serialize(ptr);
				*(int*)pSize = size;
				ptr += size;
			}
			else
			{
				*(int*)ptr = 0;
				ptr += 4;
			}
			if (BackupWorldsInfo != null)
			{
				*(ushort*)ptr = (ushort)BackupWorldsInfo.Count;
				ptr += 2;
				for (int i2 = 0; i2 < BackupWorldsInfo.Count; i2++)
				{
					if (BackupWorldsInfo[i2] != null)
					{
						byte* pSize = ptr;
						ptr += 4;
						int size = BackupWorldsInfo[i2].Serialize(ptr);
						*(int*)pSize = size;
						ptr += size;
					}
					else
					{
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			Status = *(sbyte*)ptr;
			ptr += 1;
			int size3 = *(int*)ptr;
			ptr += 4;
			// Any size of zero or less reads as null, so a world that wrote zero bytes comes back
			// as null.
			if (size3 > 0)
			{
				if (WorldInfo == null)
					WorldInfo = new WorldInfo();
				WorldInfo.Deserialize(ptr);
				ptr += size3;
			}
			else
				WorldInfo = null;
			int count4 = *(ushort*)ptr;
			ptr += 2;
			if (count4 == ushort.MaxValue)
				BackupWorldsInfo = null;
			else
			{
				if (BackupWorldsInfo == null)
					BackupWorldsInfo = new List<WorldInfo>(count4);
				else
					BackupWorldsInfo.Clear();
				for (int i5 = 0; i5 < count4; i5++)
				{
					// Each backup slot gets a new WorldInfo, and null slots are kept as null
					// entries in the list.
					WorldInfo element6 = null;
					int size7 = *(int*)ptr;
					ptr += 4;
					if (size7 > 0)
					{
						if (element6 == null)
							element6 = new WorldInfo();
						element6.Deserialize(ptr);
						ptr += size7;
					}
					else
						element6 = null;
					BackupWorldsInfo.Add(element6);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
