/*
 * Serializable sbyte combat types: play, beat, die and test, numbered 0 to 3.
 */
using System;
namespace GameData.Domains.Combat
{
	[Serializable]
	public enum CombatType : sbyte
	{
		Play = 0,
		Beat = 1,
		Die = 2,
		Test = 3
	}
}
