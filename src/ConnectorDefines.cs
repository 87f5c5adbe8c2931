/// <summary>
/// 消息回调
/// </summary>
public delegate void MessageCallback(RpcArguments results);
