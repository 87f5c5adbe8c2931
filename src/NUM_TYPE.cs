/// <summary>
/// A serializable enum where NONE is implicitly 0, GOLDSHOP is 1 and LOBBY is 2.
/// </summary>
[System.Serializable]
public enum NUM_TYPE
{
	NONE,
	GOLDSHOP,
	LOBBY,
}
