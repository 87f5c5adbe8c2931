using System;
using System.Text;

public static class PUtils
{
    // Lower-case hex digest; it is used as a cache file name.
    public static string MD5(string text)
    {
        byte[] hash = System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(text));
        StringBuilder sb = new StringBuilder();
        foreach (byte b in hash)
            sb.Append(b.ToString("x2"));
        return sb.ToString();
    }

    // Whole seconds since 1970 (UTC).
    public static int RealTime()
    {
        return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    public static string Platform()
    {
#if UNITY_ANDROID
        return "android";
#elif UNITY_IPHONE
        return "ios";
#else
        return "editor";
#endif
    }
}
