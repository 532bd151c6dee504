// Stand-in for UniTask (Cysharp.Threading.Tasks): an already finished task (nothing in src awaits one).
namespace Cysharp.Threading.Tasks
{
	public readonly struct UniTask
	{
		public static UniTask CompletedTask => default;
	}
}
