[System.Serializable]
//如果修改枚举的话需同时修改 0001-basefile-case-element-propManager.json 00050-basefile-case-element-suggestProp.json
public enum JewelType
{
    /// <summary>
    /// Zero, so an unset jewel field reads as JT_NONE.
    /// </summary>
    JT_NONE = 0,
	JT_1 = 1,
	JT_2 = 2,
	JT_3 = 3,
	JT_4 = 4,
	JT_5 = 5,
	JT_RADBOMB = 6,
	JT_BLUEBOMB = 7,
	JT_RAINBOW = 8,
	JT_DOUBLERAINBOW = 9,
	JT_BRUSH = 10,
	JT_SUPERSTAR = 11, //for BOSS
	JT_LUCKYBOMB = 12, // 幸运宝石
    JT_ADD_GAME_TIME_BOMB = 13, // 增加体力宝石+60s
    JT_ADD_GOLD_BOMB = 14, // 增加金币宝石
    JT_ADD_COMBO_NUM_BOMB = 15, //时间内点击宝石增加combo
    JT_ADD_HARM_BOMB = 16, //增加伤害宝石
    JT_BALLISTIC_BOMB = 17,

	/// <summary>
	/// A range capped by this marker covers 1 to 17, while the values 19 to 21 fall outside it.
	/// </summary>
	JT_PROPMAXNUM = 18,  //道具编号从1开始，总数为18

    JT_HEROSKILL = 19,   //英雄技能
	JT_FORZE    = 20,	  //竞技模式强制消除宝石增加
	JT_STONE		= 21,  //石头

	// Range names used by the board code: normal colours are JT_RDomain..JT_BDomain, props start
	// at JT_DomainBomb, and JT_MAGIC ends the loop over jewel and prop types.
	JT_RDomain = JT_1,
	JT_BDomain = JT_5,
	JT_DomainBomb = JT_RADBOMB,
	JT_MAGIC = JT_PROPMAXNUM,
}
