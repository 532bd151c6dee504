// Stand-in for the Unity engine: Debug (log lines go to stderr).
using System;

namespace UnityEngine
{
	public static class Debug
	{
		/// <summary>
		/// The context argument is ignored; Unity uses it only to link the console entry to that
		/// object in the Editor.
		/// </summary>
		static void Write(string kind, object message, Object context)
		{
			string text = message?.ToString() ?? "Null";
			Console.Error.WriteLine(kind == null ? text : kind + ": " + text);
		}

		public static void Log(object message) => Write(null, message, null);
		public static void Log(object message, Object context) => Write(null, message, context);
		public static void LogWarning(object message) => Write("Warning", message, null);
		public static void LogWarning(object message, Object context) => Write("Warning", message, context);
		public static void LogError(object message) => Write("Error", message, null);
		public static void LogError(object message, Object context) => Write("Error", message, context);
		public static void LogException(Exception exception) => Write("Exception", exception, null);
		public static void LogException(Exception exception, Object context) => Write("Exception", exception, context);
		public static void LogAssertion(object message) => Write("Assertion", message, null);

		public static void Assert(bool condition)
		{
			if (!condition)
				Write("Assertion", "Assertion failed", null);
		}

		public static void Assert(bool condition, object message)
		{
			if (!condition)
				Write("Assertion", message, null);
		}

		public static void Assert(bool condition, string message)
		{
			if (!condition)
				Write("Assertion", message, null);
		}
	}
}
