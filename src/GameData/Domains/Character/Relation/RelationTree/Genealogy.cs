/*
 * Holds a character's family tree and serializes it as one variable-length block: six grandparent
 * and blood-parent ids, lists of parents and siblings, and spouses with their children. The six
 * ids come first as 24 bytes. Each list follows as a ushort count, with 65535 marking a null list.
 * Parents and siblings are 6-byte RelatedCharacter records, while each spouse is a SpouseInfo body
 * preceded by its own 4-byte length. GetSerializedSize adds up the same pieces that Serialize
 * writes, so a layout change has to be made in all three methods together.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Character.Relation.RelationTree
{
	public class Genealogy : ISerializableGameData
	{
		public int GrandfatherId;
		public int GrandmotherId;
		public int MaternalGrandfatherId;
		public int MaternalGrandmotherId;
		public int BloodFatherId;
		public int BloodMotherId;
		public List<RelatedCharacter> Parents = new List<RelatedCharacter>();
		public List<RelatedCharacter> BrothersAndSisters = new List<RelatedCharacter>();
		public List<SpouseInfo> Spouses = new List<SpouseInfo>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 24;
			size += 2 + (Parents != null ? 6 * Parents.Count : 0);
			size += 2 + (BrothersAndSisters != null ? 6 * BrothersAndSisters.Count : 0);
			// Only the spouse count is fixed here; each spouse then adds its 4-byte length prefix
			// plus its body. Empty parents and siblings with one spouse of two children give 24 +
			// 2 + 2 + 2 + 4 + 18 = 52.
			size += 2;
			if (Spouses != null)
			{
				for (int i1 = 0; i1 < Spouses.Count; i1++)
				{
					size += 4 + (Spouses[i1] != null ? Spouses[i1].GetSerializedSize() : 0);
				}
			}
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = GrandfatherId;
			ptr += 4;
			*(int*)ptr = GrandmotherId;
			ptr += 4;
			*(int*)ptr = MaternalGrandfatherId;
			ptr += 4;
			*(int*)ptr = MaternalGrandmotherId;
			ptr += 4;
			*(int*)ptr = BloodFatherId;
			ptr += 4;
			*(int*)ptr = BloodMotherId;
			ptr += 4;
			if (Parents != null)
			{
				*(ushort*)ptr = (ushort)Parents.Count;
				ptr += 2;
				for (int i2 = 0; i2 < Parents.Count; i2++)
				{
					ptr += Parents[i2].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (BrothersAndSisters != null)
			{
				*(ushort*)ptr = (ushort)BrothersAndSisters.Count;
				ptr += 2;
				for (int i3 = 0; i3 < BrothersAndSisters.Count; i3++)
				{
					ptr += BrothersAndSisters[i3].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (Spouses != null)
			{
				*(ushort*)ptr = (ushort)Spouses.Count;
				ptr += 2;
				for (int i4 = 0; i4 < Spouses.Count; i4++)
				{
					if (Spouses[i4] != null)
					{
						// The length slot is reserved first and filled in after the body is
						// written, because the body's size is known only once Serialize returns.
						byte* pSize = ptr;
						ptr += 4;
						int size = Spouses[i4].Serialize(ptr);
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
			GrandfatherId = *(int*)ptr;
			ptr += 4;
			GrandmotherId = *(int*)ptr;
			ptr += 4;
			MaternalGrandfatherId = *(int*)ptr;
			ptr += 4;
			MaternalGrandmotherId = *(int*)ptr;
			ptr += 4;
			BloodFatherId = *(int*)ptr;
			ptr += 4;
			BloodMotherId = *(int*)ptr;
			ptr += 4;
			int count5 = *(ushort*)ptr;
			ptr += 2;
			if (count5 == ushort.MaxValue)
				Parents = null;
			else
			{
				// An existing list is cleared and refilled rather than replaced, so any holder of
				// that list sees the new contents.
				if (Parents == null)
					Parents = new List<RelatedCharacter>(count5);
				else
					Parents.Clear();
				for (int i6 = 0; i6 < count5; i6++)
				{
					RelatedCharacter element7 = default;
					ptr += element7.Deserialize(ptr);
					Parents.Add(element7);
				}
			}
			int count8 = *(ushort*)ptr;
			ptr += 2;
			if (count8 == ushort.MaxValue)
				BrothersAndSisters = null;
			else
			{
				if (BrothersAndSisters == null)
					BrothersAndSisters = new List<RelatedCharacter>(count8);
				else
					BrothersAndSisters.Clear();
				for (int i9 = 0; i9 < count8; i9++)
				{
					RelatedCharacter element10 = default;
					ptr += element10.Deserialize(ptr);
					BrothersAndSisters.Add(element10);
				}
			}
			int count11 = *(ushort*)ptr;
			ptr += 2;
			if (count11 == ushort.MaxValue)
				Spouses = null;
			else
			{
				if (Spouses == null)
					Spouses = new List<SpouseInfo>(count11);
				else
					Spouses.Clear();
				for (int i12 = 0; i12 < count11; i12++)
				{
					SpouseInfo element13 = null;
					int size14 = *(int*)ptr;
					ptr += 4;
					if (size14 > 0)
					{
						if (element13 == null)
							element13 = new SpouseInfo();
						// The body's own return value is ignored. The pointer instead moves by the
						// stored length, which Serialize wrote as that same body size.
						element13.Deserialize(ptr);
						ptr += size14;
					}
					else
						element13 = null;
					Spouses.Add(element13);
				}
			}
			return (int)(ptr - pData);
		}

		/// <summary>
		/// A related character's id and relation type, as a fixed 6-byte record with the int at
		/// offset 0, the ushort at offset 4, and no padding.
		/// </summary>
		public struct RelatedCharacter : ISerializableGameData
		{
			public int CharId;
			public ushort RelationType;

			public bool IsSerializedSizeFixed()
			{
				return true;
			}

			public int GetSerializedSize()
			{
				return 6;
			}

			public unsafe int Serialize(byte* pData)
			{
				*(int*)pData = CharId;
				*(ushort*)(pData + 4) = RelationType;
				return 6;
			}

			public unsafe int Deserialize(byte* pData)
			{
				CharId = *(int*)pData;
				RelationType = *(ushort*)(pData + 4);
				return 6;
			}
		}

		/// <summary>
		/// A spouse id followed by a ushort child count and one 6-byte record per child. A null
		/// Children list is written as count 0 and so comes back as an empty list. Unlike the outer
		/// lists, this count has no null marker.
		/// </summary>
		public class SpouseInfo : ISerializableGameData
		{
			public int SpouseCharId;
			public List<RelatedCharacter> Children = new List<RelatedCharacter>();

			public bool IsSerializedSizeFixed()
			{
				return false;
			}

			public int GetSerializedSize()
			{
				return 6 + 6 * (Children?.Count ?? 0);
			}

			public unsafe int Serialize(byte* pData)
			{
				byte* ptr = pData;
				*(int*)ptr = SpouseCharId;
				ptr += 4;
				int count = Children?.Count ?? 0;
				*(ushort*)ptr = (ushort)count;
				ptr += 2;
				for (int i = 0; i < count; i++)
					ptr += Children[i].Serialize(ptr);
				return (int)(ptr - pData);
			}

			public unsafe int Deserialize(byte* pData)
			{
				byte* ptr = pData;
				SpouseCharId = *(int*)ptr;
				ptr += 4;
				int count = *(ushort*)ptr;
				ptr += 2;
				if (Children == null)
					Children = new List<RelatedCharacter>(count);
				else
					Children.Clear();
				for (int i = 0; i < count; i++)
				{
					RelatedCharacter child = default;
					ptr += child.Deserialize(ptr);
					Children.Add(child);
				}
				return (int)(ptr - pData);
			}
		}
	}
}
