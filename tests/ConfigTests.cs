/*
 * Checks the config tables after Init. On Legacy it checks indexing and lookup by position, the
 * key list and early-stopping iteration; on SpecialEffect, the row count and ids that match
 * positions; on Weapon, a gap in the ids that stays empty.
 */
using System.Linq;
using Config;
using Xunit;

namespace Tests
{
	public class ConfigTests
	{
		[Fact]
		public void TableAnswersLookupsByPosition()
		{
			Legacy.Instance.Init();
			Assert.Equal(715, Legacy.Instance.Count);
			LegacyItem item = Legacy.Instance[4];
			Assert.Equal(4, item.TemplateId);
			Assert.Equal("legacy_icon_0_4", item.Icon);
			Assert.Equal(8, item.Grade);
			Assert.Null(Legacy.Instance.GetItem(715));
			Assert.Null(Legacy.Instance.GetItem(-1));
			Assert.Equal(Enumerable.Range(0, 715).Select(i => (short)i), Legacy.Instance.GetAllKeys());
			int seen = 0;
			// The callback returns true while seen goes from 1 to 9 and false when it reaches 10,
			// and Iterate stops there, so it runs exactly ten times.
			Legacy.Instance.Iterate(x => ++seen < 10);
			Assert.Equal(10, seen);
		}

		[Fact]
		public void TableSplitOverManyFilesHoldsEveryRow()
		{
			SpecialEffect.Instance.Init();
			Assert.Equal(1642, SpecialEffect.Instance.Count());
			Assert.True(SpecialEffect.Instance.Select((x, i) => x.TemplateId == i).All(b => b));
		}

		[Fact]
		public void TableWithMissingBatchesKeepsIdsAsPositions()
		{
			Weapon.Instance.Init();
			Assert.Null(Weapon.Instance.GetItem(807));
			Assert.Equal("icon_Weapon_lianhuanbaijiebian", Weapon.Instance[808].Icon);
			int rows = 0;
			Weapon.Instance.Iterate(x => { rows++; return true; });
			Assert.Equal(74 + 3, rows); // and the bare-hand rows 0-2 that the start ships
		}
	}
}
