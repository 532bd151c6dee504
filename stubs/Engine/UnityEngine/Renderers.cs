// Stand-in for the Unity engine: renderer components and Rigidbody2D (keep their values, draw and move nothing).
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material m_Material;

		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }

		/// <summary>
		/// Same object as sharedMaterial, unlike Unity, which gives this renderer its own copy.
		/// </summary>
		public Material material
		{
			get => m_Material ??= new Material((Shader)null) { name = "Default" };
			set => m_Material = value;
		}

		public Material sharedMaterial { get => m_Material; set => m_Material = value; }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public sealed class ParticleSystemRenderer : Renderer { }

	public sealed class Rigidbody2D : Component
	{
		public Vector2 velocity { get; set; }
		public float mass { get; set; } = 1f;

		public void AddForce(Vector2 force) => velocity += force / (mass > 0f ? mass : 1f) * Time.fixedDeltaTime;
	}
}
