/*
 * Adventure node types; Normal is -1, so Start, Transfer and End take 0, 1 and 2.
 */
namespace GameData.Domains.Adventure
{
	public enum ENodeType : sbyte
	{
		Normal = -1,
		Start,
		Transfer,
		End
	}
}
