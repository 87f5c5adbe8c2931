/*
 * Event arguments that carry one integer, set when the instance is built.
 */
using System;

public class EventRewardDoneArgs : EventArgs
{
    private int data;

    public EventRewardDoneArgs(int data)
    {
        this.data = data;
    }

    /// <summary>
    /// Has no setter, so the value stays fixed after construction.
    /// </summary>
    public int Data
    {
        get
        {
            return data;
        }
    }
}
