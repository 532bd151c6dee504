namespace Config
{
	public partial class Armor
	{
		// The rows of these batches are missing from this source.
		private void CreateItems2() => MissingRows.Fill(_dataArray, 303);
		private void CreateItems3() => MissingRows.Fill(_dataArray, 404);
	}
}
