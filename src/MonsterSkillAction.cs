/// <summary>
/// Five monster skill actions, each given an explicit value from 0 through 4.
/// </summary>
public enum MonsterSkillAction
{
    MONSTERACT_CHANGECOLOR = 0,
    MONSTERACT_FROZENNORMAL = 1,
    MONSTERACT_STONE = 2,
    MONSTERACT_FROZENPROP = 3,
    MONSTERACT_ELIMINATEPROP = 4
}
