/// <summary>
/// Four sizes with implicit values 0 to 3, running from Small through Normal and Large to Hero.
/// </summary>
public enum HadoukyuuSize
{
    Hadoukyuu_Small,
    Hadoukyuu_Normal,
    Hadoukyuu_Large,
    Hadoukyuu_Hero
}
