// Called when a moving reward reaches its target; e may be null.
public delegate void RewareEventHandler(object sender, EventRewardDoneArgs e);
