/*
 * Declares an empty serializable class; WeaponItem keeps lists of its instances.
 */
using System;

namespace Config
{
	[Serializable]
	public class TrickDistanceAdjust
	{
	}
}
