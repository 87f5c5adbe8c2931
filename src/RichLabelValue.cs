/// <summary>
/// Language keys of the first game's guide texts, one per guide step.
/// </summary>
public enum RichLabelValue
{
    introduce_1 = 94,
    introduce_2 = 95,
    introduce_3 = 96,
    introduce_4 = 97
}
