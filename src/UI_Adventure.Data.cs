using System.Collections.Generic;
using GameData.Domains.Adventure;
using GameData.Domains.Character;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using UnityEngine;

public partial class UI_Adventure
{
	/// <summary>
	/// Where the missing prefab holds the map's layers: under a content object, first child of the canvas that is
	/// scrolled and zoomed inside a viewport (CanvasTrans, ResizeContentCanvas). Each pooled template holds its
	/// pool key in UserString, under which its copies go back (PoolManager.Destroy).
	/// </summary>
	static UI_Adventure()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_Adventure)] = panel =>
		{
			UI_Adventure adventure = (UI_Adventure)panel;
			adventure.LayerAdvBranchEdge = panel.transform.Find("Viewport/Canvas/Content/LayerAdvBranchEdge");
			adventure.LayerConnct = panel.transform.Find("Viewport/Canvas/Content/LayerConnct");
			adventure.LayerPoint = panel.transform.Find("Viewport/Canvas/Content/LayerPoint");
			adventure.LayerTopInfo = panel.transform.Find("Viewport/Canvas/Content/LayerTopInfo");
			panel.transform.Find("Viewport/Canvas/Content/Player");
			foreach ((string part, string key) in new[] { ("VertexEdgePrefab", "adventure_vertex_edge"), ("AdvancedBranchEdgePrefab", "adventure_advanced_branch_edge"),
				("NodePrefab", "adventure_node"), ("VertexPrefab", "adventure_vertex"), ("SelectedCharPrefab", "adventure_selected_char") })
				panel.CGet<Refers>(part).UserString = key;
		};
	}

	// Adventure domain (10) data that the map monitors.
	private const ushort DataIdCurTrunk = 0;
	private const ushort DataIdPlayerPos = 4;
	private const ushort DataIdIndicatePath = 5;
	private const ushort DataIdArrangeableNodes = 6;
	private const ushort DataIdArrangedNodes = 7;
	private const ushort DataIdPerceivedNodes = 11;
	private const ushort DataIdAdventureState = 12;
	private const ushort DataIdExploredNodes = 13;

	// Character field: the life-skill attainments of the Taiwu.
	private const uint LifeSkillAttainmentsField = 98;

	private void HandData(DataUid uid, int offset, RawDataPool dataPool)
	{
		if (uid.DomainId == CharacterDomainId)
		{
			if (uid.DataId == 0 && uid.SubId1 == LifeSkillAttainmentsField)
				OnAttainmentsChanged(dataPool, offset);
			return;
		}

		if (uid.DomainId != AdventureDomainId)
			return;

		switch (uid.DataId)
		{
			case DataIdCurTrunk:
			{
				AdventureMapTrunk trunk = null;
				Serializer.Deserialize(dataPool, offset, ref trunk);
				OnTrunkChanged(trunk);
				// The map is shown once its trunk is known.
				Element.ShowAfterRefresh();
				break;
			}
			case DataIdPlayerPos:
			{
				int pos = int.MinValue;
				Serializer.Deserialize(dataPool, offset, ref pos);
				OnPlayerPosChanged(pos);
				break;
			}
			case DataIdIndicatePath:
				_indicatePath = DeserializeList(dataPool, offset);
				RefreshIndicatePathIfShown();
				RefreshNodesIfShown();
				break;
			case DataIdArrangeableNodes:
				_arrangeableNodes = DeserializeList(dataPool, offset);
				RefreshNodesIfShown();
				break;
			case DataIdArrangedNodes:
				_arrangedNodes = DeserializeList(dataPool, offset);
				RefreshNodesIfShown();
				break;
			case DataIdPerceivedNodes:
				_perceivedNodes = DeserializeList(dataPool, offset);
				RefreshNodesIfShown();
				break;
			case DataIdExploredNodes:
				_exploredNodes = new HashSet<int>(DeserializeList(dataPool, offset));
				RefreshNodesIfShown();
				break;
			case DataIdAdventureState:
			{
				sbyte state = 0;
				Serializer.Deserialize(dataPool, offset, ref state);
				_adventureState = state;
				RefreshMaskAndButtons();
				RefreshIndicatePathIfShown();
				break;
			}
		}
	}

	private static List<int> DeserializeList(RawDataPool dataPool, int offset)
	{
		List<int> list = null;
		Serializer.Deserialize(dataPool, offset, ref list);
		return list ?? new List<int>();
	}

	private unsafe void OnAttainmentsChanged(RawDataPool dataPool, int offset)
	{
		LifeSkillShorts attainments = default;
		Serializer.Deserialize(dataPool, offset, ref attainments);
		_lifeSkillAttainments.Clear();
		short* values = &attainments.Items.FixedElementField;
		for (int i = 0; i < 16; i++)
			_lifeSkillAttainments.Add(values[i]);
		RefreshNodesIfShown();
	}

	/// <summary>
	/// A new trunk (branch) unfolds with its animation, or at once when coming back to the screen;
	/// the same trunk again only updates the nodes' data.
	/// </summary>
	private void OnTrunkChanged(AdventureMapTrunk trunk)
	{
		if (trunk == null || trunk.BranchIndex < 0)
			return;
		bool firstTrunk = _prevBranchIndex < 0 && _curTrunk == null;
		_curTrunk = trunk;
		if (firstTrunk && _configData != null)
			SetBackground(_configData.Type);

		if (trunk.BranchIndex != _prevBranchIndex || !AllPointsShown(trunk))
		{
			_prevBranchIndex = trunk.BranchIndex;
			if (_onReturn)
			{
				ShowBranchImmediately();
				PlacePlayer();
			}
			else
			{
				StartCoroutine(DoTrunkUnfoldAnim());
				PlacePlayer();
			}
		}
		else
		{
			RenderNodes(trunk.Points);
			RefreshIndicatePathIfShown();
			RefreshNodes();
		}
	}

	private bool AllPointsShown(AdventureMapTrunk trunk)
	{
		foreach (AdventureMapPoint point in trunk.Points)
			if (!_nodeRefersDict.ContainsKey(CalcPos(point.PosX, point.PosY)))
				return false;
		return true;
	}

	/// <summary>
	/// The player's first position places the marker; later ones walk it there (while moving),
	/// switching branch when the new node is a transfer or end node.
	/// </summary>
	private void OnPlayerPosChanged(int pos)
	{
		int prevPos = _playerPos;
		_playerPos = pos;
		if (pos == int.MinValue || !_nodeRefersDict.ContainsKey(pos))
			return;
		if (prevPos == int.MinValue || prevPos == pos || !_playerRefers.gameObject.activeSelf || _inTrunkUnfoldAnim)
		{
			PlacePlayer();
			return;
		}
		sbyte nodeType = _mapPointsDict.TryGetValue(pos, out AdventureMapPoint point) ? point.NodeType : (sbyte)-1;
		StartCoroutine(DoMove(nodeType == NodeTypeTransfer || nodeType == NodeTypeEnd));
	}

	private void PlacePlayer()
	{
		if (_playerPos == int.MinValue || !_nodeRefersDict.TryGetValue(_playerPos, out Refers node))
			return;
		Transform playerTrans = _playerRefers.transform;
		playerTrans.localPosition = playerTrans.parent != null
			? playerTrans.parent.InverseTransformPoint(node.transform.position)
			: node.transform.position;
		_playerRefers.gameObject.SetActive(true);
	}

	private void RefreshIndicatePathIfShown()
	{
		if (_curTrunk == null || _inTrunkUnfoldAnim || (_playerPos >= 0 && !_nodeRefersDict.ContainsKey(_playerPos)))
			return;
		foreach (int pos in _indicatePath)
			if (!_nodeRefersDict.ContainsKey(pos))
				return;
		RefreshIndicatePath();
	}

	private void RefreshNodesIfShown()
	{
		if (_curTrunk != null && !_inTrunkUnfoldAnim)
			RefreshNodes();
	}
}
