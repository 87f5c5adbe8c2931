/// <summary>
/// One card picked for fusion: display values as strings, only id being numeric.
/// </summary>
public class MonsterInfo
{
    public string resouceName;
    public string quality;
    public string level;
    public int id;

    public MonsterInfo(string _resouceName, string _quality, string _level, int _id)
    {
        resouceName = _resouceName;
        quality = _quality;
        level = _level;
        id = _id;
    }
}
