/// <summary>
/// A hero's skill, as the server's Skill.SkillType numbers it. 0 is no skill and 1 a plain
/// attack (neither has an icon); each action places the prop jewel of the same name.
/// </summary>
public enum SkillAction
{
    ACT_RADBOMB = 2,
    ACTBLUEBOMB = 3,
    ACT_RAINBOW = 4,
    ACT_DOUBLERAINBOW = 5,
    ACT_BRUSH = 6,
    ACT_SUPERSTAR = 7,
    ACT_ADD_GAME_TIME_BOMB = 8,
    ACT_ADD_GOLD_BOMB = 9,
    ACT_LUCKYBOMB = 10,
    ACT_ADD_HARM_BOMB = 11,
    ACT_BALLISTIC_BOMB = 12,
    ACT_ADD_COMBO_NUM_BOMB = 13
}
