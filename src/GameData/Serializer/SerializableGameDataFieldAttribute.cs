/*
 * Marker for fields; it carries no values of its own.
 */
using System;

namespace GameData.Serializer
{
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializableGameDataFieldAttribute : Attribute
	{
	}
}
