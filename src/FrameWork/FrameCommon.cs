namespace FrameWork
{
	/// <summary>
	/// Names shared by the framework's loaders.
	/// </summary>
	public static class FrameCommon
	{
		/// <summary>
		/// The file suffix of the asset bundles, after the lower-case bundle name.
		/// </summary>
		public const string AbSuffix = ".ab";
	}
}
