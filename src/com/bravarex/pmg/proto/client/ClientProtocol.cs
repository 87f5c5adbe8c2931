/*
 * Declares a static descriptor field that the static constructor sets to null, and an
 * extension-registration method whose empty body leaves the given registry unchanged.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ClientProtocol {
  
    #region Static variables
    /// <summary>
    /// Readonly and assigned only null, so any reader in the assembly gets null.
    /// </summary>
    internal static readonly object Descriptor;
    #endregion
    #region Extensions
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static constructor
    static ClientProtocol() {
      Descriptor = null;
    }
    #endregion
  }
}
