/*
 * Shows a dragged object that follows the mouse while the PelviVikCursor cursor is hidden. OnInit
 * parents the given DragItem under this panel, or hides the panel if none is given. LateUpdate
 * moves the item to the mouse, and OnDisable restores the cursor and destroys the item.
 */
using FrameWork;
using UnityEngine;

public class UI_DragShow : UIBase
{
    private RectTransform _rectTransform;
    public GameObject DragItem;

    public override void OnInit(ArgumentBox argsBox) {
        // Destroys any item left from an earlier showing before taking the new one.
        if (null != DragItem)
            UnityEngine.Object.Destroy(DragItem);
        if (argsBox.Get("DragItem", out DragItem))
            DragItem.transform.SetParent(transform,false);
        else
            Element.Hide(false);
    }

    private void Awake()
    {
        _rectTransform = transform as RectTransform;
    }

    void LateUpdate()
    {
        if (null != DragItem)
        {
            DragItem.transform.localPosition = UIManager.Instance.MousePosToLocalPos(_rectTransform);
        }
    }

    private void OnEnable()
    {
        PelviVikCursor.Instance.SetCursorVisible(false);
    }

    private void OnDisable()
    {
        PelviVikCursor.Instance.SetCursorVisible(true);

        UnityEngine.Object.Destroy(DragItem);
        DragItem = null;
    }
}
