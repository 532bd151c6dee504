// Stand-in for Unity's UI event system: EventSystem, UIBehaviour, input modules and raycasters.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour
	{
		protected virtual void Awake() { }
		protected virtual void OnEnable() { }
		protected virtual void Start() { }
		protected virtual void OnDisable() { }
		protected virtual void OnDestroy() { }
		public virtual bool IsActive() => isActiveAndEnabled;
		protected virtual void OnRectTransformDimensionsChange() { }
		public bool IsDestroyed() => this == null;
	}

	public class EventSystem : UIBehaviour
	{
		static EventSystem s_Current;
		GameObject m_CurrentSelected;

		/// <summary>
		/// Unity returns null here when no EventSystem is enabled, instead of creating one.
		/// </summary>
		public static EventSystem current
		{
			get
			{
				// The scene always holds one; one is made on first ask when none was made.
				if (s_Current == null)
					s_Current = new GameObject("EventSystem").AddComponent<EventSystem>();
				return s_Current;
			}
			set => s_Current = value;
		}

		public GameObject currentSelectedGameObject => m_CurrentSelected;
		public bool alreadySelecting { get; private set; }
		public BaseInputModule currentInputModule => UnityEngine.UI.ComponentLookup.Existing<BaseInputModule>(this);

		/// <summary>The object under the pointer, set by whoever moves the pointer (the start's hover command).</summary>
		public GameObject pointerOverGameObject { get; set; }

		protected override void OnEnable()
		{
			if (s_Current == null)
				s_Current = this;
		}

		protected override void OnDisable()
		{
			if (s_Current == this)
				s_Current = null;
		}

		public void SetSelectedGameObject(GameObject selected) => SetSelectedGameObject(selected, new BaseEventData(this));

		public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
		{
			// A nested selection call returns silently here; Unity logs an error first.
			if (alreadySelecting || selected == m_CurrentSelected)
				return;
			alreadySelecting = true;
			ExecuteEvents.Execute(m_CurrentSelected, pointer, ExecuteEvents.deselectHandler);
			m_CurrentSelected = selected;
			ExecuteEvents.Execute(m_CurrentSelected, pointer, ExecuteEvents.selectHandler);
			alreadySelecting = false;
		}

		public bool IsPointerOverGameObject() => pointerOverGameObject != null && pointerOverGameObject.activeInHierarchy;
		/// <summary>
		/// The pointer id is ignored here; Unity asks the current input module about that pointer.
		/// </summary>
		public bool IsPointerOverGameObject(int pointerId) => IsPointerOverGameObject();

		/// <summary>
		/// Unity asks every active raycaster and sorts the hits; this gives at most
		/// pointerOverGameObject, with no module, so its isValid is false.
		/// </summary>
		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
		{
			raycastResults.Clear();
			if (pointerOverGameObject != null && pointerOverGameObject.activeInHierarchy)
				raycastResults.Add(new RaycastResult { gameObject = pointerOverGameObject, module = null, distance = 0f, screenPosition = eventData?.position ?? Vector2.zero });
		}

	}

	public abstract class BaseInputModule : UIBehaviour
	{
		protected EventSystem eventSystem => EventSystem.current;
		public virtual void Process() { }
		public virtual bool IsPointerOverGameObject(int pointerId) => EventSystem.current != null && EventSystem.current.IsPointerOverGameObject();
	}




	public abstract class BaseRaycaster : UIBehaviour
	{
		public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);
		public abstract Camera eventCamera { get; }
		public virtual int sortOrderPriority => int.MinValue;
		public virtual int renderOrderPriority => int.MinValue;
	}



	public struct RaycastResult
	{
		public GameObject gameObject;
		public BaseRaycaster module;
		public float distance;
		public float index;
		public int depth;
		public int sortingLayer;
		public int sortingOrder;
		public Vector3 worldPosition;
		public Vector3 worldNormal;
		public Vector2 screenPosition;
		public int displayIndex;
		public bool isValid => module != null && gameObject != null;
		public void Clear() => this = default;
	}
}
