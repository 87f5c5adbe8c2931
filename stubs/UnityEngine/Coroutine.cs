// Stand-in for the Unity engine (UnityEngine): coroutine handles and what a coroutine can wait for.
using System.Collections;

namespace UnityEngine
{
	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string method;
		internal bool done;
		internal object wait;
		internal int frame;
		internal float until;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation
	{
		public bool isDone { get; internal set; }
	}
}
