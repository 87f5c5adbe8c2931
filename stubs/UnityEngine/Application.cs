// Stand-in for the Unity engine (UnityEngine): the application (platform, data folder, scene loading).
namespace UnityEngine
{
	public sealed class Application
	{
		public static string persistentDataPath { get { return Engine.dataPath; } }
		/// <summary>
		/// Always Android, whatever machine runs it, where Unity reports the real platform.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName { get; internal set; } = "";

		internal static void Reset() { targetFrameRate = -1; loadedLevelName = ""; }

		public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }
		public static void Quit() { Debug.Log("Application.Quit"); Engine.Quit(); }
		public static void LoadLevel(string name) { Engine.LoadLevel(name, null); }
		public static AsyncOperation LoadLevelAsync(string name)
		{
			var op = new AsyncOperation();
			Engine.LoadLevel(name, op);
			return op;
		}
	}
}
