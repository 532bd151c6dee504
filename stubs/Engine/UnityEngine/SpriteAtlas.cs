// Stand-in for the Unity engine: SpriteAtlas (missing art: each sprite asked of it is a blank placeholder named after it).
namespace UnityEngine.U2D
{
	public class SpriteAtlas : Object
	{
		public Sprite GetSprite(string name) => Sprite.Blank(name);
	}
}
