using System.Collections.Generic;

// The result payloads of one reply, each the bytes of one message; an index past the end gives
// an empty payload, because some callers parse before they check the error.
public class RpcArguments {

    private readonly List<byte[]> _results;

    public RpcArguments(List<byte[]> results) {
        this._results = results;
    }

    public int Count {
        get {
            return this._results.Count;
        }
    }

    public byte[] this[int index] {
        get {
            return index >= 0 && index < this._results.Count ? this._results[index] : new byte[0];
        }
    }
}
