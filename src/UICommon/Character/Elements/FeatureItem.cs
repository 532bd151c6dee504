using Config;
using TMPro;

namespace UICommon.Character.Elements
{
	/// <summary>
	/// One character feature shown on a Refers cell: its description, also as the cell's tip.
	/// </summary>
	public class FeatureItem
	{
		private readonly Refers _refers;

		public FeatureItem(Refers refers, short featureId)
		{
			_refers = refers;
			Refresh(featureId);
		}

		public void Refresh(short featureId)
		{
			string desc = CharacterFeature.Instance.GetItem(featureId)?.Desc ?? string.Empty;
			_refers.CGet<TextMeshProUGUI>("Desc").text = desc;
			MouseTipDisplayer tip = _refers.GetComponent<MouseTipDisplayer>();
			if (tip != null)
				tip.PresetParam = new[] { desc };
		}
	}
}
