/// <summary>
/// 友盟推荐奖励配置
/// </summary>
public enum EUmengBonusSource
{
	/// <summary>
	/// Numbering starts at 1, so a zero value matches no source.
	/// </summary>
	PlayerBonus	= 1,	//玩家推荐
	GMBonus		= 2,	//系统赠送
	GameBonus	= 3,	//活动赠送
}
