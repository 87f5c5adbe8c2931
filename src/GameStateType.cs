public enum GameStateType
{
	#region 引导相关
	/// <summary>
	/// 引导 - 第一步 - 出现道具枪指向可以消的地方1 - 游戏启动
	/// </summary>
	GST_GUIDE_STEP1 = -4,
	/// <summary>
	/// 引导 - 第二步 - 出现道具枪指向可以消的地方2 - 可以触控
	/// </summary>
	GST_GUIDE_STEP2 = -3,
	/// <summary>
	/// 引导 - 第三步 - 出现道具枪指向可以消的地方 3- 可以触控
	/// </summary>
	GST_GUIDE_STEP3 = -2,
	/// <summary>
	/// 引导 - 第四步 - 游戏引导完成
	/// </summary>
	GST_GUIDE_STEP4 = -1,
	#endregion

	/// <summary>
	/// Zero, so a default-initialized state is GST_READY.
	/// </summary>
	GST_READY = 0x0,
	GST_CHECKFRIENDPOWER = 0x1,	
	GST_PUSHMESSAGE = 0x2,
	GST_START = 0x3,
	GST_GAME = 0x4,
	GST_PAUSE = 0x5,
	GST_GAMEENDBUY = 0x6,
	GST_TIMEUP = 0x7,
	GST_BONUSSTATE = 0x8,
	GST_ENDGAME = 0x9,
	GST_WIN = 0xA,
}
