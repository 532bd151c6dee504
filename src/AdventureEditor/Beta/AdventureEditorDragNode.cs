using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace AdventureEditor.Beta
{
    /// <summary>
    /// Lets a node of the editor's map be dragged: the node (its Refers, above this part) follows the pointer, and
    /// the editor hears when the drag begins, moves and ends.
    /// </summary>
    public class AdventureEditorDragNode : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [NonSerialized] public Action OnDragBegin;

        [NonSerialized] public Action OnDragMove;

        [NonSerialized] public Action OnDragEnd;

        private Transform Node => GetComponentInParent<Refers>()?.transform ?? transform;

        public void OnBeginDrag(PointerEventData eventData)
        {
            OnDragBegin?.Invoke();
        }

        public void OnDrag(PointerEventData eventData)
        {
            var node = Node;
            var scale = node.parent != null ? node.parent.lossyScale.x : 1f;
            node.localPosition += (Vector3)(eventData.delta / (scale == 0 ? 1f : scale));
            OnDragMove?.Invoke();
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            OnDragEnd?.Invoke();
        }
    }
}
