/*
 * Keeps one multicast delegate per event name. Add combines each new handler into it, Broadcast
 * casts it to the exact callback type and invokes it, and OnListenerRemoved drops the whole entry.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// String-keyed event bus. A broadcast with no listener, or with listeners of another signature,
/// does nothing.
/// </summary>
public static class Messenger
{
    private static Dictionary<string, Delegate> _eventTable = new Dictionary<string, Delegate>();

    private static void Add(string eventType, Delegate handler)
    {
        Delegate d;
        _eventTable.TryGetValue(eventType, out d);
        // With no entry, d is null and Combine returns the handler alone. Combining handlers of
        // different delegate types throws an ArgumentException.
        _eventTable[eventType] = Delegate.Combine(d, handler);
    }

    private static Delegate Get(string eventType)
    {
        Delegate d;
        _eventTable.TryGetValue(eventType, out d);
        return d;
    }

    public static void AddListener(string eventType, Callback handler)
    {
        Add(eventType, handler);
    }

    public static void AddListener<T>(string eventType, Callback<T> handler)
    {
        Add(eventType, handler);
    }

    // Takes every listener of the event off.
    public static void OnListenerRemoved(string eventType)
    {
        _eventTable.Remove(eventType);
    }

    public static void Broadcast(string eventType)
    {
        // Combined listeners run in the order they were added.
        Callback callback = Get(eventType) as Callback;
        if (callback != null)
            callback();
    }

    public static void Broadcast<T>(string eventType, T arg1)
    {
        Callback<T> callback = Get(eventType) as Callback<T>;
        if (callback != null)
            callback(arg1);
    }

    public static void Broadcast<T, U>(string eventType, T arg1, U arg2)
    {
        Callback<T, U> callback = Get(eventType) as Callback<T, U>;
        if (callback != null)
            callback(arg1, arg2);
    }
}
