namespace AdventureEditor.Beta
{
	public partial class AdventureOpenItemCoreEditor : Refers
	{
		/// <summary>
		/// An item-cost id names a template when it is 0 or more, and a whole subtype when negative, stored as
		/// -subtype-1; the same map turns a subtype into its stored id and back (-3 is subtype 2).
		/// </summary>
		public static short WrapOrUnwrapItemSubType(short id)
		{
			return (short)(-id - 1);
		}
	}
}
