using System;
using UnityEngine;

public static class Log
{
    // Messages built by concatenation may hold braces, so they are formatted only when arguments
    // are given.
    private static string Format(string format, object[] args)
    {
        if (args == null || args.Length == 0)
            return format;
        try
        {
            return string.Format(format, args);
        }
        catch (FormatException)
        {
            return format;
        }
    }

    public static void Info(string format, params object[] args)
    {
        Debug.Log(Format(format, args));
    }

    public static void Warning(string format, params object[] args)
    {
        Debug.LogWarning(Format(format, args));
    }

    public static void Error(string format, params object[] args)
    {
        Debug.LogError(Format(format, args));
    }
}
