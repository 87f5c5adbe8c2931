/// <summary>
/// Four delegate types that share one signature, taking no parameters and returning void.
/// </summary>
public delegate void InfoDelegate();
public delegate void InfoNoDelegate();
public delegate void InfoYesDelegate();
public delegate void IntroduceDelegate();
