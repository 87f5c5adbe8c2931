// Stand-in for the Unity engine (UnityEngine): the frame clock (1/60 s a frame, scaled by timeScale).
namespace UnityEngine
{
	public sealed class Time
	{
		internal const float FrameTime = 1f / 60f;
		static float frameDelta;
		static double now, fixedNow;
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float timeScale { get; set; } = 1;
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup { get { return (float)Engine.clock.Elapsed.TotalSeconds; } }

		internal static void Reset()
		{
			now = fixedNow = 0; time = deltaTime = frameDelta = 0; frameCount = 0;
			fixedDeltaTime = 0.02f; timeScale = 1;
		}

		internal static void Advance()
		{
			// Each frame lasts exactly 1/60 s times timeScale here, whereas Unity measures the
			// real duration of each frame.
			frameDelta = FrameTime * timeScale;
			now += frameDelta;
			time = (float)now;
			deltaTime = frameDelta;
			frameCount++;
		}

		internal static bool FixedStep()
		{
			if (fixedDeltaTime <= 0 || fixedNow + fixedDeltaTime > now + 1e-9) { deltaTime = frameDelta; return false; }
			fixedNow += fixedDeltaTime;
			deltaTime = fixedDeltaTime;
			return true;
		}
	}
}
