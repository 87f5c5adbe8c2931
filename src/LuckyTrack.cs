/// <summary>
/// A plain value struct of three public int fields, so assigning it copies all three fields.
/// </summary>
public struct LuckyTrack
{
	public int luckyindex;
	public int currentmonstercount;
	public int currentmonsterhp;
}
