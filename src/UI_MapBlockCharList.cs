/*
 * Keeps the panel's character list and caravan count in step with the selected block.
 * OnSelectedBlockChange stores the block, clears the list and redraws at once, then asks for the
 * characters' display data; the reply refills _characters only if that block is still the selected
 * one. UpdateCaravanData swaps in a new caravan list and redraws. Refresh counts the caravans
 * standing on the block and sizes the scroll, whose rows OnItemRender names from _characters.
 */
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Character.Display;
using GameData.Domains.Map;
using GameData.Domains.Merchant;
using GameData.Serializer;
using TMPro;

/// <summary>
/// The characters on the world map's selected block (or the player's): the block's name, how many are
/// there, and one row a character with their name; caravans standing on the block are counted too.
/// </summary>
public class UI_MapBlockCharList : UIBase
{
	private readonly List<CharacterDisplayData> _characters = new List<CharacterDisplayData>();
	private List<CaravanDisplayData> _caravans = new List<CaravanDisplayData>();
	private MapBlockData _block;

	/// <summary>
	/// Rows index straight into _characters, so Refresh must set the scroll's count from that same
	/// list.
	/// </summary>
	private void Awake()
	{
		CGet<InfinityScroll>("CharScroll").OnItemRender = OnItemRender;
	}

	public void OnSelectedBlockChange(ArgumentBox argsBox)
	{
		if (argsBox == null || !argsBox.Get("block", out MapBlockData block) || block == null)
			return;
		_block = block;
		List<int> charIds = new List<int>();
		WorldMapModel mapModel = SingletonObject.getInstance<WorldMapModel>();
		// A hidden block, or a map set to hide characters, gives no ids, so the list stays empty
		// and no request is sent.
		if (block.Visible && !mapModel.IsHideCharacterSet())
		{
			if (block.CharacterSet != null)
				charIds.AddRange(block.CharacterSet);
			if (block.FixedCharacterSet != null)
				charIds.AddRange(block.FixedCharacterSet);
		}
		CGet<TextMeshProUGUI>("BlockName").text = mapModel.GetBlockName(block.AreaId, block.BlockId, block.TemplateId, -1);
		// Cleared before the request so the previous block's names are not shown while the reply
		// is pending.
		_characters.Clear();
		Refresh();
		if (charIds.Count == 0)
			return;
		AsynchMethodCall(4, 38, charIds, (offset, pool) =>
		{
			// Compares by reference: if another block was picked before this reply came back, the
			// reply is dropped and the newer list stands.
			if (_block != block)
				return;
			List<CharacterDisplayData> list = null;
			Serializer.Deserialize(pool, offset, ref list);
			_characters.Clear();
			if (list != null)
				_characters.AddRange(list);
			Refresh();
		});
	}

	public void UpdateCaravanData(List<CaravanDisplayData> caravans)
	{
		// A null list counts as no caravans.
		_caravans = caravans ?? new List<CaravanDisplayData>();
		Refresh();
	}

	private void Refresh()
	{
		int caravanCount = 0;
		if (_block != null)
			foreach (CaravanDisplayData caravan in _caravans)
			{
				// A caravan with no path falls back to Location.Invalid, which is then compared
				// with the block like any other location.
				Location location = caravan.PathInArea?.GetCurrLocation() ?? Location.Invalid;
				if (location.AreaId == _block.AreaId && location.BlockId == _block.BlockId)
					caravanCount++;
			}
		CGet<TextMeshProUGUI>("CharCount").text = _characters.Count.ToString();
		CGet<TextMeshProUGUI>("CaravanCount").text = caravanCount.ToString();
		CGet<InfinityScroll>("CharScroll").SetDataCount(_characters.Count);
	}

	private void OnItemRender(int index, Refers refers)
	{
		refers.CGet<TextMeshProUGUI>("Name").text = NameCenter.GetNameByDisplayData(_characters[index]);
	}
}
