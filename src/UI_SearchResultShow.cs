using System;
using System.Collections.Generic;
using FrameWork;
using TMPro;
using UnityEngine;

/// <summary>
/// A pop-up list of search results (UIElement.SearchResultShow) under an input: "Data" gives the texts,
/// "OnSelect" hears the index of the one chosen (the list then closes), "Trans" is the input it sits under,
/// "AutoSize" fits its height to the results. UpdateData replaces the texts while it is open.
/// </summary>
public class UI_SearchResultShow : UIBase
{
	private List<string> _data = new List<string>();

	private Action<int> _onSelect;

	private bool _autoSize;

	public override void OnInit(ArgumentBox argsBox)
	{
		_data = null;
		_onSelect = null;
		_autoSize = false;
		argsBox?.Get("Data", out _data);
		argsBox?.Get("OnSelect", out _onSelect);
		argsBox?.Get("AutoSize", out _autoSize);
		if (argsBox != null && argsBox.Get("Trans", out RectTransform trans) && trans != null)
			transform.position = trans.position;
		InfinityScroll scroll = CGet<InfinityScroll>("ResultScroll");
		scroll.OnItemRender = OnItemRender;
		UpdateData(_data ?? new List<string>());
	}

	public void UpdateData(List<string> data)
	{
		_data = data;
		InfinityScroll scroll = CGet<InfinityScroll>("ResultScroll");
		if (_autoSize)
			((RectTransform)scroll.transform).SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Mathf.Min(data.Count, 10) * 40f);
		scroll.SetDataCount(data.Count);
	}

	private void OnItemRender(int index, Refers refers)
	{
		refers.CGet<TextMeshProUGUI>("Text").text = _data[index];
		refers.CGet<CButton>("Button").ClearAndAddListener(() =>
		{
			Action<int> onSelect = _onSelect;
			QuickHide();
			onSelect?.Invoke(index);
		});
	}
}
