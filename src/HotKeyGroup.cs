/*
 * Pairs a FunctionKey with a Key to form one hotkey binding.
 */
using UnityEngine;
public struct HotKeyGroup
{
	public KeyCode FunctionKey;
	public KeyCode Key;
}
