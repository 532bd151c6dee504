// Stand-in for the Unity engine: Camera (screen/world mapping only; renders nothing).
using System;

namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		public bool orthographic { get; set; } = true;
		public float orthographicSize { get; set; } = 5f;
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public RenderTexture targetTexture { get; set; }
		public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
		public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;

		/// <summary>
		/// Mapping uses only these settings and the transform; Unity's Camera also applies its
		/// viewport rect and projection matrix, which this stub lacks.
		/// </summary>
		float HalfHeightAt(float distance) => orthographic ? orthographicSize : distance * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float half = HalfHeightAt(local.z);
			float scale = half != 0f ? pixelHeight * 0.5f / half : 0f;
			return new Vector3(pixelWidth * 0.5f + local.x * scale, pixelHeight * 0.5f + local.y * scale, local.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float half = HalfHeightAt(position.z);
			float scale = pixelHeight > 0 ? half / (pixelHeight * 0.5f) : 0f;
			Vector3 local = new Vector3((position.x - pixelWidth * 0.5f) * scale, (position.y - pixelHeight * 0.5f) * scale, position.z);
			return transform.position + transform.rotation * local;
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			if (orthographic)
				return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane)), transform.forward);
			Vector3 p = ScreenToWorldPoint(new Vector3(position.x, position.y, 1f));
			return new Ray(transform.position, p - transform.position);
		}
	}
}
