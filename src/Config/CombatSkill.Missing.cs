/*
 * Nine private batch methods of the partial CombatSkill class, CreateItems0 to CreateItems8, each
 * handing the shared _dataArray and its own fixed integer to MissingRows.Fill.
 */
namespace Config
{
	public partial class CombatSkill
	{
		// The rows of these batches are missing from this source.
		private void CreateItems0() => MissingRows.Fill(_dataArray, 101);
		private void CreateItems1() => MissingRows.Fill(_dataArray, 202);
		private void CreateItems2() => MissingRows.Fill(_dataArray, 303);
		private void CreateItems3() => MissingRows.Fill(_dataArray, 404);
		private void CreateItems4() => MissingRows.Fill(_dataArray, 505);
		private void CreateItems5() => MissingRows.Fill(_dataArray, 606);
		private void CreateItems6() => MissingRows.Fill(_dataArray, 707);
		private void CreateItems7() => MissingRows.Fill(_dataArray, 808);
		private void CreateItems8() => MissingRows.Fill(_dataArray, 880);
	}
}
