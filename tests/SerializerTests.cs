/*
 * Round-trips values through the Serializer with a RawDataPool: each test serializes into a fresh
 * pool, keeps the returned offset, and deserializes from that same pool and offset into a target
 * passed by ref or as a copy. The modification tests send a change set instead of a whole value.
 * The first dictionary round, with no modification list, fills the empty copy; the later round
 * carries only the listed adds and removes. The private Block type lets the binary diff run over
 * plain ASCII bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GameData.Common.Binary;
using GameData.Common.SingleValueCollection;
using GameData.Domains.Character;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.Domains.Map;
using GameData.Serializer;
using GameData.Utilities;
using Xunit;

namespace Tests
{
	public class SerializerTests
	{
		[Fact]
		public void DomainValueReadsBackEqual()
		{
			RawDataPool pool = new RawDataPool();
			// Serialize returns the offset where the value starts in the pool, and Deserialize
			// must be given that same offset.
			int offset = Serializer.Serialize(new Location(3, 17), pool);
			Location read = default;
			Serializer.Deserialize(pool, offset, ref read);
			Assert.Equal(new Location(3, 17), read);
		}

		[Fact]
		public void ListKeepsItsNulls()
		{
			RawDataPool pool = new RawDataPool();
			// The second entry is null on purpose: the read list must keep both slots, with the
			// null still in place.
			List<ItemDisplayData> list = new List<ItemDisplayData> { new ItemDisplayData { Key = new ItemKey(3, 0, 120, 4567), Amount = 5 }, null };
			int offset = Serializer.Serialize(list, pool);
			List<ItemDisplayData> read = null;
			Serializer.Deserialize(pool, offset, ref read);
			Assert.Equal(2, read.Count);
			Assert.Equal(new ItemKey(3, 0, 120, 4567), read[0].Key);
			Assert.Equal(5, read[0].Amount);
			Assert.Null(read[1]);
		}

		[Fact]
		public void DictionaryModificationsApplyToACopy()
		{
			Dictionary<int, CharacterList> source = new Dictionary<int, CharacterList>();
			CharacterList first = new CharacterList();
			first.Add(1);
			source[1] = first;
			Dictionary<int, CharacterList> copy = new Dictionary<int, CharacterList>();
			RawDataPool pool = new RawDataPool();
			// With no modification list the whole source is written, so the empty copy receives
			// key 1.
			Serializer.DeserializeModifications<int>(pool, Serializer.SerializeModifications<int>(source, pool), copy);
			Assert.Equal(new[] { 1 }, copy.Keys);
			CharacterList added = new CharacterList();
			added.Add(9);
			source[3] = added;
			source.Remove(1);
			// The list names exactly the changes made to source above, and the copy is expected to
			// end with key 3 alone, holding its one member.
			SingleValueCollectionModificationCollection<int> modifications = new SingleValueCollectionModificationCollection<int>();
			modifications.Items.Add(new SingleValueCollectionModification<int>(SingleValueCollectionModificationType.Add, 3));
			modifications.Items.Add(new SingleValueCollectionModification<int>(SingleValueCollectionModificationType.Remove, 1));
			pool = new RawDataPool();
			Serializer.DeserializeModifications<int>(pool, Serializer.SerializeModifications<int>(source, pool, modifications), copy);
			Assert.Equal(new[] { 3 }, copy.Keys);
			Assert.Equal(1, copy[3].GetCount());
		}

		/// <summary>
		/// Byte-array IBinary for the diff test: Write grows Data through EnsureCapacity before
		/// copying, Clear empties it, and every metadata call reports zero bytes.
		/// </summary>
		private unsafe class Block : IBinary
		{
			public byte[] Data;
			public Block(string text) { Data = Encoding.ASCII.GetBytes(text); }
			public int GetSize() => Data.Length;
			public void CopyTo(int offset, int size, byte* pDest) { new Span<byte>(Data, offset, size).CopyTo(new Span<byte>(pDest, size)); }
			public void Write(byte* pSrc, int offset, int size) { EnsureCapacity(offset + size); new Span<byte>(pSrc, size).CopyTo(new Span<byte>(Data, offset, size)); }
			public void Clear() { Data = new byte[0]; }
			public void EnsureCapacity(int capacity) { if (Data.Length < capacity) Array.Resize(ref Data, capacity); }
			public byte[] GetRawData() => Data;
			public void SetRawData(byte[] rawData) { Data = rawData; }
			public ushort GetSerializedFixedSizeOfMetadata() => 0;
			public int SerializeMetadata(byte* pData) => 0;
			public int DeserializeMetadata(byte* pData) => 0;
		}

		/// <summary>
		/// Offsets in each row count in the text as it stands after the earlier entry. In the
		/// second row, removing CD at offset 2 leaves ABEFGHIJ, where offset 4 is GH, giving
		/// ABEFIJ. In the first row, xyz at offset 2 gives ABxyzCDEFGHIJ, and uv at offset 8 gives
		/// the current text.
		/// </summary>
		[Theory]
		[InlineData("ABxyzCDEuvFGHIJ", 0, 2, 3, 0, 8, 2)]
		[InlineData("ABEFIJ", 2, 2, 2, 2, 4, 2)]
		public void BinaryDiffRebuildsTheBlock(string current, sbyte type1, int offset1, int size1, sbyte type2, int offset2, int size2)
		{
			BinaryModificationCollection modifications = new BinaryModificationCollection(10);
			modifications.Items.Add(new BinaryModification(type1, offset1, size1));
			modifications.Items.Add(new BinaryModification(type2, offset2, size2));
			Block copy = new Block("ABCDEFGHIJ");
			RawDataPool pool = new RawDataPool();
			Serializer.DeserializeModifications(pool, Serializer.SerializeModifications(new Block(current), pool, modifications), copy, null);
			// Only the first current.Length bytes are compared, because EnsureCapacity never
			// shrinks Data.
			Assert.Equal(current, Encoding.ASCII.GetString(copy.Data, 0, current.Length));
		}

		[Fact]
		public void TestDamageFormulaDataHasItsDefaultSize()
		{
			TestDamageFormulaData data = new TestDamageFormulaData();
			Assert.Equal(844, data.GetSerializedSize());
			data.HitBase[2] = 77;
			RawDataPool pool = new RawDataPool();
			int offset = Serializer.Serialize(data, pool);
			// From the offset on, the pool holds 848 bytes: four bytes ahead of the 844 the object
			// reports.
			Assert.Equal(4 + 844, pool.RawDataSize - offset);
			TestDamageFormulaData read = new TestDamageFormulaData();
			Serializer.Deserialize(pool, offset, ref read);
			Assert.Equal(77, read.HitBase[2]);
		}
	}
}
