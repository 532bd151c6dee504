// Stand-in for the Unity engine: UnityEngine.Rendering (imported by src; SortingGroup keeps its values).
namespace UnityEngine.Rendering
{
	public sealed class SortingGroup : Behaviour
	{
		public int sortingOrder { get; set; }
	}
}
