/*
 * Contract for config data that is set up by calling Init.
 */
namespace Config.Common
{
	public interface IConfigData
	{
		void Init();
	}
}
