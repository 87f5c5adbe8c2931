/// <summary>
/// 社会化功能调用结果
///
/// 同IFacebook项目中的类ESocialResponseState
/// </summary>
public enum ESocialResponseState {
	/// <summary>
	/// Keep these numbers identical to the like-named enum the summary refers to.
	/// </summary>
	ESRS_Ok = 0,
	ESRS_Cancel = 1,
    ESRS_Error = 2,
    ESRS_LocalError = 3
}
