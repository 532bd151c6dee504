using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Takes the pointer over the world map: a cell hit area (MapClick, named "Cell{x}_{y}") for each block of
/// the shown area, placed by the isometric grid and the area's offset; wheel zoom while the pointer is on
/// the map; drag to pan. The screen sets the callbacks.
/// </summary>
public class MapClickReceiver : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public const float MinScale = 0.25f;
	public const float MaxScale = 1f;
	public const float ScaleStep = 0.1f;

	public Action<int, int> OnMapBlockClick;
	public Action<int, int> OnMapBlockPointEnter;
	public Action<int, int> OnMapBlockPointExit;
	public Action<float> OnScaleEvent;
	public Action<Vector2> OnDragEvent;

	/// <summary>
	/// Offsets of the nine areas of the state from area 0, in map units.
	/// </summary>
	public readonly Vector2[] AreaOffset = new Vector2[9];

	public bool ScaleListening;

	public float CurrentScale { get; private set; } = 1f;

	private MouseTipDisplayer _tipDisplayer;
	private RectTransform _cellRoot;
	private int _mapSize = -1;
	private bool _dragging;

	public MouseTipDisplayer TipDisplayer
	{
		get
		{
			if (_tipDisplayer == null)
				_tipDisplayer = GetComponent<MouseTipDisplayer>();
			if (_tipDisplayer == null)
				_tipDisplayer = gameObject.AddComponent<MouseTipDisplayer>();
			return _tipDisplayer;
		}
	}

	/// <summary>
	/// Makes one cell hit area for each block of a size × size area.
	/// </summary>
	public void SetMapSize(int size)
	{
		if (size == _mapSize)
			return;
		_mapSize = size;
		if (_cellRoot == null)
		{
			_cellRoot = new GameObject("Cells").AddComponent<RectTransform>();
			_cellRoot.SetParent(transform, false);
		}
		for (int i = _cellRoot.childCount - 1; i >= 0; i--)
			Destroy(_cellRoot.GetChild(i).gameObject);
		for (int y = 0; y < size; y++)
			for (int x = 0; x < size; x++)
			{
				MapClick cell = new GameObject($"Cell{x}_{y}").AddComponent<MapClick>();
				RectTransform rect = cell.gameObject.AddComponent<RectTransform>();
				rect.SetParent(_cellRoot, false);
				rect.anchoredPosition = new Vector2((x + y) * UI_Worldmap.MapBlockPosInterval.x, (y - x) * UI_Worldmap.MapBlockPosInterval.y + UI_Worldmap.MapBlockPosInterval.y);
				cell.X = x;
				cell.Y = y;
				cell.Receiver = this;
			}
	}

	public void SetOffset(Vector2 offset)
	{
		if (_cellRoot != null)
			_cellRoot.anchoredPosition = offset;
	}

	public void SetCurrentScale(float scale)
	{
		CurrentScale = Mathf.Clamp(scale, MinScale, MaxScale);
	}

	/// <summary>
	/// Applies the current scale again (after the screen changed under the map).
	/// </summary>
	public void RefreshScale()
	{
		OnScaleEvent?.Invoke(CurrentScale);
	}

	public bool IsDragProcessing() => _dragging;

	public void StopDrag()
	{
		_dragging = false;
	}

	internal void PointEnter(int x, int y) => OnMapBlockPointEnter?.Invoke(x, y);

	internal void PointExit(int x, int y) => OnMapBlockPointExit?.Invoke(x, y);

	internal void Click(int x, int y)
	{
		if (!_dragging)
			OnMapBlockClick?.Invoke(x, y);
	}

	private void Update()
	{
		float wheel = Input.mouseScrollDelta.y;
		if (!ScaleListening || wheel == 0f)
			return;
		if (wheel < 0f && CurrentScale <= MinScale)
		{
			PelviVikCursor.Instance.AddWheelProgress(-wheel);
			return;
		}
		SetCurrentScale(CurrentScale + Mathf.Sign(wheel) * ScaleStep);
		OnScaleEvent?.Invoke(CurrentScale);
	}

	public void OnBeginDrag(PointerEventData eventData)
	{
		_dragging = true;
	}

	public void OnDrag(PointerEventData eventData)
	{
		if (_dragging)
			OnDragEvent?.Invoke(eventData.delta / CurrentScale);
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		_dragging = false;
	}
}
