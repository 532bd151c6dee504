using System;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Global;
using TMPro;
using UnityEngine;

/// <summary>
/// Reverting a save slot ("ArchiveIndex") to one of its backups (the BackupWorldsInfo of "ArchiveData"), opened by the
/// slot's revert button: each backup shows when it was saved and its date in the game; a click picks one, and Confirm
/// closes the popup and hands the picked backup's saving timestamp to "OnConfirmEnter", which loads it.
/// </summary>
public partial class UI_RevertArchive : UIBase
{
	private Action<long> _onConfirmEnter;

	private List<WorldInfo> _backups;

	private int _picked;

	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get("OnConfirmEnter", out _onConfirmEnter);
		argsBox.Get("ArchiveData", out ArchiveInfo archiveData);
		_backups = archiveData?.BackupWorldsInfo ?? new List<WorldInfo>();
		RectTransform holder = CGet<RectTransform>("BackupHolder");
		for (int i = 0; i < _backups.Count; i++)
		{
			// The holder's first entry is the template of the others.
			if (i >= holder.childCount)
				Instantiate(holder.GetChild(0).gameObject, holder);
			Refers row = holder.GetChild(i).GetComponent<Refers>();
			WorldInfo backup = _backups[i];
			row.CGet<TextMeshProUGUI>("GameTime").text = DateTime.MinValue.AddTicks(backup.SavingTimestamp).ToLocalTime().ToString("yyyy-MM-dd [HH:mm]");
			row.CGet<TextMeshProUGUI>("AgeSamsara").text = LocalStringManager.GetFormat(10, backup.CurrDate / 12 + 1, backup.TaiwuGenerationsCount);
			int index = i;
			row.GetComponent<CButton>().ClearAndAddListener(() => Pick(index));
			row.gameObject.SetActive(true);
		}
		for (int i = _backups.Count; i < holder.childCount; i++)
			holder.GetChild(i).gameObject.SetActive(false);
		Pick(-1);
	}

	private void Pick(int index)
	{
		_picked = index;
		RectTransform holder = CGet<RectTransform>("BackupHolder");
		for (int i = 0; i < _backups.Count; i++)
			holder.GetChild(i).GetComponent<Refers>().CGet<GameObject>("Selected").SetActive(i == index);
		CGet<CButton>("Confirm").interactable = index >= 0;
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "Confirm" && _picked >= 0)
		{
			long timeStamp = _backups[_picked].SavingTimestamp;
			QuickHide();
			_onConfirmEnter?.Invoke(timeStamp);
		}
		else if (btn.name == "Cancel")
			QuickHide();
	}
}
