/*
 * Lists the character's feature ids in a scroll and writes their count on the medal total.
 * FillElement copies the ids from the feature monitor into a local list, and Show sets the
 * scroll's data count from that list. The scroll then calls OnRenderFeature for each cell it
 * draws, and that method reads the same list by index. The monitor's feature listener refills the
 * whole list, and ResetToEmpty empties it, so the scroll shows no cells and the total reads 0.
 */
using System.Collections.Generic;
using CharacterDataMonitor;
using TMPro;
using UnityEngine;

namespace UICommon.Character
{
	/// <summary>
	/// The character's features in a scroll (one cell a feature: its description and tip), and their count on
	/// the medal total.
	/// </summary>
	public class CharacterFeatureScroll : CharacterUIElement
	{
		private readonly InfinityScroll _scroll;
		private readonly RectTransform _totalMedal;
		/// <summary>
		/// Snapshot of the monitor's ids taken at the last fill, so the cell callbacks index the
		/// same list the scroll count came from.
		/// </summary>
		private readonly List<short> _featureIds = new List<short>();

		public CharacterFeatureScroll(InfinityScroll scroll, RectTransform totalMedal)
		{
			_scroll = scroll;
			_totalMedal = totalMedal;
			if (_scroll != null)
				_scroll.OnItemRender = OnRenderFeature;
		}

		private FeatureMonitor Monitor => GetMonitor<FeatureMonitor>();

		internal override void BindEvent()
		{
			Monitor?.AddFeatureListener(FillElement);
		}

		public override void UnbindEvent()
		{
			Monitor?.RemoveFeatureListener(FillElement);
		}

		public override void FillElement()
		{
			_featureIds.Clear();
			if (Monitor != null)
				_featureIds.AddRange(Monitor.FeatureIds);
			Show();
		}

		public override void ResetToEmpty()
		{
			_featureIds.Clear();
			Show();
		}

		private void Show()
		{
			_scroll?.SetDataCount(_featureIds.Count);
			TextMeshProUGUI total = _totalMedal != null ? _totalMedal.GetComponentInChildren<TextMeshProUGUI>() : null;
			if (total != null)
				total.text = _featureIds.Count.ToString();
		}

		private void OnRenderFeature(int index, Refers cell)
		{
			if (index < 0 || index >= _featureIds.Count)
				return;
			Config.CharacterFeatureItem config = Config.CharacterFeature.Instance.GetItem(_featureIds[index]);
			TextMeshProUGUI desc = cell.CGet<TextMeshProUGUI>("Desc");
			if (desc != null)
				desc.text = config?.Desc ?? _featureIds[index].ToString();
			MouseTipDisplayer tip = cell.GetComponent<MouseTipDisplayer>();
			if (tip != null && config != null)
				tip.PresetParam = new[] { config.Desc };
		}

		public override MonitorDataItemBase GetMonitorItem(int charId)
		{
			return GetMonitorItem<FeatureMonitor>(charId, MonitorType.Feature);
		}
	}
}
