/*
 * Marks a class or struct, with one settable NotForDisplayModule flag that is false by default.
 */
using System;

namespace GameData.Serializer
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public class SerializableGameDataAttribute : Attribute
	{
		public bool NotForDisplayModule;
	}
}
