/*
 * Supplies the Descriptor field, always null, that the Local message classes read from their
 * static constructors.
 */
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class LocalProtocol {
  
    #region Static variables
    internal static readonly object Descriptor;
    #endregion
    #region Static constructor
    static LocalProtocol() {
      Descriptor = null;
    }
    #endregion
  }
}
