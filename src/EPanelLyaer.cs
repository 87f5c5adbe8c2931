/// <summary>
/// 控制页面覆盖顺序的优先值，值越高优先级越高
/// </summary>    
public enum EPanelLyaer {
	kDefault = 0,
	/// <summary>
	/// Ranks above kDefault, since a higher value means higher cover priority.
	/// </summary>
	kIgnoreTouch = 8,
}
