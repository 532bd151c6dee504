/*
 * Converts AI and map data types to and from a RawDataPool byte buffer through overloads of
 * Serialize and Deserialize. Fixed-size structs are written at a constant byte width with no
 * header. Arrays and lists of those structs get a 4-byte header holding the element count,
 * followed by the packed elements. Reference-type objects get a header holding their byte size
 * instead. Collections of them carry a count header plus a 4-byte length prefix per element, where
 * 0 marks null. Serialize returns the pool offset and Deserialize returns the bytes it consumed,
 * so an offset must be read by the overload matching the one that wrote it.
 */
using System;
using System.Collections.Generic;
using GameData.Utilities;
using GameData.Domains.Map;
using GameData.Domains.Character;
namespace GameData.Serializer
{
	public static partial class Serializer
	{

//////////////////////////////////////////////////////////////////////////
// Fixed Array ActionEnergySbytes
//////////////////////////////////////////////////////////////////////////

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.Ai.ActionEnergySbytes[] item)
{
	// Reads an array whose header holds the element count. A count of zero, as written for a null
	// or empty source, yields a null array rather than an empty one.
	int num_0;
	// Fills num_0 with the header value through a uint pointer, and returns a pointer to the first
	// element just past the header.
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// The caller's array is reused only when its length already equals the stored count;
		// otherwise a new array is allocated and the old reference is replaced.
		if (item == null || item.Length != num_0) item = new GameData.Domains.Character.Ai.ActionEnergySbytes[(num_0)];
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Character.Ai.ActionEnergySbytes val; val = default(GameData.Domains.Character.Ai.ActionEnergySbytes);
			// Each element reports how many bytes it read, so the cursor moves by that amount
			// rather than by an assumed width.
			ptr += val.Deserialize(ptr);
			item[i] = val;
		}
		// The result counts the 4 header bytes plus every element byte consumed, so a caller
		// walking a larger buffer can step past this block.
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		// An empty block still occupies its 4-byte header, which is why 4 is returned even though
		// no elements are read.
		item = null;
		return 4;
	}
}

/// <summary>
/// Packs the list at 5 bytes per element. For example, 3 elements give 15 data bytes, and the
/// header stores the count 3, not the byte size.
/// </summary>
unsafe public static int Serialize(List<GameData.Domains.Character.Ai.ActionEnergySbytes> item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Count > 0)
	{
		int num_0 = item.Count;
		int size_1 = 5 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		// The allocation assumes every element writes exactly 5 bytes; the pointer advances by
		// each element's own return value.
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		// Null and empty lists write the same header-only block with count 0, so a reader cannot
		// tell them apart.
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

/// <summary>
/// Unlike the array overload, this keeps the caller's List instance: it is cleared and refilled, or
/// created if null.
/// </summary>
unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.Ai.ActionEnergySbytes> item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// Clearing before adding means old entries never survive, even when the stored count is
		// smaller than the list's current size.
		if (item != null) item.Clear();
		else item = new List<GameData.Domains.Character.Ai.ActionEnergySbytes>();
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Character.Ai.ActionEnergySbytes val; val = default(GameData.Domains.Character.Ai.ActionEnergySbytes);
			ptr += val.Deserialize(ptr);
			item.Add(val);
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		// On a zero count an existing list is emptied, but a null list stays null because no new
		// list is created here.
		if (item != null) item.Clear();
		return 4;
	}
}

//////////////////////////////////////////////////////////////////////////
// Fixed Array NpcTravelTarget
//////////////////////////////////////////////////////////////////////////

unsafe public static int Serialize(GameData.Domains.Character.Ai.NpcTravelTarget item, GameData.Utilities.RawDataPool dataPool)
{
	byte* ptr;
	// A single NpcTravelTarget takes exactly 16 bytes and no header, so the returned offset points
	// straight at the struct data.
	int offset = dataPool.Allocate(16, &ptr);
	item.Serialize(ptr);
	return offset;
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.Ai.NpcTravelTarget item)
{
	// With no header, the byte count comes only from the struct's own Deserialize, and the ref
	// parameter receives the updated value.
	byte* ptr = dataPool.GetPointer(offset);
	return item.Deserialize(ptr);
}

unsafe public static int Serialize(GameData.Domains.Character.Ai.NpcTravelTarget[] item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Length != 0)
	{
		int num_0 = item.Length;
		// Arrays of this type reserve 16 bytes per element; 4 targets need 64 data bytes after the
		// header.
		int size_1 = 16 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.Ai.NpcTravelTarget[] item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// Same reuse rule as the other fixed-struct arrays: a length mismatch allocates a fresh
		// array.
		if (item == null || item.Length != num_0) item = new GameData.Domains.Character.Ai.NpcTravelTarget[(num_0)];
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Character.Ai.NpcTravelTarget val; val = default(GameData.Domains.Character.Ai.NpcTravelTarget);
			ptr += val.Deserialize(ptr);
			item[i] = val;
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(List<GameData.Domains.Character.Ai.NpcTravelTarget> item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Count > 0)
	{
		int num_0 = item.Count;
		// The list form shares the array layout, so a list written here can be read back by the
		// array overload and the reverse.
		int size_1 = 16 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.Ai.NpcTravelTarget> item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// Existing list contents are discarded; only the stored elements remain afterward.
		if (item != null) item.Clear();
		else item = new List<GameData.Domains.Character.Ai.NpcTravelTarget>();
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Character.Ai.NpcTravelTarget val; val = default(GameData.Domains.Character.Ai.NpcTravelTarget);
			ptr += val.Deserialize(ptr);
			item.Add(val);
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		// A stored count of zero leaves an existing list empty rather than replacing it with null.
		if (item != null) item.Clear();
		return 4;
	}
}

//////////////////////////////////////////////////////////////////////////
// Fixed Array PersonalNeed
//////////////////////////////////////////////////////////////////////////

unsafe public static int Serialize(GameData.Domains.Character.Ai.PersonalNeed item, GameData.Utilities.RawDataPool dataPool)
{
	byte* ptr;
	// PersonalNeed is written at a fixed 8 bytes with no header.
	int offset = dataPool.Allocate(8, &ptr);
	item.Serialize(ptr);
	return offset;
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.Ai.PersonalNeed item)
{
	byte* ptr = dataPool.GetPointer(offset);
	return item.Deserialize(ptr);
}

unsafe public static int Serialize(GameData.Domains.Character.Ai.PersonalNeed[] item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Length != 0)
	{
		int num_0 = item.Length;
		// Data size is 8 per element; 4 needs give 32 bytes plus the count header.
		int size_1 = 8 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.Ai.PersonalNeed[] item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// Reallocation happens only on length mismatch, so callers holding the old array keep the
		// stale contents when a new one is made.
		if (item == null || item.Length != num_0) item = new GameData.Domains.Character.Ai.PersonalNeed[(num_0)];
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Character.Ai.PersonalNeed val; val = default(GameData.Domains.Character.Ai.PersonalNeed);
			ptr += val.Deserialize(ptr);
			item[i] = val;
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(List<GameData.Domains.Character.Ai.PersonalNeed> item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Count > 0)
	{
		int num_0 = item.Count;
		// Same 8-byte width as the array overload, keeping both readable by either form.
		int size_1 = 8 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.Ai.PersonalNeed> item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		if (item != null) item.Clear();
		else item = new List<GameData.Domains.Character.Ai.PersonalNeed>();
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Character.Ai.PersonalNeed val; val = default(GameData.Domains.Character.Ai.PersonalNeed);
			ptr += val.Deserialize(ptr);
			item.Add(val);
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		// Empty input leaves a non-null list cleared and a null list null.
		if (item != null) item.Clear();
		return 4;
	}
}

//////////////////////////////////////////////////////////////////////////
// Fixed Array PrioritizedActionCooldownSbytes
//////////////////////////////////////////////////////////////////////////

unsafe public static int Serialize(GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes item, GameData.Utilities.RawDataPool dataPool)
{
	byte* ptr;
	// This cooldown struct is written at a fixed 9 bytes with no header.
	int offset = dataPool.Allocate(9, &ptr);
	item.Serialize(ptr);
	return offset;
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes item)
{
	byte* ptr = dataPool.GetPointer(offset);
	return item.Deserialize(ptr);
}

unsafe public static int Serialize(GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes[] item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Length != 0)
	{
		int num_0 = item.Length;
		// 9 bytes per element: 2 entries give 18 data bytes after the count header.
		int size_1 = 9 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes[] item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		if (item == null || item.Length != num_0) item = new GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes[(num_0)];
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes val; val = default(GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes);
			ptr += val.Deserialize(ptr);
			item[i] = val;
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(List<GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes> item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Count > 0)
	{
		int num_0 = item.Count;
		// The list form uses the same 9-byte stride as the array form.
		int size_1 = 9 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes> item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// The list is reset before reading, so the result holds exactly the stored entries in
		// order.
		if (item != null) item.Clear();
		else item = new List<GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes>();
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes val; val = default(GameData.Domains.Character.Ai.PrioritizedAction.PrioritizedActionCooldownSbytes);
			ptr += val.Deserialize(ptr);
			item.Add(val);
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		if (item != null) item.Clear();
		return 4;
	}
}

//////////////////////////////////////////////////////////////////////////
// Shared Object AnimalPlaceData
//////////////////////////////////////////////////////////////////////////

unsafe public static int Serialize(GameData.Domains.Map.AnimalPlaceData item, GameData.Utilities.RawDataPool dataPool)
{
	// Single reference objects store their byte size in the header, not a count, so a null source
	// writes size 0.
	if (item != null)
	{
		// The size must be known before allocation, so GetSerializedSize has to agree with what
		// Serialize actually writes.
		int size_0 = item.GetSerializedSize();
		byte* ptr_0;
		// The size is passed both as the allocation length and as the header value, which the
		// reader uses to report bytes consumed.
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)size_0, true);
		item.Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.AnimalPlaceData item)
{
	int num_0;
	// Here num_0 is the stored byte size; zero means the object was null.
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// An existing instance is overwritten in place, so other references to it see the new
		// values.
		if (item == null) item = new GameData.Domains.Map.AnimalPlaceData();
		item.Deserialize(ptr_0);
		// The consumed length comes from the header size, not from the object's Deserialize return
		// value.
		return 4 + num_0;
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(GameData.Domains.Map.AnimalPlaceData[] item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Length != 0)
	{
		// First pass sums the space: 4 bytes per slot for a length prefix, plus each non-null
		// object's size. For example, objects of 10 and 6 bytes with a null between them need
		// 4+10+4+4+6 = 28 bytes.
		int size_0 = 0;
		int num_1 = item.Length;
		for(int i=0; i<num_1; i++)
		{
			GameData.Domains.Map.AnimalPlaceData item2 = item[i];
			if (item2 != null) size_0 += 4 + item2.GetSerializedSize();
			else size_0 += 4;
		}
		byte* ptr_0;
		// For collections of objects the header stores the element count, while each element
		// carries its own byte length.
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)num_1, true);
		for(int i = 0; i < num_1; i++)
		{
			GameData.Domains.Map.AnimalPlaceData item2 = item[i];
			if (item2 != null)
			{
				// Remembers where the 4-byte prefix goes so it can be filled in after the object
				// reports how much it wrote.
				byte* ptr_1 = ptr_0;
				ptr_0 += 4;
				int size_1 = item2.Serialize(ptr_0);
				// The prefix is backfilled with the size Serialize returned, which is what a
				// reader sees as this slot's length.
				ptr_0 += size_1;
				*(int*)(ptr_1) = size_1;
			}
			else
			{
				*(int*)(ptr_0) = 0; 
				// A null slot is just a zero prefix with no body, matching the 4 bytes counted for
				// it in the sizing pass.
				ptr_0 += 4;
			}
		}
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

/// <summary>
/// Reads a count-headed array of length-prefixed objects, reusing the caller's instances where
/// slots line up.
/// </summary>
unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.AnimalPlaceData[] item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		if (item == null || item.Length != num_0) item = new GameData.Domains.Map.AnimalPlaceData[(num_0)];
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			// The per-slot prefix is read only to tell present from null; the cursor then advances
			// by what Deserialize returns, not by the prefix value.
			int num_1 = *(int*)ptr;
			ptr += 4;
			if (num_1 > 0)
			{
				GameData.Domains.Map.AnimalPlaceData val = item[i];
				// A non-null object already in the slot is refilled in place instead of being
				// replaced.
				if (val != null) ptr += val.Deserialize(ptr);
				else
				{
					val = new GameData.Domains.Map.AnimalPlaceData();
					ptr += val.Deserialize(ptr);
					item[i] = val;
				}
			}
			else item[i] = null;
		}
		// Total consumed is the header plus every prefix and body, for example 4 + 28 = 32 for the
		// three-slot case above.
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		// A zero count drops the caller's array entirely and sets it to null.
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(List<GameData.Domains.Map.AnimalPlaceData> item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Count > 0)
	{
		int size_0 = 0;
		int num_1 = item.Count;
		for(int i=0; i<num_1; i++)
		{
			GameData.Domains.Map.AnimalPlaceData item2 = item[i];
			// Same two-pass layout as the array overload, so list and array blocks share one
			// format.
			if (item2 != null) size_0 += 4 + item2.GetSerializedSize();
			else size_0 += 4;
		}
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)num_1, true);
		for(int i = 0; i < num_1; i++)
		{
			GameData.Domains.Map.AnimalPlaceData item2 = item[i];
			if (item2 != null)
			{
				byte* ptr_1 = ptr_0;
				ptr_0 += 4;
				int size_1 = item2.Serialize(ptr_0);
				ptr_0 += size_1;
				*(int*)(ptr_1) = size_1;
			}
			else
			{
				*(int*)(ptr_0) = 0; 
				ptr_0 += 4;
			}
		}
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.AnimalPlaceData> item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		if (item == null) item = new List<GameData.Domains.Map.AnimalPlaceData>();
		// num_1 is the list's size before trimming and decides which indices are overwritten and
		// which are appended.
		int num_1 = item.Count;
		// A longer list is cut to the stored count. For example, 5 existing entries with 3 stored
		// removes indices 3 and 4.
		if (num_0 < num_1) item.RemoveRange(num_0, num_1 - num_0);
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			int num_2 = *(int*)ptr;
			ptr += 4;
			if (num_2 > 0)
			{
				// Indices below the old size are updated in place; with 2 existing and 4 stored,
				// slots 0 and 1 are reused and slots 2 and 3 are appended.
				if (i < num_1)
				{
					GameData.Domains.Map.AnimalPlaceData val = item[i];
					if (val != null) ptr += val.Deserialize(ptr);
					else
					{
						val = new GameData.Domains.Map.AnimalPlaceData();
						ptr += val.Deserialize(ptr);
						item[i] = val;
					}
				}
				else
				{
					// Beyond the old size a fresh object is created and added, keeping list order
					// equal to stored order.
					GameData.Domains.Map.AnimalPlaceData val = new GameData.Domains.Map.AnimalPlaceData();
					ptr += val.Deserialize(ptr);
					item.Add(val);
				}
			}
			else
			{
				// A zero prefix becomes null, overwriting an existing slot or appending a null
				// placeholder.
				if (i < num_1) item[i] = null;
				else item.Add(null);
			}
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		// Empty data clears an existing list; a null list is left null.
		if (item != null) item.Clear();
		return 4;
	}
}

//////////////////////////////////////////////////////////////////////////
// Fixed Array CollectResourceResult
//////////////////////////////////////////////////////////////////////////

unsafe public static int Serialize(GameData.Domains.Map.CollectResourceResult item, GameData.Utilities.RawDataPool dataPool)
{
	byte* ptr;
	// CollectResourceResult is a fixed 12-byte record written without a header.
	int offset = dataPool.Allocate(12, &ptr);
	item.Serialize(ptr);
	return offset;
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.CollectResourceResult item)
{
	byte* ptr = dataPool.GetPointer(offset);
	return item.Deserialize(ptr);
}

unsafe public static int Serialize(GameData.Domains.Map.CollectResourceResult[] item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Length != 0)
	{
		int num_0 = item.Length;
		// 12 bytes per element: 5 results take 60 data bytes behind the count header.
		int size_1 = 12 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.CollectResourceResult[] item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// A stored count differing from the array's length forces a new array.
		if (item == null || item.Length != num_0) item = new GameData.Domains.Map.CollectResourceResult[(num_0)];
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Map.CollectResourceResult val; val = default(GameData.Domains.Map.CollectResourceResult);
			ptr += val.Deserialize(ptr);
			item[i] = val;
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(List<GameData.Domains.Map.CollectResourceResult> item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Count > 0)
	{
		int num_0 = item.Count;
		int size_1 = 12 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.CollectResourceResult> item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// Existing entries are cleared so the list mirrors the stored data exactly.
		if (item != null) item.Clear();
		else item = new List<GameData.Domains.Map.CollectResourceResult>();
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			GameData.Domains.Map.CollectResourceResult val; val = default(GameData.Domains.Map.CollectResourceResult);
			ptr += val.Deserialize(ptr);
			item.Add(val);
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		if (item != null) item.Clear();
		return 4;
	}
}

//////////////////////////////////////////////////////////////////////////
// Shared Object CricketPlaceData
//////////////////////////////////////////////////////////////////////////

unsafe public static int Serialize(GameData.Domains.Map.CricketPlaceData item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null)
	{
		// Same size-headed layout as the other single objects; a null object writes a zero-size
		// header.
		int size_0 = item.GetSerializedSize();
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)size_0, true);
		item.Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.CricketPlaceData item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		if (item == null) item = new GameData.Domains.Map.CricketPlaceData();
		item.Deserialize(ptr_0);
		// Returns header plus the stored size, independent of how many bytes the object's
		// Deserialize reports.
		return 4 + num_0;
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(GameData.Domains.Map.CricketPlaceData[] item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Length != 0)
	{
		int size_0 = 0;
		int num_1 = item.Length;
		for(int i=0; i<num_1; i++)
		{
			GameData.Domains.Map.CricketPlaceData item2 = item[i];
			// Each slot costs 4 bytes for its prefix, plus the object's size when present.
			if (item2 != null) size_0 += 4 + item2.GetSerializedSize();
			else size_0 += 4;
		}
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)num_1, true);
		for(int i = 0; i < num_1; i++)
		{
			GameData.Domains.Map.CricketPlaceData item2 = item[i];
			if (item2 != null)
			{
				byte* ptr_1 = ptr_0;
				ptr_0 += 4;
				int size_1 = item2.Serialize(ptr_0);
				// The backfilled prefix records this object's actual written size.
				ptr_0 += size_1;
				*(int*)(ptr_1) = size_1;
			}
			else
			{
				*(int*)(ptr_0) = 0; 
				ptr_0 += 4;
			}
		}
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.CricketPlaceData[] item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// Existing non-null elements of a same-length array are refilled in place in the loop
		// below.
		if (item == null || item.Length != num_0) item = new GameData.Domains.Map.CricketPlaceData[(num_0)];
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			int num_1 = *(int*)ptr;
			ptr += 4;
			if (num_1 > 0)
			{
				GameData.Domains.Map.CricketPlaceData val = item[i];
				if (val != null) ptr += val.Deserialize(ptr);
				else
				{
					val = new GameData.Domains.Map.CricketPlaceData();
					ptr += val.Deserialize(ptr);
					item[i] = val;
				}
			}
			else item[i] = null;
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(List<GameData.Domains.Map.CricketPlaceData> item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Count > 0)
	{
		int size_0 = 0;
		int num_1 = item.Count;
		for(int i=0; i<num_1; i++)
		{
			GameData.Domains.Map.CricketPlaceData item2 = item[i];
			if (item2 != null) size_0 += 4 + item2.GetSerializedSize();
			else size_0 += 4;
		}
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)num_1, true);
		for(int i = 0; i < num_1; i++)
		{
			GameData.Domains.Map.CricketPlaceData item2 = item[i];
			if (item2 != null)
			{
				byte* ptr_1 = ptr_0;
				ptr_0 += 4;
				int size_1 = item2.Serialize(ptr_0);
				ptr_0 += size_1;
				*(int*)(ptr_1) = size_1;
			}
			else
			{
				*(int*)(ptr_0) = 0; 
				ptr_0 += 4;
			}
		}
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.CricketPlaceData> item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		// Existing list instances are reused where indices overlap, and extra entries are removed.
		if (item == null) item = new List<GameData.Domains.Map.CricketPlaceData>();
		int num_1 = item.Count;
		if (num_0 < num_1) item.RemoveRange(num_0, num_1 - num_0);
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			int num_2 = *(int*)ptr;
			ptr += 4;
			if (num_2 > 0)
			{
				if (i < num_1)
				{
					GameData.Domains.Map.CricketPlaceData val = item[i];
					if (val != null) ptr += val.Deserialize(ptr);
					else
					{
						val = new GameData.Domains.Map.CricketPlaceData();
						ptr += val.Deserialize(ptr);
						item[i] = val;
					}
				}
				else
				{
					GameData.Domains.Map.CricketPlaceData val = new GameData.Domains.Map.CricketPlaceData();
					ptr += val.Deserialize(ptr);
					item.Add(val);
				}
			}
			else
			{
				// Null slots are kept as null entries so indices stay aligned with the stored
				// order.
				if (i < num_1) item[i] = null;
				else item.Add(null);
			}
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		if (item != null) item.Clear();
		return 4;
	}
}

//////////////////////////////////////////////////////////////////////////
// Shared Object CrossAreaMoveInfo
//////////////////////////////////////////////////////////////////////////

unsafe public static int Serialize(GameData.Domains.Map.CrossAreaMoveInfo item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null)
	{
		// Writes the object with a header holding its byte size; a null object gives a zero
		// header.
		int size_0 = item.GetSerializedSize();
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)size_0, true);
		item.Serialize(ptr_0);
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.CrossAreaMoveInfo item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		if (item == null) item = new GameData.Domains.Map.CrossAreaMoveInfo();
		item.Deserialize(ptr_0);
		// Consumed bytes are 4 for the header plus the stored size.
		return 4 + num_0;
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(GameData.Domains.Map.CrossAreaMoveInfo[] item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Length != 0)
	{
		int size_0 = 0;
		int num_1 = item.Length;
		for(int i=0; i<num_1; i++)
		{
			GameData.Domains.Map.CrossAreaMoveInfo item2 = item[i];
			// The sizing pass must match the writing pass below, or the allocation would not fit
			// the data.
			if (item2 != null) size_0 += 4 + item2.GetSerializedSize();
			else size_0 += 4;
		}
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)num_1, true);
		for(int i = 0; i < num_1; i++)
		{
			GameData.Domains.Map.CrossAreaMoveInfo item2 = item[i];
			if (item2 != null)
			{
				byte* ptr_1 = ptr_0;
				ptr_0 += 4;
				// Serialize writes after the reserved prefix and returns the length that is stored
				// into the prefix.
				int size_1 = item2.Serialize(ptr_0);
				ptr_0 += size_1;
				*(int*)(ptr_1) = size_1;
			}
			else
			{
				*(int*)(ptr_0) = 0; 
				ptr_0 += 4;
			}
		}
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.CrossAreaMoveInfo[] item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		if (item == null || item.Length != num_0) item = new GameData.Domains.Map.CrossAreaMoveInfo[(num_0)];
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			int num_1 = *(int*)ptr;
			ptr += 4;
			if (num_1 > 0)
			{
				GameData.Domains.Map.CrossAreaMoveInfo val = item[i];
				// Refilling an existing element keeps object identity for other holders of that
				// reference.
				if (val != null) ptr += val.Deserialize(ptr);
				else
				{
					val = new GameData.Domains.Map.CrossAreaMoveInfo();
					ptr += val.Deserialize(ptr);
					item[i] = val;
				}
			}
			else item[i] = null;
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		item = null;
		return 4;
	}
}

unsafe public static int Serialize(List<GameData.Domains.Map.CrossAreaMoveInfo> item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Count > 0)
	{
		int size_0 = 0;
		int num_1 = item.Count;
		for(int i=0; i<num_1; i++)
		{
			GameData.Domains.Map.CrossAreaMoveInfo item2 = item[i];
			if (item2 != null) size_0 += 4 + item2.GetSerializedSize();
			else size_0 += 4;
		}
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_0, &ptr_0, (uint)num_1, true);
		for(int i = 0; i < num_1; i++)
		{
			GameData.Domains.Map.CrossAreaMoveInfo item2 = item[i];
			if (item2 != null)
			{
				byte* ptr_1 = ptr_0;
				ptr_0 += 4;
				int size_1 = item2.Serialize(ptr_0);
				ptr_0 += size_1;
				*(int*)(ptr_1) = size_1;
			}
			else
			{
				*(int*)(ptr_0) = 0; 
				ptr_0 += 4;
			}
		}
		return offset;
	}
	else
	{
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.CrossAreaMoveInfo> item)
{
	int num_0;
	var ptr_0 = dataPool.GetPointerWithHeader(offset, (uint*)&num_0);
	if (num_0 > 0)
	{
		if (item == null) item = new List<GameData.Domains.Map.CrossAreaMoveInfo>();
		int num_1 = item.Count;
		// Trimming happens before the loop, so every index below the stored count still exists
		// when it is visited.
		if (num_0 < num_1) item.RemoveRange(num_0, num_1 - num_0);
		byte* ptr = ptr_0;
		for(int i=0; i<num_0; i++)
		{
			int num_2 = *(int*)ptr;
			ptr += 4;
			if (num_2 > 0)
			{
				if (i < num_1)
				{
					GameData.Domains.Map.CrossAreaMoveInfo val = item[i];
					if (val != null) ptr += val.Deserialize(ptr);
					else
					{
						val = new GameData.Domains.Map.CrossAreaMoveInfo();
						ptr += val.Deserialize(ptr);
						item[i] = val;
					}
				}
				else
				{
					GameData.Domains.Map.CrossAreaMoveInfo val = new GameData.Domains.Map.CrossAreaMoveInfo();
					ptr += val.Deserialize(ptr);
					item.Add(val);
				}
			}
			else
			{
				// Stored nulls replace or extend the list with null so the element count matches
				// the header.
				if (i < num_1) item[i] = null;
				else item.Add(null);
			}
		}
		return (int)(4 + ptr - ptr_0);
	}
	else
	{
		if (item != null) item.Clear();
		return 4;
	}
}

//////////////////////////////////////////////////////////////////////////
// Fixed Array Location
//////////////////////////////////////////////////////////////////////////

unsafe public static int Serialize(GameData.Domains.Map.Location item, GameData.Utilities.RawDataPool dataPool)
{
	byte* ptr;
	// Location is a fixed 4-byte value written without a header.
	int offset = dataPool.Allocate(4, &ptr);
	item.Serialize(ptr);
	return offset;
}

unsafe public static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Map.Location item)
{
	byte* ptr = dataPool.GetPointer(offset);
	// No header is read; the byte count is whatever the struct's Deserialize returns.
	return item.Deserialize(ptr);
}

unsafe public static int Serialize(GameData.Domains.Map.Location[] item, GameData.Utilities.RawDataPool dataPool)
{
	if (item != null && item.Length != 0)
	{
		int num_0 = item.Length;
		// 4 bytes per Location: 10 locations need 40 data bytes after the count header.
		int size_1 = 4 * num_0;
		byte* ptr_0;
		int offset = dataPool.AllocateWithHeader(size_1, &ptr_0, (uint)num_0, true);
		for(int i=0; i<num_0; i++) ptr_0 += item[i].Serialize(ptr_0);
		return offset;
	}
	else
	{
		// A null or empty array becomes a header-only block with count 0.
		return dataPool.AddWithHeader(null, 0, 0u, true);
	}
}
}
}
