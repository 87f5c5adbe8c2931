// Reply to a RequestRpc: error 0 with the result payloads, a server error code, or -1 when the
// call timed out or the connection was lost.
public delegate void RpcCallback(int error, RpcArguments results);
