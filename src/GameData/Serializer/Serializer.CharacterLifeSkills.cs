/*
 * Converts character-related game values to and from bytes in a RawDataPool: inventories,
 * kidnapped-character records and lists, life-skill value sets, sect preferences, main attributes,
 * monastic titles and a neili allocation. Each type has a single-value pair that writes or reads
 * at a raw offset with no header. The array and list pairs write a header carrying the element
 * count, followed by the elements back to back. Serialize overloads return the pool offset where
 * the data starts; Deserialize overloads take that offset and return the bytes they consumed,
 * counting 4 header bytes in the collection forms. Most types reserve a fixed byte size per
 * element, while Inventory and KidnappedCharacterList sum sizes reported by the elements, and
 * Inventory adds a 4-byte length prefix per element so null entries survive a round trip.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GameData.Serializer
{
	public static partial class Serializer
	{
		/// <summary>
		/// Reads an Inventory array stored as a counted header followed, per element, by a 4-byte
		/// size prefix and that element's bytes, where a prefix of 0 marks a null slot. The
		/// caller's array is kept when its length already equals the stored count. Existing
		/// non-null elements are filled in place, so other holders of those Inventory references
		/// see the new contents.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.Inventory[] item)
		{
			uint num;
			// num receives the element count kept in the header. The value returned at the end
			// adds 4 for that header on top of the bytes walked from this pointer.
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				// A null array or a length mismatch gets a fresh array. The loop writes every
				// slot, either with an object or with null, so no stale entry from the old
				// contents can remain.
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.Inventory[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					// Only whether the prefix is positive matters here. The pointer moves by what
					// Inventory.Deserialize reports, not by valueSize, so the two must agree for
					// the next element's prefix to be found at the right place.
					int valueSize = *(int*)ptr;
					ptr += 4;
					if (valueSize > 0)
					{
						GameData.Domains.Character.Inventory inventory = item[i];
						if (inventory != null)
						{
							// Reusing the object already in the slot avoids an allocation.
							// Deserialize returns the bytes it read, which moves the cursor to the
							// next prefix.
							ptr +=inventory.Deserialize(ptr);
						}
						else
						{
							inventory = new GameData.Domains.Character.Inventory();
							ptr +=inventory.Deserialize(ptr);
							item[i] = inventory;
						}
					}
					else
					{
						// A zero prefix is what Serialize writes for a null element. The slot is
						// cleared even if it held an object before this call.
						item[i] = null;
					}
				}
				// Example: count 2, with the first element 10 bytes long and the second null,
				// walks 4+10+4 = 18 bytes, so 22 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			// A zero count, which the Serialize overloads write for both null and empty input,
			// comes back as a null array rather than an empty one.
			item = null;
			return 4;
		}

		/// <summary>
		/// Writes a list of Inventory in two passes. The first pass sums 4 bytes of prefix plus
		/// each element's GetSerializedSize (just 4 for a null entry) so the whole pool block can
		/// be reserved at once. The second pass fills that block in order.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.Inventory> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int num = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					GameData.Domains.Character.Inventory inventory = item[i];
					if (inventory != null)
					{
						// Example: [a of 10 bytes, null, b of 6 bytes] totals 14 + 4 + 10 = 28
						// bytes, with a header count of 3.
						num += 4 + inventory.GetSerializedSize();
					}
					else
					{
						num += 4;
					}
				}
				byte* ptr;
				// The element count goes into the header here, and the matching Deserialize gets
				// it back as the out value of GetPointerWithHeader.
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					GameData.Domains.Character.Inventory inventory2 = item[j];
					if (inventory2 != null)
					{
						// The prefix slot is remembered and filled only after Serialize returns,
						// because the element's actual written size is known only then.
						byte* ptr2 = ptr;
						ptr += 4;
						int num2 = inventory2.Serialize(ptr);
						ptr += num2;
						*(int*)ptr2 = num2;
					}
					else
					{
						*(int*)ptr = 0;
						// A null element is stored as a lone zero prefix with no payload, which
						// the reader turns back into a null slot.
						ptr += 4;
					}
				}
				return offsetInRawData;
			}
			// Null and empty lists both become a zero-count header, so the reader cannot tell them
			// apart.
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Deserializes into the caller's list where possible. Surplus tail entries are removed,
		/// positions below the old count are overwritten (reusing non-null Inventory objects), and
		/// positions past it are appended in order.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.Inventory> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.Inventory>();
				}
				int count = item.Count;
				// Example: the list holds 5 and the data holds 3, so RemoveRange(3, 2) leaves 3
				// entries, and the loop overwrites all of them.
				if (num2 < count)
				{
					item.RemoveRange(num2, count - num2);
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					int valueSize = *(int*)ptr;
					ptr += 4;
					if (valueSize > 0)
					{
						// count is the length before trimming. After a trim every i stays below
						// it; when the data is longer than the list, indices from count upward
						// fall through to Add in ascending order, so positions stay aligned.
						if (i < count)
						{
							GameData.Domains.Character.Inventory inventory = item[i];
							if (inventory != null)
							{
								ptr +=inventory.Deserialize(ptr);
							}
							else
							{
								inventory = new GameData.Domains.Character.Inventory();
								ptr +=inventory.Deserialize(ptr);
								item[i] = inventory;
							}
						}
						else
						{
							GameData.Domains.Character.Inventory inventory2 = new GameData.Domains.Character.Inventory();
							ptr +=inventory2.Deserialize(ptr);
							item.Add(inventory2);
						}
					}
					else
					{
						if (i < count)
						{
							item[i] = null;
						}
						else
						{
							// Appending null rather than skipping keeps each entry at the same
							// index it had when written.
							item.Add(null);
						}
					}
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			// With a zero count, the caller's list is emptied but kept, and a null reference stays
			// null.
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// Writes one KidnappedCharacter into a 20-byte block with no header. The element's own
		/// Serialize must fit within those 20 bytes, and its return value is not needed because
		/// only the offset is returned.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.KidnappedCharacter item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(20, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// Reads one KidnappedCharacter at the offset with no header, so the result is just the
		/// bytes its Deserialize consumed. The call works on the passed item, so the caller
		/// supplies the value to fill.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.KidnappedCharacter item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Stores the array as back-to-back 20-byte records with no per-element prefix, so element
		/// i starts 20 * i bytes after the header. Example: 3 records reserve 60 bytes, with a
		/// count of 3 in the header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.KidnappedCharacter[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = item.Length;
				int num2 = 20 * num;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num2, out ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					// The cursor moves by what each element reports, which lines up with the
					// reserved block only when every element writes exactly 20 bytes.
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// When the array length already matches the stored count, Deserialize is called on each
		/// existing element instead of creating new ones. Otherwise a new array is filled with
		/// freshly constructed instances.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.KidnappedCharacter[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				byte* ptr = pointerWithHeader;
				if (item != null && item.Length == num2)
				{
					for (int i = 0; i < num2; i++)
					{
						GameData.Domains.Character.KidnappedCharacter kidnappedCharacter = item[i];
						ptr +=kidnappedCharacter.Deserialize(ptr);
					}
				}
				else
				{
					// A replaced array is filled completely, so none of its slots is left at the
					// default value.
					item = new GameData.Domains.Character.KidnappedCharacter[num2];
					for (int j = 0; j < num2; j++)
					{
						GameData.Domains.Character.KidnappedCharacter kidnappedCharacter2 = new GameData.Domains.Character.KidnappedCharacter();
						ptr +=kidnappedCharacter2.Deserialize(ptr);
						item[j] = kidnappedCharacter2;
					}
				}
				// Example: 4 records are walked as 80 bytes, so 84 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			// As with the other array readers, a zero count produces null rather than an empty
			// array.
			item = null;
			return 4;
		}

		/// <summary>
		/// Uses the same layout as the array overload: the count header followed by count 20-byte
		/// records. Data written from a list can therefore be read into an array, and data written
		/// from an array into a list.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.KidnappedCharacter> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 20 * count;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Trims surplus entries, calls Deserialize on existing entries below the old count, and
		/// appends new instances for the rest. Unlike the Inventory list, there is no null marker,
		/// so every position receives an object.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.KidnappedCharacter> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.KidnappedCharacter>();
				}
				int count = item.Count;
				if (num2 < count)
				{
					// Example: 6 held and 4 stored removes the last 2, and the remaining 4 are
					// refilled from the data.
					item.RemoveRange(num2, count - num2);
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					if (i < count)
					{
						GameData.Domains.Character.KidnappedCharacter kidnappedCharacter = item[i];
						ptr +=kidnappedCharacter.Deserialize(ptr);
					}
					else
					{
						// Positions beyond the old length get a newly constructed instance, which
						// is filled before it is added.
						GameData.Domains.Character.KidnappedCharacter kidnappedCharacter2 = new GameData.Domains.Character.KidnappedCharacter();
						ptr +=kidnappedCharacter2.Deserialize(ptr);
						item.Add(kidnappedCharacter2);
					}
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// KidnappedCharacterList has a variable size, so the block is sized from
		/// GetSerializedSize. A size over 65535 bytes throws before Allocate is called, so nothing
		/// is reserved in the pool in that case.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.KidnappedCharacterList item, GameData.Utilities.RawDataPool dataPool)
		{
			int serializedSize = item.GetSerializedSize();
			if (serializedSize > 65535)
			{
				throw new Exception("dataSize must be less than 64KB");
			}
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(serializedSize, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// Reads one KidnappedCharacterList with no header. The return value is the bytes its
		/// Deserialize consumed, which varies with the list's content.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.KidnappedCharacterList item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Sizes the block as the sum of each element's GetSerializedSize; the 65535-byte check of
		/// the single-value overload is not made here. Example: element sizes 12 and 30 reserve 42
		/// bytes, with a header count of 2.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.KidnappedCharacterList[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = 0;
				int num2 = item.Length;
				for (int i = 0; i < num2; i++)
				{
					num += item[i].GetSerializedSize();
				}
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)num2, true);
				for (int j = 0; j < num2; j++)
				{
					// Elements are written with no length prefix, so the reader relies on each
					// element's Deserialize to say where the next one begins.
					ptr += item[j].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Keeps the caller's array only when its length matches. Each element is then rebuilt from
		/// default and stored, so no earlier element contents carry over into the result.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.KidnappedCharacterList[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.KidnappedCharacterList[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					// Each element starts from default, is filled by its own Deserialize, and is
					// then stored in the slot.
					GameData.Domains.Character.KidnappedCharacterList kidnappedCharacterList = default(GameData.Domains.Character.KidnappedCharacterList);
					ptr += kidnappedCharacterList.Deserialize(ptr);
					item[i] = kidnappedCharacterList;
				}
				// The bytes walked are the sum of the variable element sizes, plus 4 for the
				// header.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Two passes: the first sums the element sizes to reserve one block, and the second writes
		/// each element where the previous one ended.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.KidnappedCharacterList> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int num = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					num += item[i].GetSerializedSize();
				}
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					ptr += item[j].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Clears an existing list and appends each decoded element, so the result holds exactly
		/// the stored count in order while the list object itself is kept.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.KidnappedCharacterList> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.KidnappedCharacterList>();
				}
				else
				{
					// Clearing before the loop is what lets Add rebuild the list from index 0.
					item.Clear();
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.KidnappedCharacterList kidnappedCharacterList = default(GameData.Domains.Character.KidnappedCharacterList);
					ptr += kidnappedCharacterList.Deserialize(ptr);
					item.Add(kidnappedCharacterList);
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// LifeSkillInts takes a fixed 64-byte block with no header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LifeSkillInts item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(64, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// Header-less read, so the result is only the bytes the element's Deserialize reports.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LifeSkillInts item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Example: 5 elements reserve 64 * 5 = 320 bytes, with a header count of 5.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LifeSkillInts[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = item.Length;
				int num2 = 64 * num;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num2, out ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// The array is reused only on an exact length match, and every element is overwritten from
		/// default, so the result depends only on the stored data.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LifeSkillInts[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.LifeSkillInts[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LifeSkillInts lifeSkillInts = default(GameData.Domains.Character.LifeSkillInts);
					ptr += lifeSkillInts.Deserialize(ptr);
					item[i] = lifeSkillInts;
				}
				// Example: 2 elements walk 128 bytes, so 132 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Writes the count header and count 64-byte records, the same layout as the array
		/// overload.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.LifeSkillInts> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 64 * count;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Clears and appends rather than reusing entries in place, unlike the Inventory and
		/// KidnappedCharacter list readers; the result always has exactly the stored count.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.LifeSkillInts> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.LifeSkillInts>();
				}
				else
				{
					item.Clear();
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LifeSkillInts lifeSkillInts = default(GameData.Domains.Character.LifeSkillInts);
					ptr += lifeSkillInts.Deserialize(ptr);
					item.Add(lifeSkillInts);
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			// A zero count empties an existing list but keeps it, so callers holding the list see
			// it empty rather than null.
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// LifeSkillItem takes a fixed 4-byte block with no header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LifeSkillItem item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(4, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// The result is the bytes the element reports, with no header added.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LifeSkillItem item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Example: 10 items reserve 40 bytes after the header, and element i begins 4 * i bytes
		/// in.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LifeSkillItem[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = item.Length;
				int num2 = 4 * num;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num2, out ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Same reuse rule as the other fixed-size array readers: the array is kept on an exact
		/// length match, and elements are rebuilt from default.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LifeSkillItem[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.LifeSkillItem[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LifeSkillItem lifeSkillItem = default(GameData.Domains.Character.LifeSkillItem);
					ptr += lifeSkillItem.Deserialize(ptr);
					item[i] = lifeSkillItem;
				}
				// Example: 10 items walk 40 bytes, so 44 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Writes the count header and count 4-byte records, so it can be read back by either the
		/// array or the list reader.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.LifeSkillItem> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 4 * count;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Clears an existing list and appends every element; a zero count leaves a cleared list or
		/// a null reference.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.LifeSkillItem> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.LifeSkillItem>();
				}
				else
				{
					item.Clear();
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LifeSkillItem lifeSkillItem = default(GameData.Domains.Character.LifeSkillItem);
					ptr += lifeSkillItem.Deserialize(ptr);
					item.Add(lifeSkillItem);
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// LifeSkillSbytes takes a fixed 16-byte block with no header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LifeSkillSbytes item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(16, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// Reads the fixed record in place and returns the bytes consumed, with no header counted.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LifeSkillSbytes item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Example: 3 elements reserve 48 bytes, with a header count of 3.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LifeSkillSbytes[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = item.Length;
				int num2 = 16 * num;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num2, out ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Reuses the array on an exact length match; a zero count yields null.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LifeSkillSbytes[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.LifeSkillSbytes[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LifeSkillSbytes lifeSkillSbytes = default(GameData.Domains.Character.LifeSkillSbytes);
					ptr += lifeSkillSbytes.Deserialize(ptr);
					item[i] = lifeSkillSbytes;
				}
				// Example: 3 elements walk 48 bytes, so 52 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// The reserved size is 16 * count, so each element's Serialize must write exactly 16 bytes
		/// for the records to stay aligned.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.LifeSkillSbytes> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 16 * count;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Rebuilds the list from scratch into the existing object, appending count freshly decoded
		/// elements.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.LifeSkillSbytes> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.LifeSkillSbytes>();
				}
				else
				{
					item.Clear();
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LifeSkillSbytes lifeSkillSbytes = default(GameData.Domains.Character.LifeSkillSbytes);
					ptr += lifeSkillSbytes.Deserialize(ptr);
					item.Add(lifeSkillSbytes);
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// LifeSkillShorts takes a fixed 32-byte block with no header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LifeSkillShorts item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(32, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// Header-less read that returns only the bytes this one record used.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LifeSkillShorts item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Example: 4 elements reserve 128 bytes, and the fourth begins 96 bytes after the header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LifeSkillShorts[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = item.Length;
				int num2 = 32 * num;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num2, out ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// The array is replaced when it is null or has the wrong length; every slot is then filled
		/// from a default-initialised value.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LifeSkillShorts[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.LifeSkillShorts[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LifeSkillShorts lifeSkillShorts = default(GameData.Domains.Character.LifeSkillShorts);
					ptr += lifeSkillShorts.Deserialize(ptr);
					item[i] = lifeSkillShorts;
				}
				// Example: 4 elements walk 128 bytes, so 132 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Same count-plus-records layout as the array overload, at 32 bytes per element.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.LifeSkillShorts> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 32 * count;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Clears and appends; the returned size is 4 plus 32 bytes per stored element.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.LifeSkillShorts> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.LifeSkillShorts>();
				}
				else
				{
					item.Clear();
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LifeSkillShorts lifeSkillShorts = default(GameData.Domains.Character.LifeSkillShorts);
					ptr += lifeSkillShorts.Deserialize(ptr);
					item.Add(lifeSkillShorts);
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// LovingAndHatingSects takes a fixed 10-byte block with no header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LovingAndHatingSects item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(10, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// Reads the single record with no header and returns its Deserialize result.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LovingAndHatingSects item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Element i starts 10 * i bytes after the header, so 3 elements sit at 0, 10 and 20, for
		/// 30 bytes in all.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.LovingAndHatingSects[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = item.Length;
				int num2 = 10 * num;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num2, out ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Reuses a matching-length array; all elements are rebuilt from default and written back.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.LovingAndHatingSects[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.LovingAndHatingSects[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LovingAndHatingSects lovingAndHatingSects = default(GameData.Domains.Character.LovingAndHatingSects);
					ptr += lovingAndHatingSects.Deserialize(ptr);
					item[i] = lovingAndHatingSects;
				}
				// Example: 3 elements walk 30 bytes, so 34 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Reserves 10 * count bytes and writes the records consecutively behind the count header.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.LovingAndHatingSects> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 10 * count;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Clears any existing contents first so the list ends up holding exactly the stored
		/// elements.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.LovingAndHatingSects> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.LovingAndHatingSects>();
				}
				else
				{
					item.Clear();
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.LovingAndHatingSects lovingAndHatingSects = default(GameData.Domains.Character.LovingAndHatingSects);
					ptr += lovingAndHatingSects.Deserialize(ptr);
					item.Add(lovingAndHatingSects);
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// MainAttributes takes a fixed 12-byte block with no header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.MainAttributes item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(12, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// The offset points straight at the record, so no header size is added to the result.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.MainAttributes item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Example: 2 elements reserve 24 bytes, with a header count of 2.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.MainAttributes[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = item.Length;
				int num2 = 12 * num;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num2, out ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Keeps the array when its length equals the stored count; otherwise it is replaced before
		/// the loop fills every slot.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.MainAttributes[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.MainAttributes[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.MainAttributes mainAttributes = default(GameData.Domains.Character.MainAttributes);
					ptr += mainAttributes.Deserialize(ptr);
					item[i] = mainAttributes;
				}
				// Example: 2 elements walk 24 bytes, so 28 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Reserves 12 * count bytes; an empty or null list writes only a zero-count header.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.MainAttributes> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 12 * count;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Clears and appends; with a zero count, a null list stays null and an existing one is
		/// emptied.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.MainAttributes> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.MainAttributes>();
				}
				else
				{
					item.Clear();
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.MainAttributes mainAttributes = default(GameData.Domains.Character.MainAttributes);
					ptr += mainAttributes.Deserialize(ptr);
					item.Add(mainAttributes);
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// MonasticTitle takes a fixed 4-byte block with no header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.MonasticTitle item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(4, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// Returns the bytes the record's Deserialize reports, with no header counted.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.MonasticTitle item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Example: 6 titles reserve 24 bytes behind the count header.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.MonasticTitle[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				int num = item.Length;
				int num2 = 4 * num;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num2, out ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Array reader with the same rules as the other fixed-size types: reuse on an exact length
		/// match, default-initialised elements, and null for a zero count.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.MonasticTitle[] item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null || item.Length != num2)
				{
					item = new GameData.Domains.Character.MonasticTitle[num2];
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.MonasticTitle monasticTitle = default(GameData.Domains.Character.MonasticTitle);
					ptr += monasticTitle.Deserialize(ptr);
					item[i] = monasticTitle;
				}
				// Example: 6 titles walk 24 bytes, so 28 is returned.
				return 4 + (int)(ptr - pointerWithHeader);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Writes the count header and 4-byte records in list order.
		/// </summary>
		public unsafe static int Serialize(List<GameData.Domains.Character.MonasticTitle> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 4 * count;
				byte* ptr;
				int offsetInRawData = dataPool.AllocateWithHeader(num, out ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return offsetInRawData;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Clears the list and appends each decoded title in stored order.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.MonasticTitle> item)
		{
			uint num;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
			int num2 = (int)num;
			if (num2 > 0)
			{
				if (item == null)
				{
					item = new List<GameData.Domains.Character.MonasticTitle>();
				}
				else
				{
					item.Clear();
				}
				byte* ptr = pointerWithHeader;
				for (int i = 0; i < num2; i++)
				{
					GameData.Domains.Character.MonasticTitle monasticTitle = default(GameData.Domains.Character.MonasticTitle);
					ptr += monasticTitle.Deserialize(ptr);
					item.Add(monasticTitle);
				}
				return 4 + (int)(ptr - pointerWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		/// <summary>
		/// NeiliAllocation takes a fixed 8-byte block with no header; only the single-value pair is
		/// provided for it.
		/// </summary>
		public unsafe static int Serialize(GameData.Domains.Character.NeiliAllocation item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* ptr;
			int offsetInRawData = dataPool.Allocate(8, out ptr);
			item.Serialize(ptr);
			return offsetInRawData;
		}

		/// <summary>
		/// Reads the 8-byte record at the offset and returns the bytes its Deserialize consumed.
		/// </summary>
		public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.NeiliAllocation item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}
	}
}
