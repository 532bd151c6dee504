// Stand-in for the Unity engine: RectTransformUtility, Graphics, ScreenCapture, GUIUtility, LayerMask.
namespace UnityEngine
{
	public static class RectTransformUtility
	{
		static Vector3 ToWorld(Vector2 screenPoint, Camera cam, Transform plane) =>
			cam == null ? (Vector3)screenPoint : cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, plane.position.z - cam.transform.position.z));

		public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) => cam == null ? (Vector2)worldPoint : (Vector2)cam.WorldToScreenPoint(worldPoint);

		/// <summary>
		/// Always true, unlike Unity, which returns false when the screen ray misses the
		/// rectangle's plane.
		/// </summary>
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = rect.InverseTransformPoint(ToWorld(screenPoint, cam, rect));
			return true;
		}

		public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
		{
			if (rect == null)
				return false;
			ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out Vector2 local);
			Rect r = rect.rect;
			return local.x >= r.xMin && local.x <= r.xMax && local.y >= r.yMin && local.y <= r.yMax;
		}
	}

	public static class Graphics
	{
		public static void CopyTexture(Texture src, Texture dst)
		{
			if (src is Texture2D s && dst is Texture2D d && s.width == d.width && s.height == d.height)
				d.SetPixels(s.GetPixels());
		}
	}

	public static class ScreenCapture
	{
		/// <summary>
		/// A blank screen-sized texture, not the rendered frame as in Unity.
		/// </summary>
		public static Texture2D CaptureScreenshotAsTexture() => new Texture2D(Screen.width, Screen.height) { name = "Screenshot" };
	}

	public class GUIUtility
	{
		public static string systemCopyBuffer { get; set; } = "";
	}

	public struct LayerMask
	{
		public int value { get; set; }
		public static implicit operator int(LayerMask mask) => mask.value;
		public static implicit operator LayerMask(int intVal) => new LayerMask { value = intVal };
	}
}
