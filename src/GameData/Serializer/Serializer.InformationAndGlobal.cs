/*
 * Converts several game data types, and arrays and lists of them, to and from a shared
 * RawDataPool, with one Serialize/Deserialize pair per shape. Nullable single objects get a 4-byte
 * header holding their byte length, and a length of zero stands for null. Arrays and lists get a
 * header holding the element count. Variable-size elements each carry a 4-byte size prefix, where
 * zero marks a null slot, while fixed-size elements are packed back to back. Deserializers take
 * the offset that Serialize returned and give back the bytes consumed, header included, so a
 * caller can step through consecutive entries. Where the shapes allow it, they reuse the caller's
 * existing instances instead of allocating new ones.
 */
using System.Collections.Generic;
using GameData.Domains.Combat;
using GameData.Domains.Global;
using GameData.Domains.Global.Inscription;
using GameData.Domains.Information;
using GameData.Utilities;

namespace GameData.Serializer
{
	public static partial class Serializer
	{
		/// <summary>
		/// Writes the list as packed fixed-size records with no per-element prefix, so no element
		/// can be encoded as null. The returned offset points at the header and is what the
		/// matching Deserialize expects.
		/// </summary>
		public static unsafe int Serialize(List<SecretInformationCharacterData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				// Each record takes 12 bytes, so the buffer size is known without asking the
				// elements. For example, 4 elements need 48 bytes of payload after the header.
				int dataSize = 12 * count;
				byte* pData;
				// The header records the element count rather than the byte length, which is how
				// the reader knows how many records to read.
				int result = dataPool.AllocateWithHeader(dataSize, out pData, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					// Each element reports the bytes it wrote, and the cursor advances by that
					// amount to the next record slot.
					pData += item[i].Serialize(pData);
				}
				return result;
			}
			// A null list and an empty list produce the same zero header, so the reader cannot
			// tell them apart.
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Rebuilds the list in place. Existing elements are overwritten in order, surplus ones are
		/// removed and missing ones are appended. The return value is the number of bytes consumed
		/// from offset.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SecretInformationCharacterData> item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			// dataLen is unsigned, so this test only catches a count of zero. That is the encoding
			// for both a null and an empty list.
			if (dataLen <= 0U)
			{
				if (item != null)
				{
					item.Clear();
				}
				// Only the 4-byte header was consumed. A null reference stays null here, and an
				// existing list is emptied rather than replaced.
				return 4;
			}
			if (item == null)
			{
				item = new List<SecretInformationCharacterData>();
			}
			int count = item.Count;
			// Trimming first lets the loop below only overwrite or append. For example, a list of
			// 5 read against a count of 3 drops indices 3 and 4.
			if (dataLen < (uint)count)
			{
				item.RemoveRange((int)dataLen, count - (int)dataLen);
			}
			byte* pCur = pStart;
			for (int i = 0; i < (int)dataLen; i++)
			{
				// count is the size before trimming. After trimming it can exceed dataLen, but the
				// loop stops at dataLen, so this branch only covers indices that still exist.
				if (i < count)
				{
					SecretInformationCharacterData secretInformationCharacterData = item[i];
					pCur += secretInformationCharacterData.Deserialize(pCur);
				}
				else
				{
					SecretInformationCharacterData secretInformationCharacterData2 = new SecretInformationCharacterData();
					pCur += secretInformationCharacterData2.Deserialize(pCur);
					item.Add(secretInformationCharacterData2);
				}
			}
			// Bytes consumed are the 4-byte header plus however far the cursor moved. For example,
			// 3 records of 12 bytes give 40.
			return 4 + (int)(pCur - pStart);
		}

		/// <summary>
		/// The header holds the byte size from GetSerializedSize, so the reader can skip the
		/// payload without parsing it. A null item is written as a zero header.
		/// </summary>
		public static unsafe int Serialize(SecretInformationCharacterDataCollection item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* pData;
				int result = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
				item.Serialize(pData);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// A zero length means the writer had null, and item is set to null. Otherwise the existing
		/// instance is reused, or a new one is created, and filled from the payload.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SecretInformationCharacterDataCollection item)
		{
			uint dataLen;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null)
				{
					item = new SecretInformationCharacterDataCollection();
				}
				// The byte count returned by the object's own Deserialize is ignored. The consumed
				// length comes from the header, so both must agree for the next read to land on
				// the right offset.
				item.Deserialize(pointerWithHeader);
				return 4 + (int)dataLen;
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Computes the exact payload size in one pass, then writes in a second pass, because the
		/// pool buffer has to be allocated before anything is written.
		/// </summary>
		public static unsafe int Serialize(SecretInformationCharacterDataCollection[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int totalSize = 0;
				int length = item.Length;
				for (int i = 0; i < length; i++)
				{
					SecretInformationCharacterDataCollection secretInformationCharacterDataCollection = item[i];
					if (secretInformationCharacterDataCollection != null)
					{
						// Every slot costs a 4-byte size prefix plus the element's bytes. For
						// example, elements of 10 bytes, null and 6 bytes give 14 + 4 + 10 = 28
						// bytes.
						totalSize += 4 + secretInformationCharacterDataCollection.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				// The header holds the slot count, nulls included, not the byte total computed
				// above.
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)length, true);
				for (int j = 0; j < length; j++)
				{
					SecretInformationCharacterDataCollection secretInformationCharacterDataCollection2 = item[j];
					// A null slot is written as a bare zero prefix with no payload after it. The
					// reader treats a prefix of zero or less as null.
					if (secretInformationCharacterDataCollection2 != null)
					{
						// The prefix position is remembered and back-filled after the element
						// writes itself, so the stored size is the number of bytes actually
						// written.
						byte* pSize = pData;
						pData += 4;
						int size = secretInformationCharacterDataCollection2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// The count header fixes the array length. An existing array is kept only if its length
		/// already matches, otherwise a fresh array replaces the caller's reference.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SecretInformationCharacterDataCollection[] item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				// When the array is reused, its non-null elements are deserialized in place, so
				// instances the caller holds see the new data.
				if (item == null || item.Length != (int)dataLen)
				{
					item = new SecretInformationCharacterDataCollection[(int)dataLen];
				}
				byte* pCur = pStart;
				for (int i = 0; i < (int)dataLen; i++)
				{
					// The prefix is only used to decide between null and present. The cursor then
					// advances by whatever the element's Deserialize reports, so a prefix that
					// disagrees with the payload would misalign later slots.
					int elementSize = *(int*)pCur;
					pCur += 4;
					if (elementSize > 0)
					{
						SecretInformationCharacterDataCollection secretInformationCharacterDataCollection = item[i];
						if (secretInformationCharacterDataCollection == null)
						{
							secretInformationCharacterDataCollection = new SecretInformationCharacterDataCollection();
							pCur += secretInformationCharacterDataCollection.Deserialize(pCur);
							item[i] = secretInformationCharacterDataCollection;
						}
						else
						{
							pCur += secretInformationCharacterDataCollection.Deserialize(pCur);
						}
					}
					else
					{
						// This overwrites any instance left over from a reused array, so a null
						// written by Serialize reads back as null.
						item[i] = null;
					}
				}
				// For the 3-slot example above (sizes 10, null, 6), this returns 4 + 28 = 32.
				return 4 + (int)(pCur - pStart);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Uses the same two-pass, size-prefixed layout as the array overload, so data written from
		/// a list can be read into an array and the other way round.
		/// </summary>
		public static unsafe int Serialize(List<SecretInformationCharacterDataCollection> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int totalSize = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					SecretInformationCharacterDataCollection secretInformationCharacterDataCollection = item[i];
					if (secretInformationCharacterDataCollection != null)
					{
						totalSize += 4 + secretInformationCharacterDataCollection.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					SecretInformationCharacterDataCollection secretInformationCharacterDataCollection2 = item[j];
					if (secretInformationCharacterDataCollection2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = secretInformationCharacterDataCollection2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Combines the list reuse of the fixed-size overload with the null handling of the array
		/// overload. Slots with a zero prefix become null entries instead of being skipped, so
		/// indices keep their positions.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SecretInformationCharacterDataCollection> item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen <= 0U)
			{
				if (item != null)
				{
					item.Clear();
				}
				return 4;
			}
			if (item == null)
			{
				item = new List<SecretInformationCharacterDataCollection>();
			}
			int count = item.Count;
			// Trims only when the incoming count is smaller. A longer incoming count is handled by
			// the Add calls further down.
			if (dataLen < (uint)count)
			{
				item.RemoveRange((int)dataLen, count - (int)dataLen);
			}
			byte* pCur = pStart;
			for (int i = 0; i < (int)dataLen; i++)
			{
				int elementSize = *(int*)pCur;
				pCur += 4;
				if (elementSize > 0)
				{
					// An index below the old count already exists. A null entry there gets a new
					// instance assigned, and any other entry is updated in place.
					if (i < count)
					{
						SecretInformationCharacterDataCollection secretInformationCharacterDataCollection = item[i];
						if (secretInformationCharacterDataCollection == null)
						{
							secretInformationCharacterDataCollection = new SecretInformationCharacterDataCollection();
							pCur += secretInformationCharacterDataCollection.Deserialize(pCur);
							item[i] = secretInformationCharacterDataCollection;
						}
						else
						{
							pCur += secretInformationCharacterDataCollection.Deserialize(pCur);
						}
					}
					else
					{
						SecretInformationCharacterDataCollection secretInformationCharacterDataCollection2 = new SecretInformationCharacterDataCollection();
						pCur += secretInformationCharacterDataCollection2.Deserialize(pCur);
						item.Add(secretInformationCharacterDataCollection2);
					}
				}
				else if (i < count)
				{
					item[i] = null;
				}
				else
				{
					// Appends null for indices beyond the old length so the list ends up exactly
					// dataLen long.
					item.Add(null);
				}
			}
			return 4 + (int)(pCur - pStart);
		}

		/// <summary>
		/// Writes one object with a byte-length header, in the same pattern as the other nullable
		/// single-object overloads.
		/// </summary>
		public static unsafe int Serialize(SecretInformationDisplayData item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* pData;
				int result = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
				item.Serialize(pData);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Returns 4 plus the header's byte length, or 4 alone after setting item to null when that
		/// length is zero.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SecretInformationDisplayData item)
		{
			uint dataLen;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null)
				{
					item = new SecretInformationDisplayData();
				}
				item.Deserialize(pointerWithHeader);
				return 4 + (int)dataLen;
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Same size-prefixed slot layout as the other reference-type array overloads. The final
		/// argument to AllocateWithHeader is false here and in the matching list overload, where
		/// most other calls here pass true.
		/// </summary>
		public static unsafe int Serialize(SecretInformationDisplayData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int totalSize = 0;
				int length = item.Length;
				for (int i = 0; i < length; i++)
				{
					SecretInformationDisplayData secretInformationDisplayData = item[i];
					if (secretInformationDisplayData != null)
					{
						totalSize += 4 + secretInformationDisplayData.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)length, false);
				for (int j = 0; j < length; j++)
				{
					SecretInformationDisplayData secretInformationDisplayData2 = item[j];
					if (secretInformationDisplayData2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = secretInformationDisplayData2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Reuses the array only when its length matches the count, and reuses non-null elements in
		/// place. A zero prefix resets the slot to null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SecretInformationDisplayData[] item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null || item.Length != (int)dataLen)
				{
					item = new SecretInformationDisplayData[(int)dataLen];
				}
				byte* pCur = pStart;
				for (int i = 0; i < (int)dataLen; i++)
				{
					int elementSize = *(int*)pCur;
					pCur += 4;
					if (elementSize > 0)
					{
						SecretInformationDisplayData secretInformationDisplayData = item[i];
						if (secretInformationDisplayData == null)
						{
							secretInformationDisplayData = new SecretInformationDisplayData();
							pCur += secretInformationDisplayData.Deserialize(pCur);
							item[i] = secretInformationDisplayData;
						}
						else
						{
							pCur += secretInformationDisplayData.Deserialize(pCur);
						}
					}
					else
					{
						item[i] = null;
					}
				}
				return 4 + (int)(pCur - pStart);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Shares the array overload's layout, so the list and array forms of this type can be read
		/// from each other.
		/// </summary>
		public static unsafe int Serialize(List<SecretInformationDisplayData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int totalSize = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					SecretInformationDisplayData secretInformationDisplayData = item[i];
					if (secretInformationDisplayData != null)
					{
						totalSize += 4 + secretInformationDisplayData.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)count, false);
				for (int j = 0; j < count; j++)
				{
					SecretInformationDisplayData secretInformationDisplayData2 = item[j];
					if (secretInformationDisplayData2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = secretInformationDisplayData2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Trims, overwrites and appends the same way as the other list readers. It leaves exactly
		/// dataLen entries, with nulls wherever the prefix is zero.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SecretInformationDisplayData> item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen <= 0U)
			{
				if (item != null)
				{
					item.Clear();
				}
				return 4;
			}
			if (item == null)
			{
				item = new List<SecretInformationDisplayData>();
			}
			int count = item.Count;
			if (dataLen < (uint)count)
			{
				item.RemoveRange((int)dataLen, count - (int)dataLen);
			}
			byte* pCur = pStart;
			for (int i = 0; i < (int)dataLen; i++)
			{
				int elementSize = *(int*)pCur;
				pCur += 4;
				if (elementSize > 0)
				{
					if (i < count)
					{
						SecretInformationDisplayData secretInformationDisplayData = item[i];
						if (secretInformationDisplayData == null)
						{
							secretInformationDisplayData = new SecretInformationDisplayData();
							pCur += secretInformationDisplayData.Deserialize(pCur);
							item[i] = secretInformationDisplayData;
						}
						else
						{
							pCur += secretInformationDisplayData.Deserialize(pCur);
						}
					}
					else
					{
						SecretInformationDisplayData secretInformationDisplayData2 = new SecretInformationDisplayData();
						pCur += secretInformationDisplayData2.Deserialize(pCur);
						item.Add(secretInformationDisplayData2);
					}
				}
				else if (i < count)
				{
					item[i] = null;
				}
				else
				{
					item.Add(null);
				}
			}
			return 4 + (int)(pCur - pStart);
		}

		/// <summary>
		/// Writes one object with a byte-length header. The returned offset is what the matching
		/// Deserialize expects.
		/// </summary>
		public static unsafe int Serialize(ArchiveInfo item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* pData;
				int result = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
				item.Serialize(pData);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// A zero-length header means null, which sets item to null. Otherwise the caller's
		/// instance is reused when one exists.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ArchiveInfo item)
		{
			uint dataLen;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null)
				{
					item = new ArchiveInfo();
				}
				item.Deserialize(pointerWithHeader);
				return 4 + (int)dataLen;
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Two passes: the first totals the prefixed sizes so the buffer can be allocated once, and
		/// the second writes each element and back-fills its prefix.
		/// </summary>
		public static unsafe int Serialize(ArchiveInfo[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int totalSize = 0;
				int length = item.Length;
				for (int i = 0; i < length; i++)
				{
					ArchiveInfo archiveInfo = item[i];
					if (archiveInfo != null)
					{
						totalSize += 4 + archiveInfo.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)length, true);
				for (int j = 0; j < length; j++)
				{
					ArchiveInfo archiveInfo2 = item[j];
					if (archiveInfo2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = archiveInfo2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Replaces the array when the count differs. Otherwise it updates elements in place,
		/// creating any that were null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ArchiveInfo[] item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null || item.Length != (int)dataLen)
				{
					item = new ArchiveInfo[(int)dataLen];
				}
				byte* pCur = pStart;
				for (int i = 0; i < (int)dataLen; i++)
				{
					int elementSize = *(int*)pCur;
					pCur += 4;
					if (elementSize > 0)
					{
						ArchiveInfo archiveInfo = item[i];
						if (archiveInfo == null)
						{
							archiveInfo = new ArchiveInfo();
							pCur += archiveInfo.Deserialize(pCur);
							item[i] = archiveInfo;
						}
						else
						{
							pCur += archiveInfo.Deserialize(pCur);
						}
					}
					else
					{
						item[i] = null;
					}
				}
				return 4 + (int)(pCur - pStart);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// A null or empty list writes only a zero header. Otherwise the layout matches the array
		/// form.
		/// </summary>
		public static unsafe int Serialize(List<ArchiveInfo> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int totalSize = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					ArchiveInfo archiveInfo = item[i];
					if (archiveInfo != null)
					{
						totalSize += 4 + archiveInfo.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					ArchiveInfo archiveInfo2 = item[j];
					if (archiveInfo2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = archiveInfo2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// An empty stream clears an existing list rather than setting it to null, unlike the array
		/// reader, which sets its reference to null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ArchiveInfo> item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen <= 0U)
			{
				if (item != null)
				{
					item.Clear();
				}
				return 4;
			}
			if (item == null)
			{
				item = new List<ArchiveInfo>();
			}
			int count = item.Count;
			if (dataLen < (uint)count)
			{
				item.RemoveRange((int)dataLen, count - (int)dataLen);
			}
			byte* pCur = pStart;
			for (int i = 0; i < (int)dataLen; i++)
			{
				int elementSize = *(int*)pCur;
				pCur += 4;
				if (elementSize > 0)
				{
					if (i < count)
					{
						ArchiveInfo archiveInfo = item[i];
						if (archiveInfo == null)
						{
							archiveInfo = new ArchiveInfo();
							pCur += archiveInfo.Deserialize(pCur);
							item[i] = archiveInfo;
						}
						else
						{
							pCur += archiveInfo.Deserialize(pCur);
						}
					}
					else
					{
						ArchiveInfo archiveInfo2 = new ArchiveInfo();
						pCur += archiveInfo2.Deserialize(pCur);
						item.Add(archiveInfo2);
					}
				}
				else if (i < count)
				{
					item[i] = null;
				}
				else
				{
					item.Add(null);
				}
			}
			return 4 + (int)(pCur - pStart);
		}

		/// <summary>
		/// Writes one object with a byte-length header, so a reader can skip the payload using the
		/// header alone.
		/// </summary>
		public static unsafe int Serialize(WorldInfo item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* pData;
				int result = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
				item.Serialize(pData);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Consumption is taken from the header rather than from the object's own Deserialize
		/// return value.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref WorldInfo item)
		{
			uint dataLen;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null)
				{
					item = new WorldInfo();
				}
				item.Deserialize(pointerWithHeader);
				return 4 + (int)dataLen;
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Slots cost 4 bytes for a null entry, or 4 plus the element's size otherwise. The header
		/// stores the slot count.
		/// </summary>
		public static unsafe int Serialize(WorldInfo[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int totalSize = 0;
				int length = item.Length;
				for (int i = 0; i < length; i++)
				{
					WorldInfo worldInfo = item[i];
					if (worldInfo != null)
					{
						totalSize += 4 + worldInfo.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)length, true);
				for (int j = 0; j < length; j++)
				{
					WorldInfo worldInfo2 = item[j];
					if (worldInfo2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = worldInfo2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Any array length mismatch forces a new array, so a caller holding the old array will not
		/// see the update.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref WorldInfo[] item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null || item.Length != (int)dataLen)
				{
					item = new WorldInfo[(int)dataLen];
				}
				byte* pCur = pStart;
				for (int i = 0; i < (int)dataLen; i++)
				{
					int elementSize = *(int*)pCur;
					pCur += 4;
					if (elementSize > 0)
					{
						WorldInfo worldInfo = item[i];
						if (worldInfo == null)
						{
							worldInfo = new WorldInfo();
							pCur += worldInfo.Deserialize(pCur);
							item[i] = worldInfo;
						}
						else
						{
							pCur += worldInfo.Deserialize(pCur);
						}
					}
					else
					{
						item[i] = null;
					}
				}
				return 4 + (int)(pCur - pStart);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Mirrors the array overload, so entries written from a list can be read back into an
		/// array.
		/// </summary>
		public static unsafe int Serialize(List<WorldInfo> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int totalSize = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					WorldInfo worldInfo = item[i];
					if (worldInfo != null)
					{
						totalSize += 4 + worldInfo.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					WorldInfo worldInfo2 = item[j];
					if (worldInfo2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = worldInfo2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Keeps existing element instances where their indices survive, so references held
		/// elsewhere stay valid after the read.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<WorldInfo> item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen <= 0U)
			{
				if (item != null)
				{
					item.Clear();
				}
				return 4;
			}
			if (item == null)
			{
				item = new List<WorldInfo>();
			}
			int count = item.Count;
			if (dataLen < (uint)count)
			{
				item.RemoveRange((int)dataLen, count - (int)dataLen);
			}
			byte* pCur = pStart;
			for (int i = 0; i < (int)dataLen; i++)
			{
				int elementSize = *(int*)pCur;
				pCur += 4;
				if (elementSize > 0)
				{
					if (i < count)
					{
						WorldInfo worldInfo = item[i];
						if (worldInfo == null)
						{
							worldInfo = new WorldInfo();
							pCur += worldInfo.Deserialize(pCur);
							item[i] = worldInfo;
						}
						else
						{
							pCur += worldInfo.Deserialize(pCur);
						}
					}
					else
					{
						WorldInfo worldInfo2 = new WorldInfo();
						pCur += worldInfo2.Deserialize(pCur);
						item.Add(worldInfo2);
					}
				}
				else if (i < count)
				{
					item[i] = null;
				}
				else
				{
					item.Add(null);
				}
			}
			return 4 + (int)(pCur - pStart);
		}

		/// <summary>
		/// Same byte-length-header pattern as the other single-object writers.
		/// </summary>
		public static unsafe int Serialize(InscribedCharacter item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* pData;
				int result = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
				item.Serialize(pData);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Returns 4 plus the header's byte length, so a caller can step to the next entry in the
		/// pool.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref InscribedCharacter item)
		{
			uint dataLen;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null)
				{
					item = new InscribedCharacter();
				}
				item.Deserialize(pointerWithHeader);
				return 4 + (int)dataLen;
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Sizes every slot before allocating. Each present element is preceded by its byte size,
		/// and each null by a zero.
		/// </summary>
		public static unsafe int Serialize(InscribedCharacter[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int totalSize = 0;
				int length = item.Length;
				for (int i = 0; i < length; i++)
				{
					InscribedCharacter inscribedCharacter = item[i];
					if (inscribedCharacter != null)
					{
						totalSize += 4 + inscribedCharacter.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)length, true);
				for (int j = 0; j < length; j++)
				{
					InscribedCharacter inscribedCharacter2 = item[j];
					if (inscribedCharacter2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = inscribedCharacter2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// The header count sets the array length. A zero prefix clears the slot, and any other
		/// prefix fills or reuses the instance there.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref InscribedCharacter[] item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null || item.Length != (int)dataLen)
				{
					item = new InscribedCharacter[(int)dataLen];
				}
				byte* pCur = pStart;
				for (int i = 0; i < (int)dataLen; i++)
				{
					int elementSize = *(int*)pCur;
					pCur += 4;
					if (elementSize > 0)
					{
						InscribedCharacter inscribedCharacter = item[i];
						if (inscribedCharacter == null)
						{
							inscribedCharacter = new InscribedCharacter();
							pCur += inscribedCharacter.Deserialize(pCur);
							item[i] = inscribedCharacter;
						}
						else
						{
							pCur += inscribedCharacter.Deserialize(pCur);
						}
					}
					else
					{
						item[i] = null;
					}
				}
				return 4 + (int)(pCur - pStart);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// A null or empty list collapses to a zero header, exactly like a null or empty array.
		/// </summary>
		public static unsafe int Serialize(List<InscribedCharacter> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int totalSize = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					InscribedCharacter inscribedCharacter = item[i];
					if (inscribedCharacter != null)
					{
						totalSize += 4 + inscribedCharacter.GetSerializedSize();
					}
					else
					{
						totalSize += 4;
					}
				}
				byte* pData;
				int result = dataPool.AllocateWithHeader(totalSize, out pData, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					InscribedCharacter inscribedCharacter2 = item[j];
					if (inscribedCharacter2 != null)
					{
						byte* pSize = pData;
						pData += 4;
						int size = inscribedCharacter2.Serialize(pData);
						pData += size;
						*(int*)pSize = size;
					}
					else
					{
						*(int*)pData = 0;
						pData += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Ends with exactly dataLen entries: it removes the surplus, overwrites the slots that
		/// exist and appends the rest.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<InscribedCharacter> item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen <= 0U)
			{
				if (item != null)
				{
					item.Clear();
				}
				return 4;
			}
			if (item == null)
			{
				item = new List<InscribedCharacter>();
			}
			int count = item.Count;
			if (dataLen < (uint)count)
			{
				item.RemoveRange((int)dataLen, count - (int)dataLen);
			}
			byte* pCur = pStart;
			for (int i = 0; i < (int)dataLen; i++)
			{
				int elementSize = *(int*)pCur;
				pCur += 4;
				if (elementSize > 0)
				{
					if (i < count)
					{
						InscribedCharacter inscribedCharacter = item[i];
						if (inscribedCharacter == null)
						{
							inscribedCharacter = new InscribedCharacter();
							pCur += inscribedCharacter.Deserialize(pCur);
							item[i] = inscribedCharacter;
						}
						else
						{
							pCur += inscribedCharacter.Deserialize(pCur);
						}
					}
					else
					{
						InscribedCharacter inscribedCharacter2 = new InscribedCharacter();
						pCur += inscribedCharacter2.Deserialize(pCur);
						item.Add(inscribedCharacter2);
					}
				}
				else if (i < count)
				{
					item[i] = null;
				}
				else
				{
					item.Add(null);
				}
			}
			return 4 + (int)(pCur - pStart);
		}

		/// <summary>
		/// Allocates exactly 8 bytes with no header, so this value can never be encoded as missing.
		/// </summary>
		public static unsafe int Serialize(InscribedCharacterKey item, RawDataPool dataPool)
		{
			byte* pData;
			int result = dataPool.Allocate(8, out pData);
			item.Serialize(pData);
			return result;
		}

		/// <summary>
		/// No header is read, so how many bytes are consumed depends entirely on the value's own
		/// Deserialize. item is passed by ref so that the result lands in the caller's variable.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref InscribedCharacterKey item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		/// <summary>
		/// Packs 8-byte records back to back under a count header. For example, 5 keys take 40
		/// bytes of payload, and reading them back returns 44.
		/// </summary>
		public static unsafe int Serialize(InscribedCharacterKey[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int count = item.Length;
				int dataSize = 8 * count;
				byte* pData;
				int result = dataPool.AllocateWithHeader(dataSize, out pData, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					pData += item[i].Serialize(pData);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Each slot is filled from a fresh default value and then stored. Existing contents are
		/// overwritten rather than merged.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref InscribedCharacterKey[] item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null || item.Length != (int)dataLen)
				{
					item = new InscribedCharacterKey[(int)dataLen];
				}
				byte* pCur = pStart;
				for (int i = 0; i < (int)dataLen; i++)
				{
					InscribedCharacterKey inscribedCharacterKey = default(InscribedCharacterKey);
					pCur += inscribedCharacterKey.Deserialize(pCur);
					item[i] = inscribedCharacterKey;
				}
				return 4 + (int)(pCur - pStart);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Same packed 8-byte layout as the array overload, so the two forms are interchangeable in
		/// the pool.
		/// </summary>
		public static unsafe int Serialize(List<InscribedCharacterKey> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int dataSize = 8 * count;
				byte* pData;
				int result = dataPool.AllocateWithHeader(dataSize, out pData, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					pData += item[i].Serialize(pData);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Unlike the reference-type list readers, this one clears the list and rebuilds it from
		/// the stream with no per-index reuse.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<InscribedCharacterKey> item)
		{
			uint dataLen;
			byte* pStart = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen <= 0U)
			{
				if (item != null)
				{
					item.Clear();
				}
				return 4;
			}
			if (item != null)
			{
				item.Clear();
			}
			else
			{
				item = new List<InscribedCharacterKey>();
			}
			byte* pCur = pStart;
			for (int i = 0; i < (int)dataLen; i++)
			{
				InscribedCharacterKey inscribedCharacterKey = default(InscribedCharacterKey);
				pCur += inscribedCharacterKey.Deserialize(pCur);
				item.Add(inscribedCharacterKey);
			}
			return 4 + (int)(pCur - pStart);
		}

		/// <summary>
		/// Writes one object with a byte-length header. A null item becomes a zero header, which
		/// the reader turns back into null.
		/// </summary>
		public static unsafe int Serialize(CombatCharacterDisplayData item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* pData;
				int result = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
				item.Serialize(pData);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		/// <summary>
		/// Creates an instance only when the caller passes null. The return value of 4 plus the
		/// header length lets the caller move past this entry.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref CombatCharacterDisplayData item)
		{
			uint dataLen;
			byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out dataLen);
			if (dataLen > 0U)
			{
				if (item == null)
				{
					item = new CombatCharacterDisplayData();
				}
				item.Deserialize(pointerWithHeader);
				return 4 + (int)dataLen;
			}
			item = null;
			return 4;
		}
	}
}
