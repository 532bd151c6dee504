namespace Config
{
	public partial class OrganizationMember
	{
		// The rows of these batches are missing from this source.
		private void CreateItems0() => MissingRows.Fill(_dataArray, 101);
		private void CreateItems1() => MissingRows.Fill(_dataArray, 202);
		private void CreateItems2() => MissingRows.Fill(_dataArray, 217);
	}
}
