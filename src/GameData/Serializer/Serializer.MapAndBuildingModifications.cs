/*
 * Converts dictionaries keyed by an unmanaged type to raw bytes in a RawDataPool and back, using
 * two layouts. Both layouts start with a 4-byte count followed by a 4-byte mode int. Snapshots
 * (mode 0) are allocated with AllocateWithHeader, which stores the entry count, and hold key/value
 * pairs. Modification batches (mode 1) start with an 8-byte block whose count is filled in after
 * the entries are written; types 0 and 1 carry the key and the dictionary's current value, while
 * types 2 and 3 carry only the key. MapBlockData and TravelRoute values get an int size prefix
 * where 0 stands for null; the other value types are written bare. The DeserializeModifications
 * overloads either replay a batch onto an existing dictionary or rebuild it from a snapshot.
 */
using System.Collections.Generic;
using GameData.Common.SingleValueCollection;
using GameData.Domains.Building;
using GameData.Domains.Character;
using GameData.Domains.Map;
using GameData.Utilities;

namespace GameData.Serializer
{
	public static partial class Serializer
	{
		/// <summary>
		/// Writes only the changes listed in modifications, taking each value from item, so item
		/// must already hold the changed state. Entries come from further Allocate calls after the
		/// 8-byte head block, and the reader walks them as one run starting right after the mode
		/// field.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, MapBlockData> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			// writtenCount starts at the number of modifications and drops for each upsert whose
			// key is no longer in item, so the stored count matches the entries actually written.
			// For example, three modifications where one upsert's key is missing give a count of
			// 2.
			int count = modifications.Items.Count;
			int writtenCount = count;
			byte* header;
			// The first 4 bytes stay free for the entry count, filled in after the loop. The next
			// 4 bytes hold mode 1, which sends the reader down the replay path.
			int offset = dataPool.Allocate(8, &header);
			header += 4;
			*(int*)header = 1;
			header += 4;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				// Types 0 and 1 are both upserts and share one encoding: type byte, key, int value
				// size, then the value bytes.
				if (type == 0 || type == 1)
				{
					MapBlockData value;
					// A key that is absent from item writes nothing, because there is no current
					// value to send.
					if (!item.TryGetValue(modification.Id, out value))
					{
						writtenCount--;
					}
					else
					{
						// A null value gets size 0 and no value bytes; the reader turns size 0
						// back into null.
						int valueSize = ((value != null) ? value.GetSerializedSize() : 0);
						// With an int key and a 20-byte value, the entry is 1 + 4 + 4 + 20 = 29
						// bytes.
						int entrySize = 1 + sizeof(TKey) + 4 + valueSize;
						byte* entry;
						dataPool.Allocate(entrySize, &entry);
						*entry = (byte)modification.Type;
						entry++;
						*(TKey*)entry = modification.Id;
						entry += sizeof(TKey);
						*(int*)entry = valueSize;
						entry += 4;
						if (valueSize > 0)
						{
							entry += value.Serialize(entry);
						}
					}
				}
				else if (type == 2 || type == 3)
				{
					byte* entry;
					// Types 2 and 3 carry no value. The key is written even for 3, which clears
					// the whole dictionary, because the reader reads a key after every type byte.
					dataPool.Allocate(1 + sizeof(TKey), &entry);
					*entry = (byte)modification.Type;
					entry++;
					*(TKey*)entry = modification.Id;
					entry += sizeof(TKey);
				}
			}
			// The count slot is reached again from the offset, after all entry allocations are
			// done, rather than through the pointer from the first Allocate.
			header = dataPool.GetPointer(offset);
			*(int*)header = writtenCount;
			// The returned offset points at the count slot, which DeserializeModifications reads
			// back as the header.
			return offset;
		}

		/// <summary>
		/// Applies bytes from either SerializeModifications overload to item, choosing the path by
		/// the mode int. It returns the bytes consumed after the count header: 4 for the mode field
		/// plus the entries.
		/// </summary>
		public unsafe static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, MapBlockData> item) where TKey : unmanaged
		{
			int count;
			// The header holds the count. For a snapshot this is the entry count from
			// AllocateWithHeader; for a batch it is the filled-in writtenCount.
			byte* start = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
			// The mode is stored as an int but compared as an sbyte, and any value other than 1
			// takes the snapshot path.
			sbyte mode = (sbyte)(*(int*)start);
			start += 4;
			if (mode == 1)
			{
				// An empty batch leaves item untouched and reports only the mode field as read.
				if (count <= 0)
				{
					return 4;
				}
				byte* modCursor = start;
				for (int i = 0; i < count; i++)
				{
					sbyte type = (sbyte)(*modCursor);
					modCursor++;
					TKey key = *(TKey*)modCursor;
					modCursor += sizeof(TKey);
					// Entries are applied in stored order, so a type 3 clear removes only what the
					// old dictionary or earlier entries held; entries later in the same batch
					// survive it. A type byte outside 0 to 3 consumes only the type byte and the
					// key.
					switch (type)
					{
					case 0:
					case 1:
					{
						int valueSize = *(int*)modCursor;
						modCursor += 4;
						MapBlockData value;
						// Size 0 means null was stored, so no MapBlockData is built and the key
						// maps to null.
						if (valueSize > 0)
						{
							value = new MapBlockData();
							modCursor += value.Deserialize(modCursor);
						}
						else
						{
							value = null;
						}
						// Indexer assignment adds or overwrites, so types 0 and 1 behave the same
						// here.
						item[key] = value;
						break;
					}
					case 2:
						item.Remove(key);
						break;
					case 3:
						item.Clear();
						break;
					}
				}
				// For example, one upsert with an int key and a 10-byte value advances the cursor
				// 1 + 4 + 4 + 10 = 19 bytes, so 23 is returned.
				return 4 + (int)(modCursor - start);
			}
			// A snapshot replaces the whole content. Add, unlike the indexer, throws if the data
			// repeats a key.
			item.Clear();
			byte* cursor = start;
			// Snapshot entries have no type byte; each is a key, an int size, then the value
			// bytes.
			for (int j = 0; j < count; j++)
			{
				TKey key = *(TKey*)cursor;
				cursor += sizeof(TKey);
				int valueSize = *(int*)cursor;
				cursor += 4;
				MapBlockData value;
				if (valueSize > 0)
				{
					value = new MapBlockData();
					cursor += value.Deserialize(cursor);
				}
				else
				{
					value = null;
				}
				item.Add(key, value);
			}
			return 4 + (int)(cursor - start);
		}

		/// <summary>
		/// Writes the whole dictionary as a snapshot. Sizes are summed in a first pass because
		/// AllocateWithHeader needs the full length up front, so item must not change between the
		/// sizing pass and the writing pass.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, TravelRoute> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int size = 4;
			foreach (KeyValuePair<TKey, TravelRoute> pair in item)
			{
				TravelRoute value = pair.Value;
				if (value != null)
				{
					// With an int key and a 12-byte route, an entry adds 4 + 4 + 12 = 20 bytes; a
					// null route adds 8.
					size += sizeof(TKey) + 4 + value.GetSerializedSize();
				}
				else
				{
					size += sizeof(TKey) + 4;
				}
			}
			byte* cursor;
			// The header count is item.Count, and the 4 bytes after it hold mode 0 so the reader
			// takes the snapshot path.
			int offset = dataPool.AllocateWithHeader(size, &cursor, (uint)item.Count, false);
			*(int*)cursor = 0;
			cursor += 4;
			foreach (KeyValuePair<TKey, TravelRoute> pair in item)
			{
				TKey key = pair.Key;
				TravelRoute value = pair.Value;
				*(TKey*)cursor = key;
				cursor += sizeof(TKey);
				// Null routes get size 0 and no body, which matches the reader's null case.
				if (value != null)
				{
					// The size slot is filled after Serialize returns, so the prefix holds the
					// bytes actually written rather than the GetSerializedSize estimate.
					byte* sizeSlot = cursor;
					cursor += 4;
					int written = value.Serialize(cursor);
					cursor += written;
					*(int*)sizeSlot = written;
				}
				else
				{
					*(int*)cursor = 0;
					cursor += 4;
				}
			}
			return offset;
		}

		/// <summary>
		/// Uses the same batch layout as the MapBlockData writer, with TravelRoute values
		/// size-prefixed and 0 standing for null.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, TravelRoute> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int writtenCount = count;
			byte* header;
			int offset = dataPool.Allocate(8, &header);
			header += 4;
			*(int*)header = 1;
			header += 4;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				if (type == 0 || type == 1)
				{
					TravelRoute travelRoute;
					if (!item.TryGetValue(modification.Id, out travelRoute))
					{
						writtenCount--;
					}
					else
					{
						int valueSize = ((travelRoute != null) ? travelRoute.GetSerializedSize() : 0);
						int entrySize = 1 + sizeof(TKey) + 4 + valueSize;
						byte* entry;
						dataPool.Allocate(entrySize, &entry);
						*entry = (byte)modification.Type;
						entry++;
						*(TKey*)entry = modification.Id;
						entry += sizeof(TKey);
						*(int*)entry = valueSize;
						entry += 4;
						if (valueSize > 0)
						{
							entry += travelRoute.Serialize(entry);
						}
					}
				}
				else if (type == 2 || type == 3)
				{
					byte* entry;
					dataPool.Allocate(1 + sizeof(TKey), &entry);
					*entry = (byte)modification.Type;
					entry++;
					*(TKey*)entry = modification.Id;
					entry += sizeof(TKey);
				}
			}
			header = dataPool.GetPointer(offset);
			*(int*)header = writtenCount;
			return offset;
		}

		/// <summary>
		/// Mirrors the MapBlockData reader for TravelRoute: both paths read a size prefix and build
		/// a new TravelRoute only when that size is above zero.
		/// </summary>
		public unsafe static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, TravelRoute> item) where TKey : unmanaged
		{
			int count;
			byte* start = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
			sbyte mode = (sbyte)(*(int*)start);
			start += 4;
			if (mode == 1)
			{
				if (count <= 0)
				{
					return 4;
				}
				byte* modCursor = start;
				for (int i = 0; i < count; i++)
				{
					sbyte type = (sbyte)(*modCursor);
					modCursor++;
					TKey key = *(TKey*)modCursor;
					modCursor += sizeof(TKey);
					switch (type)
					{
					case 0:
					case 1:
					{
						int valueSize = *(int*)modCursor;
						modCursor += 4;
						TravelRoute travelRoute;
						if (valueSize > 0)
						{
							travelRoute = new TravelRoute();
							modCursor += travelRoute.Deserialize(modCursor);
						}
						else
						{
							travelRoute = null;
						}
						// A stored null stays as a key mapped to null; the key is not removed.
						item[key] = travelRoute;
						break;
					}
					case 2:
						item.Remove(key);
						break;
					case 3:
						item.Clear();
						break;
					}
				}
				return 4 + (int)(modCursor - start);
			}
			// In the snapshot path, the header count gives the number of key, size and value
			// triples that follow.
			item.Clear();
			byte* cursor = start;
			for (int j = 0; j < count; j++)
			{
				TKey key = *(TKey*)cursor;
				cursor += sizeof(TKey);
				int valueSize = *(int*)cursor;
				cursor += 4;
				TravelRoute travelRoute;
				if (valueSize > 0)
				{
					travelRoute = new TravelRoute();
					cursor += travelRoute.Deserialize(cursor);
				}
				else
				{
					travelRoute = null;
				}
				item.Add(key, travelRoute);
			}
			// The return value excludes the 4-byte count header, which GetPointerWithHeader has
			// already stepped past.
			return 4 + (int)(cursor - start);
		}

		/// <summary>
		/// BuildingAreaData snapshots reserve a fixed 2 bytes per value with no size prefix, so
		/// size = 4 + (sizeof(TKey) + 2) * count. With an int key and 5 entries, that is 34 bytes.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, BuildingAreaData> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int count = item.Count;
			int size = 4 + (sizeof(TKey) + 2) * count;
			byte* cursor;
			int offset = dataPool.AllocateWithHeader(size, &cursor, (uint)count, false);
			*(int*)cursor = 0;
			cursor += 4;
			foreach (KeyValuePair<TKey, BuildingAreaData> pair in item)
			{
				TKey key = pair.Key;
				BuildingAreaData value = pair.Value;
				*(TKey*)cursor = key;
				cursor += sizeof(TKey);
				// The cursor moves by what Serialize returns, not by the 2 bytes reserved; the two
				// must agree for the next key to land where the reader looks for it.
				cursor += value.Serialize(cursor);
			}
			return offset;
		}

		/// <summary>
		/// In this batch writer for BuildingAreaData, upsert entries hold the type, the key and the
		/// value bytes with no size prefix, 1 + sizeof(TKey) + 2 bytes each.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, BuildingAreaData> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int writtenCount = count;
			byte* header;
			int offset = dataPool.Allocate(8, &header);
			header += 4;
			*(int*)header = 1;
			header += 4;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				if (type == 0 || type == 1)
				{
					BuildingAreaData value;
					if (!item.TryGetValue(modification.Id, out value))
					{
						writtenCount--;
					}
					else
					{
						byte* entry;
						dataPool.Allocate(1 + sizeof(TKey) + 2, &entry);
						*entry = (byte)modification.Type;
						entry++;
						*(TKey*)entry = modification.Id;
						entry += sizeof(TKey);
						entry += value.Serialize(entry);
					}
				}
				else if (type == 2 || type == 3)
				{
					byte* entry;
					dataPool.Allocate(1 + sizeof(TKey), &entry);
					*entry = (byte)modification.Type;
					entry++;
					*(TKey*)entry = modification.Id;
					entry += sizeof(TKey);
				}
			}
			header = dataPool.GetPointer(offset);
			*(int*)header = writtenCount;
			return offset;
		}

		/// <summary>
		/// With no size prefix, this reader relies on BuildingAreaData.Deserialize returning how
		/// many bytes it consumed to find where the next entry starts.
		/// </summary>
		public unsafe static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, BuildingAreaData> item) where TKey : unmanaged
		{
			int count;
			byte* start = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
			sbyte mode = (sbyte)(*(int*)start);
			start += 4;
			if (mode == 1)
			{
				if (count <= 0)
				{
					return 4;
				}
				byte* modCursor = start;
				for (int i = 0; i < count; i++)
				{
					sbyte type = (sbyte)(*modCursor);
					modCursor++;
					TKey key = *(TKey*)modCursor;
					modCursor += sizeof(TKey);
					switch (type)
					{
					case 0:
					case 1:
					{
						// A fresh instance is created for each entry, so values placed in item are
						// not shared between keys.
						BuildingAreaData buildingAreaData = new BuildingAreaData();
						modCursor += buildingAreaData.Deserialize(modCursor);
						item[key] = buildingAreaData;
						break;
					}
					case 2:
						item.Remove(key);
						break;
					case 3:
						item.Clear();
						break;
					}
				}
				return 4 + (int)(modCursor - start);
			}
			item.Clear();
			byte* cursor = start;
			for (int j = 0; j < count; j++)
			{
				TKey key = *(TKey*)cursor;
				cursor += sizeof(TKey);
				BuildingAreaData buildingAreaData = new BuildingAreaData();
				cursor += buildingAreaData.Deserialize(cursor);
				item.Add(key, buildingAreaData);
			}
			return 4 + (int)(cursor - start);
		}

		/// <summary>
		/// Uses the same fixed-size snapshot scheme as BuildingAreaData, but with 16 bytes per
		/// value: an int key and 3 entries give 4 + 20 * 3 = 64 bytes.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, BuildingBlockData> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int count = item.Count;
			int size = 4 + (sizeof(TKey) + 16) * count;
			byte* cursor;
			int offset = dataPool.AllocateWithHeader(size, &cursor, (uint)count, false);
			*(int*)cursor = 0;
			cursor += 4;
			foreach (KeyValuePair<TKey, BuildingBlockData> pair in item)
			{
				TKey key = pair.Key;
				BuildingBlockData value = pair.Value;
				*(TKey*)cursor = key;
				cursor += sizeof(TKey);
				cursor += value.Serialize(cursor);
			}
			return offset;
		}

		/// <summary>
		/// Upsert entries are 1 + sizeof(TKey) + 16 bytes, which is 21 with an int key; removals
		/// and clears are 5 bytes.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, BuildingBlockData> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int writtenCount = count;
			byte* header;
			int offset = dataPool.Allocate(8, &header);
			header += 4;
			*(int*)header = 1;
			header += 4;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				if (type == 0 || type == 1)
				{
					BuildingBlockData value;
					if (!item.TryGetValue(modification.Id, out value))
					{
						writtenCount--;
					}
					else
					{
						byte* entry;
						dataPool.Allocate(1 + sizeof(TKey) + 16, &entry);
						*entry = (byte)modification.Type;
						entry++;
						*(TKey*)entry = modification.Id;
						entry += sizeof(TKey);
						entry += value.Serialize(entry);
					}
				}
				else if (type == 2 || type == 3)
				{
					byte* entry;
					dataPool.Allocate(1 + sizeof(TKey), &entry);
					*entry = (byte)modification.Type;
					entry++;
					*(TKey*)entry = modification.Id;
					entry += sizeof(TKey);
				}
			}
			header = dataPool.GetPointer(offset);
			*(int*)header = writtenCount;
			return offset;
		}

		/// <summary>
		/// Replays or rebuilds BuildingBlockData entries. Like the BuildingAreaData reader, it
		/// reads no size prefix and stores a newly built value for every upsert or snapshot entry.
		/// </summary>
		public unsafe static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, BuildingBlockData> item) where TKey : unmanaged
		{
			int count;
			byte* start = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
			sbyte mode = (sbyte)(*(int*)start);
			start += 4;
			if (mode == 1)
			{
				if (count <= 0)
				{
					return 4;
				}
				byte* modCursor = start;
				for (int i = 0; i < count; i++)
				{
					sbyte type = (sbyte)(*modCursor);
					modCursor++;
					TKey key = *(TKey*)modCursor;
					modCursor += sizeof(TKey);
					switch (type)
					{
					case 0:
					case 1:
					{
						BuildingBlockData buildingBlockData = new BuildingBlockData();
						modCursor += buildingBlockData.Deserialize(modCursor);
						item[key] = buildingBlockData;
						break;
					}
					case 2:
						item.Remove(key);
						break;
					case 3:
						item.Clear();
						break;
					}
				}
				return 4 + (int)(modCursor - start);
			}
			item.Clear();
			byte* cursor = start;
			for (int j = 0; j < count; j++)
			{
				TKey key = *(TKey*)cursor;
				cursor += sizeof(TKey);
				BuildingBlockData buildingBlockData = new BuildingBlockData();
				cursor += buildingBlockData.Deserialize(cursor);
				item.Add(key, buildingBlockData);
			}
			return 4 + (int)(cursor - start);
		}

		/// <summary>
		/// Each sbyte is stored as one raw byte. With a 2-byte key and 4 entries, the block is 4 +
		/// 3 * 4 = 16 bytes after the header.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, sbyte> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int count = item.Count;
			int size = 4 + (sizeof(TKey) + 1) * count;
			byte* cursor;
			int offset = dataPool.AllocateWithHeader(size, &cursor, (uint)count, false);
			*(int*)cursor = 0;
			cursor += 4;
			foreach (KeyValuePair<TKey, sbyte> pair in item)
			{
				TKey key = pair.Key;
				sbyte value = pair.Value;
				*(TKey*)cursor = key;
				cursor += sizeof(TKey);
				*cursor = (byte)value;
				cursor++;
			}
			return offset;
		}

		/// <summary>
		/// An upsert is the type byte, the key and the single value byte, which is 6 bytes with an
		/// int key.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, sbyte> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int writtenCount = count;
			byte* header;
			int offset = dataPool.Allocate(8, &header);
			header += 4;
			*(int*)header = 1;
			header += 4;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				if (type == 0 || type == 1)
				{
					sbyte value;
					// TryGetValue supplies the value for keys that are present; a key removed
					// since the modification was recorded is dropped from the batch and from the
					// count.
					if (!item.TryGetValue(modification.Id, out value))
					{
						writtenCount--;
					}
					else
					{
						byte* entry;
						dataPool.Allocate(1 + sizeof(TKey) + 1, &entry);
						*entry = (byte)modification.Type;
						entry++;
						*(TKey*)entry = modification.Id;
						entry += sizeof(TKey);
						*entry = (byte)value;
						entry++;
					}
				}
				else if (type == 2 || type == 3)
				{
					byte* entry;
					dataPool.Allocate(1 + sizeof(TKey), &entry);
					*entry = (byte)modification.Type;
					entry++;
					*(TKey*)entry = modification.Id;
					entry += sizeof(TKey);
				}
			}
			header = dataPool.GetPointer(offset);
			*(int*)header = writtenCount;
			return offset;
		}

		/// <summary>
		/// In this sbyte reader, each upsert advances the cursor by sizeof(TKey) + 2, and each
		/// removal or clear by sizeof(TKey) + 1.
		/// </summary>
		public unsafe static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, sbyte> item) where TKey : unmanaged
		{
			int count;
			byte* start = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
			sbyte mode = (sbyte)(*(int*)start);
			start += 4;
			if (mode == 1)
			{
				if (count <= 0)
				{
					return 4;
				}
				byte* modCursor = start;
				for (int i = 0; i < count; i++)
				{
					sbyte type = (sbyte)(*modCursor);
					modCursor++;
					TKey key = *(TKey*)modCursor;
					modCursor += sizeof(TKey);
					switch (type)
					{
					case 0:
					case 1:
					{
						sbyte value = (sbyte)(*modCursor);
						modCursor++;
						item[key] = value;
						break;
					}
					case 2:
						item.Remove(key);
						break;
					case 3:
						item.Clear();
						break;
					}
				}
				return 4 + (int)(modCursor - start);
			}
			item.Clear();
			byte* cursor = start;
			for (int j = 0; j < count; j++)
			{
				TKey key = *(TKey*)cursor;
				cursor += sizeof(TKey);
				sbyte value = (sbyte)(*cursor);
				cursor++;
				item.Add(key, value);
			}
			// For example, two snapshot entries with an int key consume 10 bytes, so 14 is
			// returned.
			return 4 + (int)(cursor - start);
		}

		/// <summary>
		/// CharacterList snapshots write each key and value with no size prefix, so the reader
		/// depends on CharacterList.Deserialize to find where each entry ends.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, CharacterList> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int size = 4;
			foreach (KeyValuePair<TKey, CharacterList> pair in item)
			{
				CharacterList value = pair.Value;
				size += sizeof(TKey) + value.GetSerializedSize();
			}
			byte* cursor;
			int offset = dataPool.AllocateWithHeader(size, &cursor, (uint)item.Count, false);
			*(int*)cursor = 0;
			cursor += 4;
			foreach (KeyValuePair<TKey, CharacterList> pair in item)
			{
				TKey key = pair.Key;
				CharacterList value = pair.Value;
				*(TKey*)cursor = key;
				cursor += sizeof(TKey);
				cursor += value.Serialize(cursor);
			}
			return offset;
		}

		/// <summary>
		/// The entry's allocation comes from GetSerializedSize, while the cursor advances by what
		/// Serialize returns.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, CharacterList> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int writtenCount = count;
			byte* header;
			int offset = dataPool.Allocate(8, &header);
			header += 4;
			*(int*)header = 1;
			header += 4;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				if (type == 0 || type == 1)
				{
					CharacterList value;
					if (!item.TryGetValue(modification.Id, out value))
					{
						writtenCount--;
					}
					else
					{
						byte* entry;
						dataPool.Allocate(1 + sizeof(TKey) + value.GetSerializedSize(), &entry);
						*entry = (byte)modification.Type;
						entry++;
						*(TKey*)entry = modification.Id;
						entry += sizeof(TKey);
						entry += value.Serialize(entry);
					}
				}
				else if (type == 2 || type == 3)
				{
					byte* entry;
					dataPool.Allocate(1 + sizeof(TKey), &entry);
					*entry = (byte)modification.Type;
					entry++;
					*(TKey*)entry = modification.Id;
					entry += sizeof(TKey);
				}
			}
			header = dataPool.GetPointer(offset);
			*(int*)header = writtenCount;
			return offset;
		}

		public unsafe static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, CharacterList> item) where TKey : unmanaged
		{
			int count;
			byte* start = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
			sbyte mode = (sbyte)(*(int*)start);
			start += 4;
			if (mode == 1)
			{
				if (count <= 0)
				{
					return 4;
				}
				byte* modCursor = start;
				for (int i = 0; i < count; i++)
				{
					sbyte type = (sbyte)(*modCursor);
					modCursor++;
					TKey key = *(TKey*)modCursor;
					modCursor += sizeof(TKey);
					switch (type)
					{
					case 0:
					case 1:
					{
						// The value starts as default(CharacterList) and is filled in place by
						// Deserialize before it is stored.
						CharacterList characterList = default(CharacterList);
						modCursor += characterList.Deserialize(modCursor);
						item[key] = characterList;
						break;
					}
					case 2:
						item.Remove(key);
						break;
					case 3:
						item.Clear();
						break;
					}
				}
				return 4 + (int)(modCursor - start);
			}
			item.Clear();
			byte* cursor = start;
			for (int j = 0; j < count; j++)
			{
				TKey key = *(TKey*)cursor;
				cursor += sizeof(TKey);
				CharacterList characterList = default(CharacterList);
				cursor += characterList.Deserialize(cursor);
				item.Add(key, characterList);
			}
			return 4 + (int)(cursor - start);
		}

		/// <summary>
		/// Writes a ChickenBlessingInfoData snapshot, sized in a first pass from GetSerializedSize
		/// for each value, as for CharacterList.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, ChickenBlessingInfoData> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int size = 4;
			foreach (KeyValuePair<TKey, ChickenBlessingInfoData> pair in item)
			{
				ChickenBlessingInfoData value = pair.Value;
				size += sizeof(TKey) + value.GetSerializedSize();
			}
			byte* cursor;
			int offset = dataPool.AllocateWithHeader(size, &cursor, (uint)item.Count, false);
			*(int*)cursor = 0;
			cursor += 4;
			foreach (KeyValuePair<TKey, ChickenBlessingInfoData> pair in item)
			{
				TKey key = pair.Key;
				ChickenBlessingInfoData value = pair.Value;
				*(TKey*)cursor = key;
				cursor += sizeof(TKey);
				cursor += value.Serialize(cursor);
			}
			return offset;
		}

		/// <summary>
		/// In this batch writer for ChickenBlessingInfoData, upsert keys missing from item reduce
		/// the count that is filled into the header at the end.
		/// </summary>
		public unsafe static int SerializeModifications<TKey>(IDictionary<TKey, ChickenBlessingInfoData> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int writtenCount = count;
			byte* header;
			int offset = dataPool.Allocate(8, &header);
			header += 4;
			*(int*)header = 1;
			header += 4;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				if (type == 0 || type == 1)
				{
					ChickenBlessingInfoData value;
					if (!item.TryGetValue(modification.Id, out value))
					{
						writtenCount--;
					}
					else
					{
						byte* entry;
						dataPool.Allocate(1 + sizeof(TKey) + value.GetSerializedSize(), &entry);
						*entry = (byte)modification.Type;
						entry++;
						*(TKey*)entry = modification.Id;
						entry += sizeof(TKey);
						entry += value.Serialize(entry);
					}
				}
				else if (type == 2 || type == 3)
				{
					byte* entry;
					dataPool.Allocate(1 + sizeof(TKey), &entry);
					*entry = (byte)modification.Type;
					entry++;
					*(TKey*)entry = modification.Id;
					entry += sizeof(TKey);
				}
			}
			header = dataPool.GetPointer(offset);
			*(int*)header = writtenCount;
			return offset;
		}

		/// <summary>
		/// Reads both layouts for ChickenBlessingInfoData. As in the other readers, the return
		/// value covers the mode field and the entries but not the count header.
		/// </summary>
		public unsafe static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, ChickenBlessingInfoData> item) where TKey : unmanaged
		{
			int count;
			byte* start = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
			sbyte mode = (sbyte)(*(int*)start);
			start += 4;
			if (mode == 1)
			{
				if (count <= 0)
				{
					return 4;
				}
				byte* modCursor = start;
				for (int i = 0; i < count; i++)
				{
					sbyte type = (sbyte)(*modCursor);
					modCursor++;
					TKey key = *(TKey*)modCursor;
					modCursor += sizeof(TKey);
					switch (type)
					{
					case 0:
					case 1:
					{
						// The value starts as default and is filled by Deserialize, whose return
						// value moves the cursor to the next type byte.
						ChickenBlessingInfoData chickenBlessingInfoData = default(ChickenBlessingInfoData);
						modCursor += chickenBlessingInfoData.Deserialize(modCursor);
						item[key] = chickenBlessingInfoData;
						break;
					}
					case 2:
						item.Remove(key);
						break;
					case 3:
						item.Clear();
						break;
					}
				}
				return 4 + (int)(modCursor - start);
			}
			// In the rebuild path, the old contents are cleared before the snapshot entries are
			// added with Add.
			item.Clear();
			byte* cursor = start;
			for (int j = 0; j < count; j++)
			{
				TKey key = *(TKey*)cursor;
				cursor += sizeof(TKey);
				ChickenBlessingInfoData chickenBlessingInfoData = default(ChickenBlessingInfoData);
				cursor += chickenBlessingInfoData.Deserialize(cursor);
				item.Add(key, chickenBlessingInfoData);
			}
			return 4 + (int)(cursor - start);
		}
	}
}
