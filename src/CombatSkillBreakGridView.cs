/*
 * Draws one cell of a breakthrough plate and turns its click into a selection. Every cell shares
 * the static roots, template source and callbacks. Refresh stores the cell's data, then puts the
 * button, its image copy and its text copy at the same converted point, and sets the sprite and
 * text from the cell's state. Whether the cell is clickable combines a per-cell flag, the shared
 * BreakHasResult and the cell's state. This is recomputed on each Refresh or SetInteractable call
 * and checked again on click.
 */
using System;
using Config;
using GameData.Domains.Taiwu;
using TMPro;
using UnityEngine;

/// <summary>
/// One cell of the breakthrough plate ("Grid_row_col"): its button under InteractRoot, its picture under
/// ImageRoot and its text under TextRoot (made from SrcRefers' "Image" and "Text"), all at the cell's place.
/// A selectable cell shows its final success rate and picks itself through OnSelectNode.
/// </summary>
public class CombatSkillBreakGridView : MonoBehaviour
{
	public static RectTransform InteractRoot;
	public static RectTransform ImageRoot;
	public static RectTransform TextRoot;
	public static Refers SrcRefers;
	/// <summary>
	/// The point it gives is measured from the root's top-left corner, because Place sets the
	/// anchors to (0, 1). With no function set, every cell sits at zero.
	/// </summary>
	public static Func<byte, byte, Vector2> LocationConvertFunc;
	public static Action<byte, byte> OnSelectNode;
	public static Func<byte, byte, int> GetFinaleSuccessRateFunc;

	/// <summary>
	/// The plate has finished or failed: no cell can be picked.
	/// </summary>
	public static bool BreakHasResult;

	private byte _row;
	private byte _col;
	private CImage _image;
	private TextMeshProUGUI _text;
	private bool _interactable;

	public SkillBreakPlateGrid GridData { get; private set; }

	public void Refresh(SkillBreakPlateGrid gridData, CombatSkillItem skillConfig, byte row, byte col)
	{
		GridData = gridData;
		_row = row;
		_col = col;
		// The name is set before MakePart runs, so the copies are named after the cell, for
		// example "Grid_2_3_Image".
		name = $"Grid_{row}_{col}";
		Vector2 point = LocationConvertFunc != null ? LocationConvertFunc(row, col) : Vector2.zero;
		Place(transform, InteractRoot, point);
		// Parts are made once and kept across refreshes. A part stays null when the template or
		// root is missing, and the null checks below then skip it.
		if (_image == null)
			_image = MakePart<CImage>("Image", ImageRoot);
		if (_text == null)
			_text = MakePart<TextMeshProUGUI>("Text", TextRoot);
		Place(_image?.transform, ImageRoot, point);
		Place(_text?.transform, TextRoot, point);
		_image?.SetSprite($"skillbreak_grid_{skillConfig.PracticeType}_{gridData.State}");
		if (_text != null)
		{
			// A selectable cell shows its rate (for example, 35 as "35%"). A selected cell with a
			// bonus shows the bonus name; any other cell shows nothing.
			if (gridData.State == SkillBreakPlateGridState.CanSelect && GetFinaleSuccessRateFunc != null)
				_text.text = $"{GetFinaleSuccessRateFunc(row, col)}%";
			else if (gridData.BonusType >= 0 && gridData.State == SkillBreakPlateGridState.Selected)
				_text.text = SkillBreakPlateGridBonusType.Instance[gridData.BonusType]?.Name ?? string.Empty;
			else
				_text.text = string.Empty;
		}
		CButton button = GetComponent<CButton>();
		if (button != null)
			button.ClearAndAddListener(OnClick);
		// Refresh leaves _interactable as it was, and only reapplies it against the new state.
		UpdateInteractable();
	}

	public void SetInteractable(bool interactable)
	{
		_interactable = interactable;
		UpdateInteractable();
	}

	private void UpdateInteractable()
	{
		CButton button = GetComponent<CButton>();
		if (button != null)
			button.interactable = _interactable && !BreakHasResult && GridData.State == SkillBreakPlateGridState.CanSelect;
	}

	private void OnClick()
	{
		// The same test is run again here, so a click does nothing once the state has changed,
		// even if the button was not yet updated.
		if (_interactable && !BreakHasResult && GridData.State == SkillBreakPlateGridState.CanSelect)
			OnSelectNode?.Invoke(_row, _col);
	}

	public void DestroySelf()
	{
		// The image and text hang under other roots, not under this object, so destroying the cell
		// alone would leave them behind.
		if (_image != null)
			Destroy(_image.gameObject);
		if (_text != null)
			Destroy(_text.gameObject);
		Destroy(gameObject);
	}

	private T MakePart<T>(string part, RectTransform root) where T : Component
	{
		Refers src = SrcRefers;
		GameObject template = src != null ? src.CGet<GameObject>(part) : null;
		if (template == null || root == null)
			return null;
		GameObject copy = Instantiate(template, root, false);
		copy.name = $"{name}_{part}";
		copy.SetActive(true);
		return copy.GetComponent<T>();
	}

	private static void Place(Transform part, RectTransform root, Vector2 point)
	{
		if (part == null)
			return;
		// With worldPositionStays set to false, the part keeps its local values under the new
		// parent.
		if (root != null && part.parent != root)
			part.SetParent(root, false);
		RectTransform rect = part as RectTransform;
		if (rect != null)
		{
			rect.anchorMin = rect.anchorMax = Vector2.up;
			rect.anchoredPosition = point;
		}
		else
			part.localPosition = point;
	}
}
