/*
 * Generic wrapper that exposes a readable and writable setting value of type T.
 */
namespace FrameWork.ModSystem
{
	public interface ISettingValueWrapper<T>
	{
		T Value { get; set; }
	}
}
