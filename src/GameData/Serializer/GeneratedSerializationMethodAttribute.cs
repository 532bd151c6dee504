/*
 * Marks a method with a Type, given to the constructor and kept in the read-only Type field.
 */
using System;

namespace GameData.Serializer
{
	[AttributeUsage(AttributeTargets.Method)]
	public class GeneratedSerializationMethodAttribute : Attribute
	{
		public readonly Type Type;

		public GeneratedSerializationMethodAttribute(Type type)
		{
			Type = type;
		}
	}
}
