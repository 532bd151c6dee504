// Stand-in for I2 Localization: the localization manager (the current language only; nothing in src reads more).
namespace I2.Loc
{
	public static class LocalizationManager
	{
		public static string CurrentLanguage { get; set; } = "Chinese";
	}
}
