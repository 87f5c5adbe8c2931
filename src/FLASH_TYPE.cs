/// <summary>
/// A serializable enum of three kinds with explicit values 0 to 2, where NONE is the last value, 2.
/// </summary>
[System.Serializable]
public enum FLASH_TYPE
{
    SPRITE = 0,
    LABEL = 1,
    NONE = 2,
}
