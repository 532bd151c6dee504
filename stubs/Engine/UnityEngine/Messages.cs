// Stand-in for the Unity engine: sending messages (Awake, Update, ...) to scripts by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Messages
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<(Type, string), MethodInfo> cache = new Dictionary<(Type, string), MethodInfo>();

		internal static MethodInfo Find(Type type, string name, int argCount = -1)
		{
			if (cache.TryGetValue((type, name + argCount), out MethodInfo found))
				return found;
			for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(Flags))
					if (m.Name == name && !m.IsGenericMethodDefinition && (argCount < 0 ? m.GetParameters().Length <= 1 : m.GetParameters().Length == argCount))
					{
						found = m;
						break;
					}
				if (found != null)
					break;
			}
			cache[(type, name + argCount)] = found;
			return found;
		}

		internal static bool Has(Object target, string name) => Find(target.GetType(), name, 0) != null;

		internal static object Send(Object target, string name, object arg = null, bool withArg = false)
		{
			MethodInfo m = withArg ? Find(target.GetType(), name, -1) : Find(target.GetType(), name, 0);
			if (m == null)
				return null;
			try
			{
				object result = m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg });
				if (result is IEnumerator routine && target is MonoBehaviour mb)
					mb.StartCoroutine(routine);
				return result;
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			return null;
		}
	}
}
