/// <summary>
/// 客户端运行模式
/// </summary>
public enum EClientMode {
    /// <summary>
    /// Explicit values; a zero default means kDevelop.
    /// </summary>
    kDevelop = 0,
    kBusiness = 1,
    kPublish = 2
}
