// Stand-in for the Unity engine (UnityEngine): the log, written to standard output.
using System;

namespace UnityEngine
{
	public sealed class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
		public static void LogError(object message, Object context) { LogError(message); }
		public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception); }
	}
}
