/// <summary>
/// 页面运行模式
/// </summary>
public enum EPanelRunMode {
    EPRM_Init = 0,
    EPRM_Replace,
    EPRM_OverLayer,
    EPRM_Back,
    /// <summary>
    /// Implicitly 4, which equals the count of the modes listed before it.
    /// </summary>
    EPRM_End
}
