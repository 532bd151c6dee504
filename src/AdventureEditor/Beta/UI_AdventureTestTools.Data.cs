using GameData.Domains.Character;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;

namespace AdventureEditor.Beta;

public partial class UI_AdventureTestTools
{
	// Adventure domain (10): the personality values, and what the test run gained and spent of them.
	private const ushort PersonalitiesDataId = 1;
	private const ushort PersonalitiesGainDataId = 2;
	private const ushort PersonalitiesCostDataId = 3;

	private void HandData(DataUid uid, int offset, RawDataPool dataPool)
	{
		if (uid.DomainId != 10)
			return;
		switch (uid.DataId)
		{
			case PersonalitiesDataId:
				Serializer.Deserialize(dataPool, offset, ref _personalities);
				_needRefresh = true;
				break;
			case PersonalitiesGainDataId:
				Serializer.Deserialize(dataPool, offset, ref _personalitiesGain);
				_needRefresh = true;
				break;
			case PersonalitiesCostDataId:
				Serializer.Deserialize(dataPool, offset, ref _personalitiesCost);
				_needRefresh = true;
				break;
		}
		if (_needRefresh)
			RefreshPersonalities();
	}

	/// <summary>
	/// The start value plus the gains, less the costs, of one personality.
	/// </summary>
	public unsafe int GetUsablePersonality(sbyte personalityType)
	{
		if (personalityType < 0 || personalityType >= 7)
			return 0;
		return _personalities.Items[personalityType] + _personalitiesGain.Items[personalityType] - _personalitiesCost.Items[personalityType];
	}

	/// <summary>
	/// The tester typed a new start value for one personality: it is written to the adventure domain.
	/// </summary>
	private unsafe void OnChangingPersonality(int index, sbyte value)
	{
		if (index < 0 || index >= 7)
			return;
		_personalities.Items[index] = value;
		GameDataBridge.AddDataModification(10, PersonalitiesDataId, ulong.MaxValue, uint.MaxValue, _personalities);
		RefreshPersonalities();
	}

	private unsafe void RefreshPersonalities()
	{
		_needRefresh = false;
		if (_personalityRefers == null)
			return;
		for (int i = 0; i < 7; i++)
			_personalityRefers[i].CGet<TMP_InputField>("Value").SetTextWithoutNotify(_personalities.Items[i].ToString());
	}
}
