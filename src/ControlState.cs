/// <summary>
/// CS_FEVER is set to 1, so CS_STARFEVER implicitly takes the value 2.
/// </summary>
public enum ControlState
{
    CS_FEVER = 1,
    CS_STARFEVER
}
