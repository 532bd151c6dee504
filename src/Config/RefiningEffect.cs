/*
 * Builds a fixed table of eight RefiningEffectItem rows and serves lookups by sbyte or int
 * position. Init allocates the list and CreateItems0 appends the rows in order, so the shared
 * Instance needs Init before any other use. Each row pairs a weapon, an armor and an accessory
 * effect type with three sbyte arrays, and every array holds 1 through 7.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;


namespace Config
{
	[System.Serializable]
	public class RefiningEffect : IEnumerable<RefiningEffectItem>, Config.Common.IConfigData
	{
		private void CreateItems0()
		{
			// Positional lookups depend on this append order: the row built with 0 sits at index
			// 0, and so on up to 7.
			_dataArray.Add(new RefiningEffectItem(0, ERefiningEffectWeaponType.EquipmentDefense, ERefiningEffectArmorType.EquipmentDefense, ERefiningEffectAccessoryType.HitRateSpeed, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }));
			_dataArray.Add(new RefiningEffectItem(1, ERefiningEffectWeaponType.HitRateSpeed, ERefiningEffectArmorType.AvoidRateSpeed, ERefiningEffectAccessoryType.AvoidRateSpeed, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }));
			_dataArray.Add(new RefiningEffectItem(2, ERefiningEffectWeaponType.EquipmentAttack, ERefiningEffectArmorType.EquipmentAttack, ERefiningEffectAccessoryType.HitRateStrength, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }));
			_dataArray.Add(new RefiningEffectItem(3, ERefiningEffectWeaponType.HitRateStrength, ERefiningEffectArmorType.AvoidRateStrength, ERefiningEffectAccessoryType.AvoidRateStrength, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }));
			_dataArray.Add(new RefiningEffectItem(4, ERefiningEffectWeaponType.Penetration, ERefiningEffectArmorType.PenetrationResist, ERefiningEffectAccessoryType.HitRateMind, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }));
			_dataArray.Add(new RefiningEffectItem(5, ERefiningEffectWeaponType.HitRateMind, ERefiningEffectArmorType.AvoidRateMind, ERefiningEffectAccessoryType.AvoidRateMind, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }));
			_dataArray.Add(new RefiningEffectItem(6, ERefiningEffectWeaponType.Weight, ERefiningEffectArmorType.Weight, ERefiningEffectAccessoryType.HitRateTechnique, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }));
			_dataArray.Add(new RefiningEffectItem(7, ERefiningEffectWeaponType.HitRateTechnique, ERefiningEffectArmorType.AvoidRateTechnique, ERefiningEffectAccessoryType.AvoidRateTechnique, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }, new sbyte[]{ 1, 2, 3, 4, 5, 6, 7 }));
		}
		
		public void Init()
		{
			// Capacity 8 matches the eight rows. A second call replaces the list and rebuilds
			// them.
			_dataArray = new List<RefiningEffectItem>(8);
			CreateItems0();
		}
		
		/// <summary>
		/// An sbyte id below 0 or above 7 throws ArgumentOutOfRangeException from List; GetItem
		/// returns null in that case instead.
		/// </summary>
		public RefiningEffectItem this[sbyte id]
		{
			get { return _dataArray[id]; }
		}
		public RefiningEffectItem this[int id]
		{
			get { return _dataArray[id]; }
		}
		/// <summary>
		/// Returns null for negative ids or for ids at or past Count, for example 8.
		/// </summary>
		public RefiningEffectItem GetItem(sbyte id)
		{
			if (id >= 0 && id < _dataArray.Count)
				return _dataArray[id];
			return null;
		}

		/// <summary>
		/// Collects TemplateId from each non-null row in list order.
		/// </summary>
		public List<sbyte> GetAllKeys()
		{
			return _dataArray.Where(item=>item != null).Select(item=>item.TemplateId).ToList();
		}
		
		public int Count
		{
			get { return _dataArray.Count; }
		}
		
		/// <summary>
		/// Skips null rows, stops at the first false returned by iterateFunc, and does nothing when
		/// the callback is null.
		/// </summary>
		public void Iterate(Func<RefiningEffectItem, bool> iterateFunc)
        {
	        if (iterateFunc == null)
		        return;
		    
            foreach (var item in _dataArray)
            {
            	if (item == null)
            	    continue;
                if (!iterateFunc(item))
                    break;
            }
        }

		IEnumerator<RefiningEffectItem> IEnumerable<RefiningEffectItem>.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
		
		/// <summary>
		/// Null until Init runs, so reads before then throw NullReferenceException.
		/// </summary>
		private List<RefiningEffectItem> _dataArray = null;
		public static RefiningEffect Instance = new RefiningEffect();
	}
}
