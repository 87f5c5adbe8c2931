/// <summary>
/// Callback that receives one ESocialResponseState value and returns nothing.
/// </summary>
public delegate void SocialLoginDelegate(ESocialResponseState state);
