/// <summary>
/// Handles an RPC error code; true means the code was dealt with and the caller's callback is skipped.
/// </summary>
public interface PHandleNetError
{
    bool HandleError(int error);
}
