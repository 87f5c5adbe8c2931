/// <summary>
/// Bit flags kept in PGameListener's control state.
/// </summary>
public enum GameFeverType
{
    GFT_COMBO = 1,
    GFT_STAREXPLODE = 2
}
