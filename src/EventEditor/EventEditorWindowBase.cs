/*
 * Animates an editor window open and closed with DOTween, scaling and moving it between the
 * "HidePosition" anchor and its local origin, and forwards undo and redo to an operate stack made
 * on init.
 */
using DG.Tweening;
using UnityEngine;

namespace EventEditor
{
    public class EventEditorWindowBase : EventEditorSubPageBase
    {
        public bool IsShowing = true;

        public bool IsFocus = false;

        public void Focus()
        {
            Show();
            transform.SetAsLastSibling();
        }

        public override void Show()
        {
            if (!IsShowing)
            {
                // Snap to the hide anchor so the 0.3 s tween grows out from it.
                transform.position = CGet<RectTransform>("HidePosition").position;

                transform.DOScale(Vector3.one, 0.3f);
                transform.DOLocalMove(Vector3.zero, 0.3f);

                IsShowing = true;
            }
        }

        public override void Hide()
        {

            if (IsShowing)
            {
                IsShowing = false;

                transform.DOScale(Vector3.zero, 0.3f);
                transform.DOMove(CGet<RectTransform>("HidePosition").position, 0.3f);
            }
        }

        protected override void InternalInit()
        {
            // Starting hidden lets the first Show run its opening tween.
            IsShowing = false;
            transform.localScale = Vector3.zero;

            OperateStack = new OperateStack(64);
        }

        // 撤销
        public void Undo()
        {
            // Does nothing when no stack is set.
            OperateStack?.Undo();
        }

        // 重做
        public void Redo()
        {
            OperateStack?.Redo();
        }
    }
}
