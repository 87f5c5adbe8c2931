/// <summary>
/// Callback that receives one bool, isLoggedIn, and returns nothing.
/// </summary>
public delegate void SocialInitDelegate(bool isLoggedIn);
