using System.Collections.Generic;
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
			int offset = Serializer.Serialize(new Location(3, 17), pool);
			Location read = default;
			Serializer.Deserialize(pool, offset, ref read);
			Assert.Equal(new Location(3, 17), read);
		}

		[Fact]
		public void ListKeepsItsNulls()
		{
			RawDataPool pool = new RawDataPool();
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
			Serializer.DeserializeModifications<int>(pool, Serializer.SerializeModifications<int>(source, pool), copy);
			Assert.Equal(new[] { 1 }, copy.Keys);
			CharacterList added = new CharacterList();
			added.Add(9);
			source[3] = added;
			source.Remove(1);
			SingleValueCollectionModificationCollection<int> modifications = new SingleValueCollectionModificationCollection<int>();
			modifications.Items.Add(new SingleValueCollectionModification<int>(SingleValueCollectionModificationType.Add, 3));
			modifications.Items.Add(new SingleValueCollectionModification<int>(SingleValueCollectionModificationType.Remove, 1));
			pool = new RawDataPool();
			Serializer.DeserializeModifications<int>(pool, Serializer.SerializeModifications<int>(source, pool, modifications), copy);
			Assert.Equal(new[] { 3 }, copy.Keys);
			Assert.Equal(1, copy[3].GetCount());
		}

		[Fact]
		public void TestDamageFormulaDataHasItsDefaultSize()
		{
			TestDamageFormulaData data = new TestDamageFormulaData();
			Assert.Equal(844, data.GetSerializedSize());
			data.HitBase[2] = 77;
			RawDataPool pool = new RawDataPool();
			int offset = Serializer.Serialize(data, pool);
			Assert.Equal(4 + 844, pool.RawDataSize - offset);
			TestDamageFormulaData read = new TestDamageFormulaData();
			Serializer.Deserialize(pool, offset, ref read);
			Assert.Equal(77, read.HitBase[2]);
		}
	}
}
