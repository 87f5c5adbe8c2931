/// <summary>
/// 充值支付渠道
/// </summary>
public enum EUmengPaySource
{
	AppStore = 1,	//内购
	/// <summary>
	/// Explicitly 100, so the two channel values are not consecutive.
	/// </summary>
	GooglePay = 100		//googlePlay支付
}
