/*
 * Builds a fixed in-memory table of 24 life-skill combat effect entries and serves lookups from a
 * shared static Instance. Init must run first: it allocates the backing list and fills it through
 * CreateItems0, which adds entries in the same order as their first constructor argument, 0 to 23.
 * All lookups read from that list. The two indexers throw on a bad id, GetItem returns null
 * instead, and Iterate, GetAllKeys and the enumerators walk the entries in id order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config.Common;
using System;
using UnityEngine;

namespace Config
{
	[Serializable]
	public class LifeSkillCombatEffect : IEnumerable<LifeSkillCombatEffectItem>, IConfigData
	{
		/// <summary>
		/// Stays null until Init runs, so every member below throws NullReferenceException if used
		/// before Init.
		/// </summary>
		private List<LifeSkillCombatEffectItem> _dataArray = null;

		/// <summary>
		/// List position must equal each entry's first argument, because the indexers and GetItem
		/// index the list directly by id; inserting, removing or reordering an entry would make
		/// every later id resolve to the wrong entry.
		/// </summary>
		private void CreateItems0()
		{
			// Every entry passes the id, three more small integers, two five-element sbyte arrays,
			// an ELifeSkillCombatEffectSubEffect value and a four-element sbyte array. The second
			// and third arguments run 2*id and 2*id+1, so id 0 gives 0 and 1 and id 23 gives 46
			// and 47. The fourth argument is 3 for ids 0 to 11, 2 for ids 12 to 20 and 1 for ids
			// 21 to 23.
			this._dataArray.Add(new LifeSkillCombatEffectItem(0, 0, 1, 3, new sbyte[]
			{
				0,
				0,
				3,
				0,
				0
			}, new sbyte[]
			{
				0,
				0,
				30,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfExtraQuestionAroundHouseThesisLow, new sbyte[]
			{
				-1,
				1,
				1,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(1, 2, 3, 3, new sbyte[]
			{
				3,
				3,
				0,
				0,
				0
			}, new sbyte[]
			{
				0,
				0,
				30,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfExtraQuestionAroundHouseThesisBreakWhenAdversaryThesisHigh, new sbyte[]
			{
				1,
				127,
				1,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(2, 4, 5, 3, new sbyte[]
			{
				0,
				0,
				0,
				3,
				3
			}, new sbyte[]
			{
				0,
				0,
				30,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfExtraQuestionAroundHouseThesisBreakWhenAdversaryThesisHigh, new sbyte[]
			{
				1,
				1,
				127,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(3, 6, 7, 3, new sbyte[]
			{
				0,
				0,
				3,
				0,
				0
			}, new sbyte[]
			{
				30,
				0,
				0,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfGridClearBookStatesWhenAnswerd, new sbyte[]
			{
				1,
				0,
				0,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(4, 8, 9, 3, new sbyte[]
			{
				0,
				0,
				3,
				0,
				0
			}, new sbyte[]
			{
				30,
				0,
				0,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfGridCoverBookStatesWhenAllQuestion, new sbyte[]
			{
				1,
				0,
				0,
				3
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(5, 10, 11, 3, new sbyte[]
			{
				0,
				0,
				3,
				0,
				0
			}, new sbyte[]
			{
				30,
				0,
				0,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfGridCoverBookStatesWhenAllQuestion, new sbyte[]
			{
				1,
				0,
				0,
				-3
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(6, 12, 13, 3, new sbyte[]
			{
				3,
				3,
				0,
				0,
				0
			}, new sbyte[]
			{
				0,
				0,
				0,
				0,
				30
			}, ELifeSkillCombatEffectSubEffect.SelfThesisChangeAroundHouseActivePointWithParam, new sbyte[]
			{
				1,
				1,
				1,
				1
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(7, 14, 15, 3, new sbyte[]
			{
				3,
				3,
				0,
				0,
				0
			}, new sbyte[]
			{
				0,
				0,
				0,
				0,
				30
			}, ELifeSkillCombatEffectSubEffect.SelfThesisChangeAroundHouseActivePointWithParam, new sbyte[]
			{
				1,
				0,
				127,
				1
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(8, 16, 17, 3, new sbyte[]
			{
				3,
				3,
				0,
				0,
				0
			}, new sbyte[]
			{
				0,
				0,
				0,
				0,
				30
			}, ELifeSkillCombatEffectSubEffect.SelfThesisChangeAroundHouseActivePointWithParam, new sbyte[]
			{
				1,
				127,
				0,
				1
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(9, 18, 19, 3, new sbyte[]
			{
				0,
				0,
				0,
				3,
				3
			}, new sbyte[]
			{
				0,
				0,
				0,
				30,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfThesisChangeAroundHouseActivePointWithParam, new sbyte[]
			{
				-1,
				1,
				1,
				-1
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(10, 20, 21, 3, new sbyte[]
			{
				0,
				0,
				0,
				3,
				3
			}, new sbyte[]
			{
				0,
				0,
				0,
				30,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfThesisChangeAroundHouseActivePointWithParam, new sbyte[]
			{
				-1,
				0,
				127,
				-1
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(11, 22, 23, 3, new sbyte[]
			{
				0,
				0,
				0,
				3,
				3
			}, new sbyte[]
			{
				0,
				0,
				0,
				30,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfThesisChangeAroundHouseActivePointWithParam, new sbyte[]
			{
				-1,
				127,
				0,
				-1
			}));
			// new sbyte[5] is five zeros, the same as writing the array out with all-zero values.
			this._dataArray.Add(new LifeSkillCombatEffectItem(12, 24, 25, 2, new sbyte[]
			{
				0,
				0,
				2,
				0,
				0
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfThesisCancelAroundHouseThesisEffect4, new sbyte[]
			{
				-1,
				1,
				1,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(13, 26, 27, 2, new sbyte[]
			{
				0,
				0,
				2,
				0,
				0
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfThesisCancelAroundHouseThesisEffect4, new sbyte[]
			{
				-1,
				0,
				127,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(14, 28, 29, 2, new sbyte[]
			{
				0,
				0,
				2,
				0,
				0
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfThesisCancelAroundHouseThesisEffect4, new sbyte[]
			{
				-1,
				127,
				0,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(15, 30, 31, 2, new sbyte[]
			{
				2,
				2,
				0,
				0,
				0
			}, new sbyte[]
			{
				0,
				30,
				0,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoPickWithAroundHouseThesisCount, new sbyte[]
			{
				1,
				1,
				1,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(16, 32, 33, 2, new sbyte[]
			{
				2,
				2,
				0,
				0,
				0
			}, new sbyte[]
			{
				0,
				30,
				0,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoPickWithAroundHouseThesisCount, new sbyte[]
			{
				1,
				0,
				127,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(17, 34, 35, 2, new sbyte[]
			{
				2,
				2,
				0,
				0,
				0
			}, new sbyte[]
			{
				0,
				30,
				0,
				0,
				0
			}, ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoPickWithAroundHouseThesisCount, new sbyte[]
			{
				1,
				127,
				0,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(18, 36, 37, 2, new sbyte[]
			{
				0,
				0,
				0,
				2,
				2
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoCancelAroundHouseAllQuestionLowAndThesisLow, new sbyte[]
			{
				-1,
				1,
				1,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(19, 38, 39, 2, new sbyte[]
			{
				0,
				0,
				0,
				2,
				2
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoCancelAroundHouseAllQuestionLowAndThesisLow, new sbyte[]
			{
				-1,
				0,
				127,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(20, 40, 41, 2, new sbyte[]
			{
				0,
				0,
				0,
				2,
				2
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfThesisWhenFixedDoCancelAroundHouseAllQuestionLowAndThesisLow, new sbyte[]
			{
				-1,
				127,
				0,
				0
			}));
			this._dataArray.Add(new LifeSkillCombatEffectItem(21, 42, 43, 1, new sbyte[]
			{
				0,
				0,
				1,
				0,
				0
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfExtraQuestionOnHouseThesisLowAndRecycleCard, new sbyte[]
			{
				1,
				0,
				0,
				0
			}));
			// new sbyte[4] supplies four zeros for the last array argument.
			this._dataArray.Add(new LifeSkillCombatEffectItem(22, 44, 45, 1, new sbyte[]
			{
				1,
				1,
				0,
				0,
				0
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfNotCostBookStates, new sbyte[4]));
			this._dataArray.Add(new LifeSkillCombatEffectItem(23, 46, 47, 1, new sbyte[]
			{
				0,
				0,
				0,
				1,
				1
			}, new sbyte[5], ELifeSkillCombatEffectSubEffect.SelfExtraQuestionOnHouseThesisLowAndTransition, new sbyte[]
			{
				-1,
				0,
				0,
				0
			}));
		}

		/// <summary>
		/// Calling Init again discards the current list and rebuilds it from scratch. The capacity
		/// of 24 matches the number of entries CreateItems0 adds, so the list never has to grow
		/// while it is filled.
		/// </summary>
		public void Init()
		{
			this._dataArray = new List<LifeSkillCombatEffectItem>(24);
			this.CreateItems0();
		}

		/// <summary>
		/// Casts to int and indexes the list without any check, so a negative id or one of 24 or
		/// more throws ArgumentOutOfRangeException rather than returning null.
		/// </summary>
		public LifeSkillCombatEffectItem this[sbyte id]
		{
			get
			{
				return this._dataArray[(int)id];
			}
		}

		/// <summary>
		/// Same unchecked lookup as the sbyte indexer, for callers that already hold an int id.
		/// </summary>
		public LifeSkillCombatEffectItem this[int id]
		{
			get
			{
				return this._dataArray[id];
			}
		}

		/// <summary>
		/// Bounds-checked lookup. For example, id 23 returns the last entry, while id 24 or id -1
		/// returns null instead of throwing.
		/// </summary>
		public LifeSkillCombatEffectItem GetItem(sbyte id)
		{
			// The id >= 0 test runs first, so a negative sbyte is rejected before it is compared
			// with Count.
			bool flag = id >= 0 && (int)id < this._dataArray.Count;
			LifeSkillCombatEffectItem result;
			if (flag)
			{
				result = this._dataArray[(int)id];
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Returns a new list on each call, holding the TemplateId of each non-null entry in list
		/// order. Changing the result does not change the table.
		/// </summary>
		public List<sbyte> GetAllKeys()
		{
			return (from item in this._dataArray
			where item != null
			select item.TemplateId).ToList<sbyte>();
		}

		public int Count
		{
			get
			{
				return this._dataArray.Count;
			}
		}

		/// <summary>
		/// A null callback makes this return without doing anything. Null entries are skipped, and
		/// the loop stops as soon as the callback returns false. For example, a callback that
		/// returns false on id 1 visits only ids 0 and 1.
		/// </summary>
		public void Iterate(Func<LifeSkillCombatEffectItem, bool> iterateFunc)
		{
			bool flag = iterateFunc == null;
			if (!flag)
			{
				foreach (LifeSkillCombatEffectItem lifeSkillCombatEffectItem in this._dataArray)
				{
					bool flag2 = lifeSkillCombatEffectItem == null;
					if (!flag2)
					{
						bool flag3 = !iterateFunc(lifeSkillCombatEffectItem);
						if (flag3)
						{
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Both enumerators hand out the list's own enumerator, so they visit entries in id order
		/// and, unlike Iterate, do not skip null entries. Calling Init during enumeration replaces
		/// the list being walked.
		/// </summary>
		IEnumerator<LifeSkillCombatEffectItem> IEnumerable<LifeSkillCombatEffectItem>.GetEnumerator()
		{
			return this._dataArray.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this._dataArray.GetEnumerator();
		}

		/// <summary>
		/// The shared instance is created with a null list; callers must call Init on it once
		/// before using any lookup.
		/// </summary>
		public static LifeSkillCombatEffect Instance = new LifeSkillCombatEffect();
	}
}
