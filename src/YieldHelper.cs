using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines and delayed actions for code that is not a MonoBehaviour. SingletonObject puts
/// it on its own object that lives for the whole run.
/// </summary>
public class YieldHelper : MonoBehaviour
{
	public Coroutine StartYield(IEnumerator routine)
	{
		return StartCoroutine(routine);
	}

	public Coroutine DelayFrameDo(uint frameCount, Action action)
	{
		return StartCoroutine(DelayFrame(frameCount, action));
	}

	public Coroutine DelaySecondsDo(float seconds, Action action)
	{
		return StartCoroutine(DelaySeconds(seconds, action));
	}

	private static IEnumerator DelayFrame(uint frameCount, Action action)
	{
		for (uint i = 0; i < frameCount; i++)
			yield return null;
		action?.Invoke();
	}

	private static IEnumerator DelaySeconds(float seconds, Action action)
	{
		yield return new WaitForSeconds(seconds);
		action?.Invoke();
	}
}
