public enum ENotificationType
{
    /// <summary>
    /// Values are implicit from 0, so inserting a member renumbers every later one.
    /// </summary>
    kPower,     //体力通知
    kWeekRank,  //周排行榜
	kWeekSorce,	//周积分
	kLogin72,	//24~72小时以上玩家在线提醒
	kLogin144,	//72~144小时以上玩家在线提醒
	kLogin216,	//144~216小时以上玩家在线提醒
	kLogin288,	//216~288小时以上玩家在线提醒
}
