namespace Config
{
	public partial class MapArea
	{
		// The rows of these batches are missing from this source.
		private void CreateItems0() => MissingRows.Fill(_dataArray, 101);
		private void CreateItems1() => MissingRows.Fill(_dataArray, 138);
	}
}
