/*
 * Edits one adventure branch in a pop-up panel and writes the edits back to the branch object only
 * when the panel closes. Show takes the branch from a Refers' UserObject, and Refresh copies its
 * fields and weight lists into the input controls and into private working lists. Scroll row
 * callbacks and add/remove buttons change only those working lists, and Hide calls SetValues to
 * copy them back and mark the branch dirty. A second window edits the content of one personality
 * (index 0 to 4). ShowEditSevenElementContents loads that personality's lists,
 * HideEditSevenElementContents writes them back and rebuilds its summary text. Every event input
 * shows an event's display name while its GameObject name holds the event id, filled from a search
 * pop-up.
 */
using System;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Map;
using UnityEngine;
using GameData.Domains.Adventure;
using System.Linq;
using System.Text;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

namespace AdventureEditor.Beta
{
	/// <summary>
	/// Only one panel is expected: Awake stores itself in the static Instance, and all edit state
	/// lives in instance fields that each Show overwrites.
	/// </summary>
	public class AdventureBranchEditor : Refers
	{
		/// <summary>
		/// Set in Awake, so it is null until the panel's GameObject has awoken once.
		/// </summary>
		public static AdventureBranchEditor Instance;

		/// <summary>
		/// Both callbacks fire once and are then set to null by Hide, so a caller must assign them
		/// again before each Hide it wants to observe.
		/// </summary>
		[NonSerialized]
		public Action OnHideStart;
		[NonSerialized]
		public Action OnHideFinish;

		/// <summary>
		/// Looked up on every access rather than cached; Data gives the adventure that owns the
		/// branch, used for its name and for finding an advanced branch's parent.
		/// </summary>
		private UI_AdventureEditor AdventureEditor => UIElement.AdventureEditor.UiBaseAs<UI_AdventureEditor>();
		private EditingAdventureData Data => AdventureEditor.Data;

		/// <summary>
		/// The branch being edited. It is set by Show and read by every write-back, so Hide,
		/// SetValues and the personality window all need a prior successful Show.
		/// </summary>
		private EditingAdventureBranch _branchData;
		/// <summary>
		/// The element the panel grows out of on Show and shrinks back to on Hide.
		/// </summary>
		private Refers _targetRefers;

		/// <summary>
		/// Latest search hits as (event id, display name) pairs. It is replaced by each search, and
		/// the pop-up's select callback indexes into it.
		/// </summary>
		private List<(string, string)> _eventSearchResult;
		/// <summary>
		/// Working copy of the branch's skill weights as (life skill type index, weight); the type
		/// is the skill dropdown's option index.
		/// </summary>
		private List<(byte, short)> _lifeSkillWeights;
		/// <summary>
		/// Working copy of terrain weights as (terrain id, weight, five personality weights,
		/// use-default flag). The stored form uses a null array instead of the flag.
		/// </summary>
		private List<(byte, short, short[], bool)> _terrainPersonalityWeights;
		private InfinityScroll _lifeSkillWeightsScroll;
		private InfinityScroll _terrainWeightsScroll;
		/// <summary>
		/// Dropdown option lists. Skill options follow LifeSkillType order, so option index equals
		/// type index. Terrain options start at terrain id 1, so option index is id minus one.
		/// </summary>
		private List<string> _lifeSkillTypeNames;
		private List<string> _terrainTypeNames;

		public Refers editSevenElementContents;
		private InfinityScroll _resRewardsScroll;
		private InfinityScroll _itemRewardsScroll;
		private InfinityScroll _eventsScroll;
		private InfinityScroll _bonusScroll;
		/// <summary>
		/// Working lists for the personality window, loaded from and written back to the entry
		/// selected by _curPersonality.
		/// </summary>
		private List<(byte type, short amount, short weight)> _resRewards;
		private List<(byte type, short sourceId, short amount, short weight)> _itemRewards;
		private List<(string eventId, short weight)> _events;
		private List<(string eventId, short weight)> _bonus;
		/// <summary>
		/// Personality index the content window was opened for. The empty-cell listener and the
		/// write-back read this field when they run, not when they were set up.
		/// </summary>
		private byte _curPersonality;
		private List<string> _resTypeNames;

		/// <summary>
		/// Awake hides the panel, wires the add buttons and fills dropdown options once. The
		/// options go on each scroll's source prefab and on the fixed requirement dropdown, not on
		/// individual rows.
		/// </summary>
		private void Awake()
		{
			Instance = this;
			gameObject.SetActive(false);

			// The global event field uses the same search pop-up as the per-personality event
			// rows, but without an onSelect action, because SetValues reads its name directly.
			var globalEventInput = CGet<TMP_InputField>("GlobalEventInputField");
			globalEventInput.onValueChanged.AddListener((inputStr) =>
			{
				OnEventInputValueChanged(inputStr, globalEventInput);
			});
			// Assigning text through the setter rather than SetTextWithoutNotify can run the
			// listener just added; with empty input that only hides the search pop-up if it is
			// showing.
			globalEventInput.text = string.Empty;

			_terrainWeightsScroll = CGet<InfinityScroll>("TerrainWeightsScroll");
			_terrainWeightsScroll.OnItemRender = OnTerrainItemRender;
			_terrainPersonalityWeights = new List<(byte, short, short[], bool)>();
			_terrainWeightsScroll.SetDataCount(_terrainPersonalityWeights.Count);
			CGet<CButton>("NewTerrainBtn").ClearAndAddListener(() =>
			{
				// A new terrain row starts with id 0, weight 0, five zero personality weights and
				// the default flag on, and the total is recomputed at once.
				_terrainPersonalityWeights.Add(((byte)0, (short)0, new short[5], true));
				_terrainWeightsScroll.UpdateData(_terrainPersonalityWeights.Count);
				CGet<TextMeshProUGUI>("TotalTerrainWeight").SetText($"总地形权重: {_terrainPersonalityWeights.Sum(terrain => terrain.Item2)}");
			});

			_lifeSkillWeightsScroll = CGet<InfinityScroll>("LifeSkillWeightsScroll");
			_lifeSkillWeightsScroll.OnItemRender = OnLifeSkillItemRender;
			_lifeSkillWeights = new List<(byte, short)>();
			_lifeSkillWeightsScroll.SetDataCount(_lifeSkillWeights.Count);
			CGet<CButton>("NewLifeSkillBtn").ClearAndAddListener(() =>
			{
				_lifeSkillWeights.Add(((byte)0, (short)0));
				_lifeSkillWeightsScroll.UpdateData(_lifeSkillWeights.Count);
				CGet<TextMeshProUGUI>("TotalSkillWeight").SetText($"总技艺权重: {_lifeSkillWeights.Sum(skill => skill.Item2)}");
			});

			_lifeSkillTypeNames = new List<string>();

			for (int i = 0; i < Config.LifeSkillType.Instance.Count; i++)
				_lifeSkillTypeNames.Add(Config.LifeSkillType.Instance[i].Name);

			var skillnameDropdown = _lifeSkillWeightsScroll.SrcPrefab.CGet<TMP_Dropdown>("Name");
			skillnameDropdown.options.Clear();
			skillnameDropdown.AddOptions(_lifeSkillTypeNames);

			var requireSkillDropdown = CGet<TMP_Dropdown>("EnterRequireSkillDropdown");
			requireSkillDropdown.ClearOptions();
			requireSkillDropdown.AddOptions(_lifeSkillTypeNames);

			_terrainTypeNames = new List<string>();
			var terrainNameDropdown = _terrainWeightsScroll.SrcPrefab.CGet<TMP_Dropdown>("Name");
			// Only terrain ids 1 to 22 are offered, which is why the terrain dropdown index and
			// the id differ by one throughout this class.
			for (int i = 1; i <= 22; i++)
				_terrainTypeNames.Add(Config.AdventureTerrain.Instance[i].Name);
			terrainNameDropdown.options.Clear();
			terrainNameDropdown.AddOptions(_terrainTypeNames);

			InitEditSevenElementContentsWindow();
		}

		/// <summary>
		/// If UserObject is not an editing branch the call returns without touching the panel, and
		/// any earlier _targetRefers stays in place.
		/// </summary>
		public void Show(Refers refers)
		{
			_branchData = refers.UserObject as EditingAdventureBranch;

			if (_branchData == null)
				return;

			_targetRefers = refers;

			// The panel starts at zero scale at the target's position, then grows to full size
			// while moving to its local origin. Both tweens take 0.3 seconds and, through
			// SetUpdate(true), ignore the game's time scale.
			transform.localScale = Vector3.zero;
			transform.position = refers.transform.position;

			Refresh();

			gameObject.SetActive(true);
			transform.DOScale(Vector3.one, 0.3f).SetUpdate(true);
			transform.DOLocalMove(Vector3.zero, 0.3f).SetUpdate(true);
		}

		/// <summary>
		/// The branch is written by SetValues at once, not when the tween ends, and OnHideStart
		/// fires right after it. OnHideFinish fires only when the move tween completes, 0.15 s
		/// delay plus 0.2 s, just before the panel is deactivated.
		/// </summary>
		public void Hide()
		{
			transform.DOScale(Vector3.zero, 0.3f).SetEase(Ease.InBack).SetUpdate(true);
			transform.DOMove(_targetRefers.transform.position, 0.2f).SetUpdate(true)
				.SetDelay(0.15f)
				.OnComplete(() =>
				{
					OnHideFinish?.Invoke();
					OnHideFinish = null;
					
					gameObject.SetActive(false);
				});

			SetValues();

			OnHideStart?.Invoke();
			OnHideStart = null;
		}
		
		/// <summary>
		/// Base branches show key, luck store count and the advanced-branch toggle; advanced
		/// branches show only the entry skill requirement controls.
		/// </summary>
		private void SetBranchType(bool isBaseBranch)
		{
			CGet<GameObject>("BranchKey").SetActive(isBaseBranch);
			CGet<GameObject>("LuckStoreCount").SetActive(isBaseBranch);
			CGet<GameObject>("AdvanceBranchOpenState").SetActive(isBaseBranch);
			
			CGet<GameObject>("EnterRequireSkillType").SetActive(!isBaseBranch);
			CGet<GameObject>("EnterRequireSkillVal").SetActive(!isBaseBranch);
		}
		
		/// <summary>
		/// Refresh loads _branchData into the controls and working lists. It copies values and
		/// arrays, so edits made in the panel do not reach the branch before SetValues.
		/// </summary>
		private void Refresh()
		{
			switch (_branchData)
			{
				// The pattern match picks the concrete branch type. A branch of neither type calls
				// Hide and then carries on filling the shared fields below.
				case EditingAdventureBaseBranch baseBranch:
					SetBranchType(true);
					CGet<TextMeshProUGUI>("Title").text = LocalStringManager.GetFormat(3059, Data.Name, baseBranch.BranchKey);
					CGet<TMP_InputField>("BranchKeyInputField").SetTextWithoutNotify(baseBranch.BranchKey);
					CGet<CToggle>("AdvanceBranchOpenToggle").isOn = baseBranch.HasAdvanceBranch;
					CGet<TMP_InputField>("LuckStoreCountInputField").SetTextWithoutNotify(baseBranch.LuckStoreCount.ToString());
					break;
				case EditingAdventureAdvanceBranch advanceBranch:
					SetBranchType(false);
					// The title uses the parent base branch's key, so ParentBranchId has to be a
					// valid index into Data.BaseBranches.
					CGet<TextMeshProUGUI>("Title").text = LocalStringManager.GetFormat(3062, Data.Name, Data.BaseBranches[advanceBranch.ParentBranchId].BranchKey);
					CGet<TMP_Dropdown>("EnterRequireSkillDropdown").SetValueWithoutNotify(advanceBranch.EnterSkillType);
					CGet<TMP_InputField>("EnterRequireValInput").SetTextWithoutNotify(advanceBranch.EnterSkillRequire.ToString());
					break;
				default:
					Hide();
					break;
			}

			CGet<TMP_InputField>("BranchLengthInputField").text = _branchData.Length.ToString();

			// An empty GlobalEvent clears both the visible text and the stored id. Otherwise the
			// id goes into the field's name and the looked-up event name into its text without
			// triggering a search.
			var inputField = CGet<TMP_InputField>("GlobalEventInputField");
			if (_branchData.GlobalEvent.IsNullOrEmpty())
			{
				inputField.text = string.Empty;
				inputField.name = string.Empty;
			}
			else
			{
				inputField.SetTextWithoutNotify(SingletonObject.getInstance<AdventureEventEditorHelper>().GetEventNameByEventId(_branchData.GlobalEvent));
				inputField.name = _branchData.GlobalEvent;
			}

			// AddRange copies the tuples, so the working list can be changed freely until
			// SetValues compares it with the branch's list.
			_lifeSkillWeights.Clear();
			_lifeSkillWeights.AddRange(_branchData.SkillWeights);
			_lifeSkillWeightsScroll.UpdateData(_lifeSkillWeights.Count);
			var skillText = LocalStringManager.GetFormat(1885, LocalStringManager.Get(294));
			CGet<TextMeshProUGUI>("TotalSkillWeight").SetText(
				$"{skillText}: {_lifeSkillWeights.Sum(skill => skill.Item2)}");

			// Each stored array is copied into a fresh five-slot array. A null array becomes
			// useDefault true with all zeros, so turning the default off shows five zero inputs.
			// For example, (3, 10, null) loads as (3, 10, [0,0,0,0,0], true).
			_terrainPersonalityWeights.Clear();
			for (int i = 0; i < _branchData.TerrainPersonalityWeights.Count; i++)
			{
				var (item1, item2, item3) = _branchData.TerrainPersonalityWeights[i];
				var useDefault = item3 == null;

				var weights = new short[5];
				item3?.CopyTo(weights, 0);

				_terrainPersonalityWeights.Add((item1, item2, weights, useDefault));
			}

			_terrainWeightsScroll.UpdateData(_terrainPersonalityWeights.Count);
			var terrainText = LocalStringManager.GetFormat(1885, LocalStringManager.Get(1887));
			CGet<TextMeshProUGUI>("TotalTerrainWeight").SetText($"{terrainText}: {_terrainPersonalityWeights.Sum(terrain => terrain.Item2)}");

			// 设置各性格的内容文本
			for (byte i = 0; i < 5; i++)
				UpdatePersonalityContentsText(i);
		}

		/// <summary>
		/// SetValues copies control values and working lists into the branch and calls SetDirty
		/// only when valueChanged has become true. The luck, skill and length inputs fall back to
		/// the stored value when the text does not parse as a short.
		/// </summary>
		public void SetValues()
		{
			// Each check below ORs into this flag, so once one field differs, later comparisons
			// can no longer reset it.
			bool valueChanged = false;

			switch (_branchData)
			{
				case EditingAdventureBaseBranch baseBranch:
					var branchKey = CGet<TMP_InputField>("BranchKeyInputField").text;
					valueChanged = branchKey != baseBranch.BranchKey;
					baseBranch.BranchKey = branchKey;
					// Empty or non-numeric text keeps the stored value, like the TryParse used
					// for the length below.
					if (!short.TryParse(CGet<TMP_InputField>("LuckStoreCountInputField").text, out var luckStoreCount))
						luckStoreCount = baseBranch.LuckStoreCount;
					valueChanged = valueChanged || luckStoreCount != baseBranch.LuckStoreCount;
					baseBranch.LuckStoreCount = luckStoreCount;
					var hasAdvanceBranch = CGet<CToggle>("AdvanceBranchOpenToggle").isOn;
					valueChanged = valueChanged || baseBranch.HasAdvanceBranch != hasAdvanceBranch;
					baseBranch.HasAdvanceBranch = hasAdvanceBranch;
					break;
				case EditingAdventureAdvanceBranch advanceBranch:
					// The requirement dropdown's option index is cast directly to the sbyte skill
					// type, matching the order in _lifeSkillTypeNames.
					var enterSkillType = (sbyte)CGet<TMP_Dropdown>("EnterRequireSkillDropdown").value;
					valueChanged = advanceBranch.EnterSkillType != enterSkillType;
					advanceBranch.EnterSkillType = enterSkillType;
					if (!short.TryParse(CGet<TMP_InputField>("EnterRequireValInput").text, out var enterSkillRequire))
						enterSkillRequire = advanceBranch.EnterSkillRequire;
					valueChanged = valueChanged || advanceBranch.EnterSkillRequire != enterSkillRequire;
					advanceBranch.EnterSkillRequire = enterSkillRequire;
					break;
			}

			// Length is written only when the text parses; otherwise the stored length is left as
			// it was.
			if (short.TryParse(CGet<TMP_InputField>("BranchLengthInputField").text, out var branchLength))
			{
				valueChanged = valueChanged || branchLength != _branchData.Length;
				_branchData.Length = branchLength;
			}

			var globalEventInput = CGet<TMP_InputField>("GlobalEventInputField");
			// The event id is read from the field's name, but only while the text is non-empty, so
			// clearing the visible text clears the global event even if the name still holds an
			// id.
			var globalEvent = string.IsNullOrEmpty(globalEventInput.text) ? "" : globalEventInput.name;
			valueChanged = valueChanged || !string.Equals(globalEvent, _branchData.GlobalEvent);
			_branchData.GlobalEvent = globalEvent;

			// 写回技艺权重列表
			if (_lifeSkillWeights.Count != _branchData.SkillWeights.Count)
			{
				// Different counts replace the stored list outright. Equal counts are compared
				// position by position, for example stored [(0,10),(2,5)] and edited
				// [(0,10),(2,7)] replace only index 1.
				_branchData.SkillWeights.Clear();
				_branchData.SkillWeights.AddRange(_lifeSkillWeights);
				valueChanged = true;
			}
			else
			{
				for (var i = 0; i < _lifeSkillWeights.Count; i++)
				{
					if (_lifeSkillWeights[i].Equals(_branchData.SkillWeights[i]))
						continue;
					_branchData.SkillWeights[i] = _lifeSkillWeights[i];
					valueChanged = true;
				}
			}

			// 写回地形性格权重列表
			if (_terrainPersonalityWeights.Count != _branchData.TerrainPersonalityWeights.Count)
				_branchData.TerrainPersonalityWeights.Clear();
			// When counts differ the stored list was cleared just above, and each missing slot
			// gets a (0, -1, null) placeholder so index i exists before it is compared and
			// overwritten.
			for (var i = 0; i < _terrainPersonalityWeights.Count; i++)
			{
				if (!(_branchData.TerrainPersonalityWeights.Count > i))
					_branchData.TerrainPersonalityWeights.Add(((byte)0, (short)-1, null));
				// The loop goes over the edited list only. Matching entries stay untouched, and
				// changed ones set valueChanged.
				if (TerrainWeightItemIdentical(_terrainPersonalityWeights[i], _branchData.TerrainPersonalityWeights[i]))
					continue;

				valueChanged = true;
				var (stIndex, weight, weights, flag) = _terrainPersonalityWeights[i];
				// With the default flag on, the entry is stored with a null array. Otherwise the
				// five weights are copied so the branch does not share the array held by the
				// working list.
				if (flag)
				{
					_branchData.TerrainPersonalityWeights[i] = (stIndex, weight, null);
				}
				else
				{
					var stWeights = new short[5];
					weights.CopyTo(stWeights, 0);
					_branchData.TerrainPersonalityWeights[i] = (stIndex, weight, stWeights);
				}
			}

			if (valueChanged)
				_branchData.SetDirty(true);
		}
		
		/// <summary>
		/// Entries match when terrain id and weight are equal and either both use defaults (the
		/// stored array is null) or the edited weights equal the stored ones at every edited index.
		/// The stored array must be at least as long as the edited one.
		/// </summary>
		private bool TerrainWeightItemIdentical((byte, short, short[], bool) editingTerrainWeight, (byte, short, short[]) terrainWeight)
		{
			if (editingTerrainWeight.Item1 != terrainWeight.Item1)
				return false;
			if (editingTerrainWeight.Item2 != terrainWeight.Item2)
				return false;

			if (editingTerrainWeight.Item4)
				return terrainWeight.Item3 == null;

			if (terrainWeight.Item3 == null)
				return false;
			for (int i = 0; i < editingTerrainWeight.Item3.Length; i++)
				if (editingTerrainWeight.Item3[i] != terrainWeight.Item3[i])
					return false;

			return true;
		}

		/// <summary>
		/// Scroll cells are reused for different rows, so each render stores the row index in
		/// UserInt and removes old listeners before adding new ones. The listeners read UserInt
		/// when they fire and so write to whichever row the cell shows at that moment.
		/// </summary>
		private void OnTerrainItemRender(int index, Refers refers)
		{
			refers.UserInt = index;

			var (item1, item2, item3, item4) = _terrainPersonalityWeights[index];
			// 地形
			var terrainDropdown = refers.CGet<TMP_Dropdown>("Name");
			// Terrain ids start at 1 while dropdown options start at 0, so the id is shifted down
			// by one here and back up in GetTerrainWeights.
			terrainDropdown.SetValueWithoutNotify(item1 - 1);
			// Each row listener rebuilds the whole tuple from the cell's controls through
			// GetTerrainWeights instead of patching one field.
			terrainDropdown.onValueChanged.RemoveAllListeners();
			terrainDropdown.onValueChanged.AddListener(id =>
			{
				_terrainPersonalityWeights[refers.UserInt] = GetTerrainWeights(refers);
			});

			// 权重
			var terrainWeightInput = refers.CGet<TMP_InputField>("WeightValue");
			terrainWeightInput.SetTextWithoutNotify(item2.ToString());
			terrainWeightInput.onEndEdit.RemoveAllListeners();
			terrainWeightInput.onEndEdit.AddListener((inputStr) =>
			{
				_terrainPersonalityWeights[refers.UserInt] = GetTerrainWeights(refers);
				var terrainText = LocalStringManager.GetFormat(1885, LocalStringManager.Get(1887));
				CGet<TextMeshProUGUI>("TotalTerrainWeight").SetText($"{terrainText}: {_terrainPersonalityWeights.Sum(terrain => terrain.Item2)}");
			});

			// 是否使用默认的性格权重
			var useDefaultToggle = refers.CGet<CToggle>("UseDefaultToggle");
			useDefaultToggle.onValueChanged.RemoveAllListeners();
			// Listeners are removed before isOn is set, so setting the toggle during render does
			// not write the row back.
			useDefaultToggle.isOn = item4;
			useDefaultToggle.onValueChanged.AddListener((on) =>
			{
				refers.CGet<GameObject>("SevenElements").SetActive(!on);
				_terrainPersonalityWeights[refers.UserInt] = GetTerrainWeights(refers);
			});
			// The five personality inputs are shown only when the row does not use the defaults;
			// the toggle listener keeps this in step afterwards.
			refers.CGet<GameObject>("SevenElements").SetActive(!item4);

			// 性格权重
			for (var i = 0; i < item3.Length; i++)
			{
				var sevenElementWeightInput = refers.CGet<TMP_InputField>($"SevenElementInput_{i}");
				sevenElementWeightInput.SetTextWithoutNotify(item3[i].ToString());
				sevenElementWeightInput.onEndEdit.RemoveAllListeners();
				sevenElementWeightInput.onEndEdit.AddListener((inputStr) =>
				{
					_terrainPersonalityWeights[refers.UserInt] = GetTerrainWeights(refers);
				});
			}

			refers.CGet<CButton>("RemoveBtn").ClearAndAddListener(() =>
			{
				_terrainPersonalityWeights.RemoveAt(refers.UserInt);
				_terrainWeightsScroll.UpdateData(_terrainPersonalityWeights.Count);
				var terrainText = LocalStringManager.GetFormat(1885, LocalStringManager.Get(1887));
				CGet<TextMeshProUGUI>("TotalTerrainWeight").SetText($"{terrainText}: {_terrainPersonalityWeights.Sum(terrain => terrain.Item2)}");
			});
		}

		/// <summary>
		/// Same cell-reuse pattern as the terrain rows: UserInt is read at event time and each
		/// change rebuilds the tuple with GetLifeSkillWeight. Only a weight edit or a removal
		/// refreshes the total.
		/// </summary>
		private void OnLifeSkillItemRender(int index, Refers refers)
		{
			refers.UserInt = index;
			var (item1, item2) = _lifeSkillWeights[index];
			var nameDropdown = refers.CGet<TMP_Dropdown>("Name");
			nameDropdown.SetValueWithoutNotify(item1);
			nameDropdown.onValueChanged.RemoveAllListeners();
			nameDropdown.onValueChanged.AddListener(id =>
			{
				_lifeSkillWeights[refers.UserInt] = GetLifeSkillWeight(refers);
			});

			var weightInput = refers.CGet<TMP_InputField>("WeightValue");
			weightInput.SetTextWithoutNotify(item2.ToString());
			weightInput.onEndEdit.RemoveAllListeners();
			weightInput.onEndEdit.AddListener((inputStr) =>
			{
				_lifeSkillWeights[refers.UserInt] = GetLifeSkillWeight(refers);
				var skillText = LocalStringManager.GetFormat(1885, LocalStringManager.Get(294));
				CGet<TextMeshProUGUI>("TotalSkillWeight")
					.SetText($"{skillText}: {_lifeSkillWeights.Sum(skill => skill.Item2)}");
			});

			refers.CGet<CButton>("RemoveBtn").ClearAndAddListener(() =>
			{
				_lifeSkillWeights.RemoveAt(refers.UserInt);
				_lifeSkillWeightsScroll.UpdateData(_lifeSkillWeights.Count);
				var skillText = LocalStringManager.GetFormat(1885, LocalStringManager.Get(294));
				CGet<TextMeshProUGUI>("TotalSkillWeight").SetText($"{skillText}: {_lifeSkillWeights.Sum(skill => skill.Item2)}");
			});
		}

		/// <summary>
		/// UpdatePersonalityContentsText builds the read-only summary for one personality from the
		/// branch itself, not from the working lists. Sections are empty cells, resources, items,
		/// events and bonuses, each non-empty one followed by a blank line except the last.
		/// </summary>
		private void UpdatePersonalityContentsText(byte personality)
		{
			// The pooled StringBuilder is cleared before use and freed on both the early-return
			// path and the normal path.
			var contentStr = EasyPool.Get<StringBuilder>();
			contentStr.Clear();
			var helper = SingletonObject.getInstance<AdventureEventEditorHelper>();

			var sevenElement = CGet<Refers>($"SevenElement_{personality}");

			// With no content array or no entry for this personality the summary is set to empty
			// text.
			if (_branchData.PersonalityContentWeights.Length == 0 || _branchData.PersonalityContentWeights[personality] == null)
			{
				sevenElement.CGet<TextMeshProUGUI>("Content").text = contentStr.ToString();
				EasyPool.Free(contentStr);
				return;
			}

			// For example an empty-cell weight of 3 and one resource with amount 5 and weight 2
			// produce the empty-cell line with (3), a blank line, then the resource name followed
			// by *5 (2) and another blank line.
			var emptyBlockCount = _branchData.PersonalityContentWeights[personality].EmptyBlockWeight;
			if(emptyBlockCount > 0)
				contentStr.Append($"空白格 ({emptyBlockCount})\n\n");

			foreach (var (type, amount, weight) in _branchData.PersonalityContentWeights[personality].ResRewardWeights)
			{
				contentStr.Append(GetResOrExpName(type));
				contentStr.Append($"*{amount} ({weight})\n");
			}
			if(_branchData.PersonalityContentWeights[personality].ResRewardWeights.Count > 0)
				contentStr.AppendLine();

			foreach (var (type, sourceId, amount, weight) in _branchData.PersonalityContentWeights[personality].ItemRewardWeights)
			{
				// A non-negative source id is shown as a coloured item name. A negative one is
				// turned into an item subtype label through WrapOrUnwrapItemSubType.
				contentStr.Append(sourceId >= 0 ? ItemUtils.GetItemColorName((sbyte)type, sourceId) : LocalStringManager.Get($"LK_ItemSubType_{AdventureOpenItemCoreEditor.WrapOrUnwrapItemSubType(sourceId)}"));
				contentStr.Append($"*{amount} ({weight})\n");
			}
			if(_branchData.PersonalityContentWeights[personality].ItemRewardWeights.Count > 0)
				contentStr.AppendLine();

			// Entries with an empty event id are skipped, but the section's blank line depends on
			// the raw count, so a list holding only empty ids still adds one.
			foreach (var (eventId, weight) in _branchData.PersonalityContentWeights[personality].EventWeights)
			{
				if (string.IsNullOrEmpty(eventId))
					continue;
				contentStr.Append(helper.GetEventNameByEventId(eventId));
				contentStr.Append($" ({weight})\n");
			}
			if (_branchData.PersonalityContentWeights[personality].EventWeights.Count > 0)
				contentStr.AppendLine();
			
			foreach (var (eventId, weight) in _branchData.PersonalityContentWeights[personality].BonusWeights)
			{
				if (string.IsNullOrEmpty(eventId))
					continue;
				contentStr.Append(helper.GetEventNameByEventId(eventId));
				contentStr.Append($" ({weight})\n");
			}

			sevenElement.CGet<TextMeshProUGUI>("Content").text = contentStr.ToString();
			EasyPool.Free(contentStr);
		}

		/// <summary>
		/// Types 0 to Count-1 are resource types. Exactly Count names one extra entry taken from
		/// CharacterPropertyDisplay. Larger values are passed on to ResourceType's indexer
		/// unchanged.
		/// </summary>
		public string GetResOrExpName(int type)
		{
			if (type == Config.ResourceType.Instance.Count)
				return Config.CharacterPropertyDisplay.Instance[104].Name;
			return Config.ResourceType.Instance[type].Name;
		}

		/// <summary>
		/// Reads a terrain row back from its cell. Text that does not parse counts as 0, and the
		/// dropdown index is shifted up by one to give the terrain id.
		/// </summary>
		private (byte, short, short[], bool) GetTerrainWeights(Refers refers)
		{
			var type = (byte)(refers.CGet<TMP_Dropdown>("Name").value + 1);
			if (!short.TryParse(refers.CGet<TMP_InputField>("WeightValue").text, out var weight))
				weight = 0;
			var useDefault = refers.CGet<CToggle>("UseDefaultToggle").isOn;
			// The personality inputs are read even when the default toggle is on, so their values
			// survive in the working list until SetValues drops them by storing null.
			var sevenElementWeights = new short[5];
			for (var i = 0; i < sevenElementWeights.Length; i++)
				if (!short.TryParse(refers.CGet<TMP_InputField>($"SevenElementInput_{i}").text, out sevenElementWeights[i]))
					sevenElementWeights[i] = 0;
			return (type, weight, sevenElementWeights, useDefault);
		}

		/// <summary>
		/// The dropdown index is used directly as the life skill type, and weight text that does
		/// not parse becomes 0.
		/// </summary>
		private (byte, short) GetLifeSkillWeight(Refers refers)
		{
			var nameDropdown = refers.CGet<TMP_Dropdown>("Name");
			var type = (byte)nameDropdown.value;
			if (!short.TryParse(refers.CGet<TMP_InputField>("WeightValue").text, out var weight))
				weight = 0;

			return (type, weight);
		}

		/// <summary>
		/// Sets up the four content lists with their scrolls and add buttons, then hides the
		/// window. Each add button appends a default row and refreshes that list's total.
		/// </summary>
		private void InitEditSevenElementContentsWindow()
		{
			editSevenElementContents = CGet<Refers>("EditSevenElementContents");

			// 性格内容里的物资奖励
			_resRewards = new List<(byte, short, short)>();
			_resRewardsScroll = editSevenElementContents.CGet<InfinityScroll>("ResScroll");
			_resRewardsScroll.OnItemRender = OnResRewardRender;
			_resRewardsScroll.SetDataCount(0);
			editSevenElementContents.CGet<CButton>("NewResBtn").ClearAndAddListener(() =>
			{
				// A new resource row starts as type 0, amount 1, weight 1, while new items, events
				// and bonuses start with zero weight.
				_resRewards.Add(((byte)0, 1, 1));
				_resRewardsScroll.UpdateData(_resRewards.Count);
				editSevenElementContents.CGet<TextMeshProUGUI>("TotalResWeight")
					.SetText($"总资源权重: {_resRewards.Sum(res => res.weight)}");
			});
			var resNameDropdown = _resRewardsScroll.SrcPrefab.CGet<TMP_Dropdown>("Name");
			// The loop runs to Count inclusive, so the dropdown has one more option than there are
			// resource types and its last index matches the extra case in GetResOrExpName.
			_resTypeNames = new List<string>();
			for (var i = 0; i <= Config.ResourceType.Instance.Count; i++) // 包含角色经验
				_resTypeNames.Add(GetResOrExpName(i));
			resNameDropdown.ClearOptions();
			resNameDropdown.AddOptions(_resTypeNames);

			// 性格内容里的物品奖励
			_itemRewards = new List<(byte, short, short, short)>();
			_itemRewardsScroll = editSevenElementContents.CGet<InfinityScroll>("ItemsScroll");
			_itemRewardsScroll.OnItemRender = OnItemRewardRender;
			_itemRewardsScroll.SetDataCount(0);
			editSevenElementContents.CGet<CButton>("NewItemBtn").ClearAndAddListener(() =>
			{
				_itemRewards.Add(((byte)0, 0, 0, 0));
				_itemRewardsScroll.UpdateData(_itemRewards.Count);
				editSevenElementContents.CGet<TextMeshProUGUI>("TotalItemWeight")
					.SetText($"总物品权重: {_itemRewards.Sum(item => item.weight)}");
			});

			// 性格内容里的事件
			_events = new List<(string, short)>();
			_eventsScroll = editSevenElementContents.CGet<InfinityScroll>("EventsScroll");
			_eventsScroll.OnItemRender = OnEventRender;
			_eventsScroll.SetDataCount(0);
			editSevenElementContents.CGet<CButton>("NewEventBtn").ClearAndAddListener(() =>
			{
				_events.Add(("", 0));
				_eventsScroll.UpdateData(_events.Count);
				editSevenElementContents.CGet<TextMeshProUGUI>("TotalEventWeight")
					.SetText($"总事件权重: {_events.Sum(e => e.weight)}");
			});

			// 性格内容里的增益
			_bonus = new List<(string, short)>();
			_bonusScroll = editSevenElementContents.CGet<InfinityScroll>("BonusScroll");
			_bonusScroll.OnItemRender = OnBonusRender;
			_bonusScroll.SetDataCount(0);
			editSevenElementContents.CGet<CButton>("NewBonusBtn").ClearAndAddListener(() =>
			{
				_bonus.Add(("", 0));
				_bonusScroll.UpdateData(_bonus.Count);
				editSevenElementContents.CGet<TextMeshProUGUI>("TotalBonusWeight")
					.SetText($"总增益权重: {_bonus.Sum(e => e.weight)}");
			});

			// The window starts hidden and is opened per personality through
			// ShowEditSevenElementContents.
			editSevenElementContents.gameObject.SetActive(false);
		}

		/// <summary>
		/// Loads one personality's content into the window and opens it. If the branch has no
		/// content array, or no entry for this personality, they are created first.
		/// </summary>
		public void ShowEditSevenElementContents(int personality)
		{
			// The byte cast keeps only the low 8 bits; callers pass the personality index 0 to 4.
			_curPersonality = (byte)personality;
			editSevenElementContents.CGet<TextMeshProUGUI>("Title").text =
				LocalStringManager.GetFormat(3068, DisplayConfig.Personality.Instance[personality].Name);

			var emptyBlockCountInput = editSevenElementContents.CGet<TMP_InputField>("EmptyBlockCountInputField");
			// An empty array or a null entry, which the summary shows as nothing set, gets its
			// entries here, so the window has the current personality's entry to show and fill.
			if (_branchData.PersonalityContentWeights.Length == 0)
				_branchData.PersonalityContentWeights = EditingAdventureBranch.NewPersonalityContentWeights();
			if (_branchData.PersonalityContentWeights[_curPersonality] == null)
				_branchData.PersonalityContentWeights[_curPersonality] = new EditingAdventurePersonalityContentWeights();
			emptyBlockCountInput.SetTextWithoutNotify(_branchData.PersonalityContentWeights[_curPersonality].EmptyBlockWeight.ToString());
			emptyBlockCountInput.onEndEdit.RemoveAllListeners();
			emptyBlockCountInput.onEndEdit.AddListener((str) =>
			{
				// Writes straight into the branch on end of edit, without waiting for the window
				// to close; empty or non-numeric text keeps the stored weight.
				if (short.TryParse(emptyBlockCountInput.text, out var emptyBlockWeight))
					_branchData.PersonalityContentWeights[_curPersonality].EmptyBlockWeight = emptyBlockWeight;
			});

			// Lists from a previously edited personality are cleared before loading, so rows never
			// mix between personalities.
			_resRewards.Clear();
			_itemRewards.Clear();
			_events.Clear();
			_bonus.Clear();

			if (_branchData.PersonalityContentWeights.Length != 0 && _branchData.PersonalityContentWeights[personality] != null)
			{
				// AddRange copies the entries, so edits stay in the working lists until
				// SetSevenElementContentsValues writes them back.
				_resRewards.AddRange(_branchData.PersonalityContentWeights[personality].ResRewardWeights);
				_itemRewards.AddRange(_branchData.PersonalityContentWeights[personality].ItemRewardWeights);
				_events.AddRange(_branchData.PersonalityContentWeights[personality].EventWeights);
				_bonus.AddRange(_branchData.PersonalityContentWeights[personality].BonusWeights);
			}

			_resRewardsScroll.UpdateData(_resRewards.Count);
			editSevenElementContents.CGet<TextMeshProUGUI>("TotalResWeight")
				.SetText($"总资源权重: {_resRewards.Sum(res => res.weight)}");

			_itemRewardsScroll.UpdateData(_itemRewards.Count);
			editSevenElementContents.CGet<TextMeshProUGUI>("TotalItemWeight")
				.SetText($"总物品权重: {_itemRewards.Sum(item => item.weight)}");

			_eventsScroll.UpdateData(_events.Count);
			editSevenElementContents.CGet<TextMeshProUGUI>("TotalEventWeight")
				.SetText($"总事件权重: {_events.Sum(e => e.weight)}");

			_bonusScroll.UpdateData(_bonus.Count);
			editSevenElementContents.CGet<TextMeshProUGUI>("TotalBonusWeight")
				.SetText($"总增益权重: {_bonus.Sum(e => e.weight)}");

			// Only the inner AnimRoot is scaled, from zero to full in 0.3 seconds of unscaled
			// time, while the window object itself is simply activated.
			var animRoot = editSevenElementContents.CGet<GameObject>("AnimRoot");
			animRoot.transform.localScale = Vector3.zero;
			editSevenElementContents.gameObject.SetActive(true);
			animRoot.transform.DOScale(Vector3.one, 0.3f).SetUpdate(true);
		}

		/// <summary>
		/// Writes the content back at once. The shrink tween starts after 0.15 s and deactivates
		/// the window when done, so the data is saved before the window disappears.
		/// </summary>
		public void HideEditSevenElementContents()
		{
			var animRoot = editSevenElementContents.CGet<GameObject>("AnimRoot");
			animRoot.transform.DOScale(Vector3.zero, 0.3f).SetEase(Ease.InBack).SetUpdate(true)
				.SetDelay(0.15f)
				.OnComplete(() =>
				{
					editSevenElementContents.gameObject.SetActive(false);
				});
			SetSevenElementContentsValues();
		}

		/// <summary>
		/// Replaces all four stored lists with the working lists and always marks the branch dirty,
		/// with no comparison as in SetValues. It then rebuilds the summary for this personality
		/// from the updated branch.
		/// </summary>
		public void SetSevenElementContentsValues()
		{
			_branchData.PersonalityContentWeights[_curPersonality].EventWeights.Clear();
			_branchData.PersonalityContentWeights[_curPersonality].EventWeights.AddRange(_events);

			_branchData.PersonalityContentWeights[_curPersonality].ItemRewardWeights.Clear();
			_branchData.PersonalityContentWeights[_curPersonality].ItemRewardWeights.AddRange(_itemRewards);

			_branchData.PersonalityContentWeights[_curPersonality].ResRewardWeights.Clear();
			_branchData.PersonalityContentWeights[_curPersonality].ResRewardWeights.AddRange(_resRewards);
			
			_branchData.PersonalityContentWeights[_curPersonality].BonusWeights.Clear();
			_branchData.PersonalityContentWeights[_curPersonality].BonusWeights.AddRange(_bonus);

			_branchData.SetDirty(true);
			UpdatePersonalityContentsText(_curPersonality);
		}

		/// <summary>
		/// Resource rows follow the cell-reuse pattern. Type and amount changes update the row
		/// silently, while a weight change also refreshes the window's total.
		/// </summary>
		private void OnResRewardRender(int index, Refers refers)
		{
			refers.UserInt = index;
			var typeDropdown = refers.CGet<TMP_Dropdown>("Name");
			var amountValue = refers.CGet<TMP_InputField>("AmountValue");
			var weightValue = refers.CGet<TMP_InputField>("WeightValue");
			typeDropdown.SetValueWithoutNotify(_resRewards[index].type);
			amountValue.SetTextWithoutNotify(_resRewards[index].amount.ToString());
			weightValue.SetTextWithoutNotify(_resRewards[index].weight.ToString());
			
			typeDropdown.onValueChanged.RemoveAllListeners();
			typeDropdown.onValueChanged.AddListener(id =>
			{
				_resRewards[refers.UserInt] = GetResRewardWeight(refers);
			});
			amountValue.onEndEdit.RemoveAllListeners();
			amountValue.onEndEdit.AddListener((inputStr) =>
			{
				_resRewards[refers.UserInt] = GetResRewardWeight(refers);
			});
			weightValue.onEndEdit.RemoveAllListeners();
			weightValue.onEndEdit.AddListener((inputStr) =>
			{
				_resRewards[refers.UserInt] = GetResRewardWeight(refers);
				editSevenElementContents.CGet<TextMeshProUGUI>("TotalResWeight").SetText($"总资源权重: {_resRewards.Sum(res => res.weight)}");
			});

			refers.CGet<CButton>("RemoveBtn").ClearAndAddListener(() =>
			{
				_resRewards.RemoveAt(refers.UserInt);
				_resRewardsScroll.UpdateData(_resRewards.Count);
				editSevenElementContents.CGet<TextMeshProUGUI>("TotalResWeight").SetText($"总资源权重: {_resRewards.Sum(res => res.weight)}");
			});
		}

		/// <summary>
		/// Item rows keep the selected item as "type,sourceId" in UserString, because the name is a
		/// button rather than an input that GetItemRewardWeight could read.
		/// </summary>
		private void OnItemRewardRender(int index, Refers refers)
		{
			refers.UserInt = index;
			refers.UserString = _itemRewards[index].Item1 + "," + _itemRewards[index].Item2;
			
			var itemNameButton = refers.CGet<CButton>("Name");
			itemNameButton.GetComponentInChildren<TextMeshProUGUI>().SetText(_itemRewards[index].Item2 >= 0 ? ItemUtils.GetItemColorName((sbyte)_itemRewards[index].Item1, _itemRewards[index].Item2) : LocalStringManager.Get($"LK_ItemSubType_{AdventureOpenItemCoreEditor.WrapOrUnwrapItemSubType(_itemRewards[index].Item2)}"));
			// The name button opens the shared item picker in single-choice mode, with the row's
			// current item pre-selected.
			itemNameButton.ClearAndAddListener(() =>
			{
				var wnd = AdventureOpenItemCoreEditor.Instance;
				wnd.MultipleChoice = false;
				wnd.transform.localPosition = new Vector3(3000, 0, 0);
				wnd.TargetXPos = 0;
				wnd.CGet<GameObject>("Mask").SetActive(true);
				wnd.SetSelected(new[] { ((sbyte)_itemRewards[index].Item1, _itemRewards[index].Item2) });
				wnd.OnModifySelectedItems = (list) =>
				{
					// An empty selection leaves the row unchanged. Otherwise type and source id
					// come from the first selected item, amount and weight from the row's inputs,
					// and only that cell is refreshed.
					if (list.Count > 0)
					{
						var (_, _, amount, weight) = GetItemRewardWeight(refers);
						_itemRewards[refers.UserInt] = ((byte)list[0].Item1, list[0].Item2, amount, weight);
						_itemRewardsScroll.RefreshCell(refers.UserInt);
					}
				};
				wnd.Show();
			});

			var amountValue = refers.CGet<TMP_InputField>("AmountValue");
			amountValue.SetTextWithoutNotify(_itemRewards[index].Item3.ToString());
			amountValue.onEndEdit.RemoveAllListeners();
			amountValue.onEndEdit.AddListener((inputStr) =>
			{
				_itemRewards[refers.UserInt] = GetItemRewardWeight(refers);
			});

			var weightValue = refers.CGet<TMP_InputField>("WeightValue");
			weightValue.SetTextWithoutNotify(_itemRewards[index].Item4.ToString());
			weightValue.onEndEdit.RemoveAllListeners();
			weightValue.onEndEdit.AddListener((inputStr) =>
			{
				_itemRewards[refers.UserInt] = GetItemRewardWeight(refers);
				editSevenElementContents.CGet<TextMeshProUGUI>("TotalItemWeight")
					.SetText($"总物品权重: {_itemRewards.Sum(item => item.weight)}");
			});

			refers.CGet<CButton>("RemoveBtn").ClearAndAddListener(() =>
			{
				_itemRewards.RemoveAt(refers.UserInt);
				_itemRewardsScroll.UpdateData(_itemRewards.Count);
				editSevenElementContents.CGet<TextMeshProUGUI>("TotalItemWeight")
					.SetText($"总物品权重: {_itemRewards.Sum(item => item.weight)}");
			});
		}

		/// <summary>
		/// Events and bonuses share one renderer, which differs only in the list, scroll, total
		/// label and label text passed in.
		/// </summary>
		private void OnEventRender(int index, Refers refers)
		{
			RenderEventHelper(index, refers, _events, _eventsScroll, editSevenElementContents.CGet<TextMeshProUGUI>("TotalEventWeight"), "总事件权重");
		}

		private void OnBonusRender(int index, Refers refers)
		{
			RenderEventHelper(index, refers, _bonus, _bonusScroll, editSevenElementContents.CGet<TextMeshProUGUI>("TotalBonusWeight"), "总增益权重");
		}

		/// <summary>
		/// The collection is the field's own list, so writes inside the listeners change _events or
		/// _bonus directly. The id is kept in the input's name and the display name in its text.
		/// </summary>
		private void RenderEventHelper(int index, Refers refers, List<(string, short)> collection, InfinityScroll scroll, TextMeshProUGUI totalWeightText, string totalWeightStr)
		{
			refers.UserInt = index;
			var eventNameInput = refers.CGet<TMP_InputField>("Name");

			if (string.IsNullOrEmpty(collection[refers.UserInt].Item1))
			{
				eventNameInput.SetTextWithoutNotify("");
				eventNameInput.name = "";
			}
			else
			{
				eventNameInput.name = collection[refers.UserInt].Item1;
				eventNameInput.SetTextWithoutNotify(SingletonObject.getInstance<AdventureEventEditorHelper>().GetEventNameByEventId(collection[refers.UserInt].Item1));
			}

			// Typing runs a search; picking a result sets name and text and then writes the row.
			// Text typed without picking a result keeps whatever id is already in the name.
			eventNameInput.onValueChanged.RemoveAllListeners();
			eventNameInput.onValueChanged.AddListener((inputStr) =>
			{
				OnEventInputValueChanged(inputStr, eventNameInput, () =>
				{
					collection[refers.UserInt] = GetEventWeight(refers);
				});
			});
			// End of edit writes the row again, which stores an empty id when the text was
			// cleared.
			eventNameInput.onEndEdit.RemoveAllListeners();
			eventNameInput.onEndEdit.AddListener((inputStr) =>
			{
				collection[refers.UserInt] = GetEventWeight(refers);
			});

			var weightInput = refers.CGet<TMP_InputField>("WeightValue");
			weightInput.SetTextWithoutNotify(collection[index].Item2.ToString());
			weightInput.onEndEdit.RemoveAllListeners();
			weightInput.onEndEdit.AddListener((inputStr) =>
			{
				collection[refers.UserInt] = GetEventWeight(refers);
				totalWeightText.SetText($"{totalWeightStr}: {collection.Sum(item => item.Item2)}");
			});

			refers.CGet<CButton>("RemoveBtn").ClearAndAddListener(() =>
			{
				collection.RemoveAt(refers.UserInt);
				scroll.UpdateData(collection.Count);
				totalWeightText.SetText($"{totalWeightStr}: {collection.Sum(item => item.Item2)}");
			});
		}

		/// <summary>
		/// Returns the id stored in the input's name, or an empty id when the visible text is
		/// empty; weight text that does not parse becomes 0.
		/// </summary>
		private (string, short) GetEventWeight(Refers refers)
		{
			var eventInput = refers.CGet<TMP_InputField>("Name");
			if (!short.TryParse(refers.CGet<TMP_InputField>("WeightValue").text, out var weight))
				weight = 0;
			var text = string.IsNullOrEmpty(eventInput.text) ? "" : eventInput.name;
			return (text, weight);
		}

		/// <summary>
		/// The dropdown index is the resource type, and the last option is the extra type handled
		/// by GetResOrExpName; amount or weight text that does not parse becomes 0.
		/// </summary>
		private (byte, short, short) GetResRewardWeight(Refers refers)
		{
			var type = (byte)refers.CGet<TMP_Dropdown>("Name").value;
			if (!short.TryParse(refers.CGet<TMP_InputField>("AmountValue").text, out var amount))
				amount = 0;
			if (!short.TryParse(refers.CGet<TMP_InputField>("WeightValue").text, out var weight))
				weight = 0;

			return (type, amount, weight);
		}

		private (byte, short, short, short) GetItemRewardWeight(Refers refers)
		{
			if (!short.TryParse(refers.CGet<TMP_InputField>("AmountValue").text, out var amount))
				amount = 0;
			if (!short.TryParse(refers.CGet<TMP_InputField>("WeightValue").text, out var weight))
				weight = 0;

			// The item comes from UserString set during render. A value without exactly two parts
			// gives type 0 and source 0, while two parts must be valid numbers for Parse to
			// succeed.
			var itemInfo = refers.UserString.Split(',');
			if(itemInfo.Length != 2)
				return (0, 0, amount, weight);

			var type = byte.Parse(itemInfo[0]);
			var sourceId = short.Parse(itemInfo[1]);
			return (type, sourceId, amount, weight);
		}

		/// <summary>
		/// Searches events for the typed text and shows, updates or hides the shared search pop-up.
		/// Empty text or no hits hides it if it is active.
		/// </summary>
		private void OnEventInputValueChanged(string inputString, TMP_InputField eventInput, Action onSelect = null)
		{
			_eventSearchResult = SingletonObject.getInstance<AdventureEventEditorHelper>().SearchEvent(inputString);
			if (_eventSearchResult.Count <= 0 || inputString.IsNullOrEmpty())
			{
				if (UIManager.Instance.IsElementActive(UIElement.SearchResultShow))
					UIManager.Instance.HideUI(UIElement.SearchResultShow);
			}
			else
			{
				// Only display names go to the pop-up; ids stay in _eventSearchResult at the same
				// positions.
				var data = _eventSearchResult.ConvertAll(e => e.Item2);
				// An already open pop-up only gets new data. Its select callback from the first
				// opening is kept, and because that callback indexes the _eventSearchResult field,
				// an index from the updated list still finds the newest hit.
				if (UIManager.Instance.IsElementActive(UIElement.SearchResultShow))
					(UIElement.SearchResultShow.UiBase as UI_SearchResultShow)?.UpdateData(data);
				else
				{
					// The first opening passes the names, the select callback, the input's
					// RectTransform and AutoSize through a pooled ArgumentBox.
					var args = EasyPool.Get<ArgumentBox>();
					args.SetObject("Data", data);
					args.SetObject("OnSelect",
						new Action<int>((dataIndex) =>
						{
							// Selecting a result stores its id in the input's name and its display
							// name as text without triggering another search, then runs the
							// caller's write-back if one was given.
							eventInput.name = _eventSearchResult[dataIndex].Item1;
							eventInput.SetTextWithoutNotify(_eventSearchResult[dataIndex].Item2);

							onSelect?.Invoke();
						}));
					args.SetObject("Trans", eventInput.GetComponent<RectTransform>());
					args.Set("AutoSize", true);
					UIElement.SearchResultShow.SetOnInitArgs(args);
					UIManager.Instance.ShowUI(UIElement.SearchResultShow);
				}
			}
		}
	}
}
