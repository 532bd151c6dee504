/*
 * Reads the adventure data this panel monitors into its fields and refreshes what each shows: the
 * three personality arrays combine into the usable values, the state goes to SetCurrentStatus, the
 * parameters size the scroll list, and the exit flag gates the exit button.
 */
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;

public partial class UI_AdventureInfo
{
	// Adventure domain (10) data that this panel monitors.
	private const ushort PersonalitiesDataId = 1;
	private const ushort PersonalitiesGainDataId = 2;
	private const ushort PersonalitiesCostDataId = 3;
	private const ushort AdventureStateDataId = 12;
	private const ushort AdventureParametersDataId = 14;
	private const ushort AllowExitDataId = 16;

	private void HandData(DataUid uid, int offset, RawDataPool dataPool)
	{
		if (uid.DomainId != 10)
			return;
		switch (uid.DataId)
		{
			case PersonalitiesDataId:
				Serializer.Deserialize(dataPool, offset, ref _personalities);
				RefreshPersonalities();
				break;
			case PersonalitiesGainDataId:
				Serializer.Deserialize(dataPool, offset, ref _personalitiesGain);
				RefreshPersonalities();
				break;
			case PersonalitiesCostDataId:
				Serializer.Deserialize(dataPool, offset, ref _personalitiesCost);
				RefreshPersonalities();
				break;
			case AdventureStateDataId:
			{
				sbyte state = 0;
				Serializer.Deserialize(dataPool, offset, ref state);
				SetCurrentStatus(state);
				break;
			}
			case AdventureParametersDataId:
				Serializer.Deserialize(dataPool, offset, ref _advParameters);
				// A missing list becomes empty so that its Count can be read below.
				_advParameters ??= new List<int>();
				// Rows are capped by the configured parameters: 5 values with 3 configured show 3
				// rows, and no config shows none.
				_parameterScroll.UpdateData(System.Math.Min(_advParameters.Count, _configData?.AdventureParams?.Count ?? 0));
				break;
			case AllowExitDataId:
				Serializer.Deserialize(dataPool, offset, ref _allowExitAdventure);
				// A true flag never turns on a button that is already off.
				_exitBtn.interactable = _exitBtn.interactable && _allowExitAdventure;
				break;
		}
	}

	/// <summary>
	/// What is left of one personality (seven-element) value to spend: the start value plus what
	/// the adventure gave, less what arranging and perceiving used.
	/// </summary>
	public unsafe int GetUsablePersonality(sbyte personalityType)
	{
		// Out-of-range types give 0 instead of reading past the seven entries.
		if (personalityType < 0 || personalityType >= 7)
			return 0;
		// Example: start 10, gained 4 and cost 6 give 8.
		return _personalities.Items[personalityType] + _personalitiesGain.Items[personalityType] - _personalitiesCost.Items[personalityType];
	}

	private void RefreshPersonalities()
	{
		for (sbyte i = 0; i < 7 && i < personalityRefers.Length; i++)
		{
			TextMeshProUGUI value = personalityRefers[i].CGet<TextMeshProUGUI>("Value");
			if (value != null)
				value.text = GetUsablePersonality(i).ToString();
		}
	}
}
