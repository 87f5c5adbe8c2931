// Stand-in for the Unity engine (UnityEngine): random numbers.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random rng = new System.Random();
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        public static float Range(float min, float max) => min + (max - min) * (float)(rng.Next(0, 1 << 24) / (double)((1 << 24) - 1));
    }
}
