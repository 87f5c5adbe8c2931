/*
 * Holds a static Descriptor, set to null, that the message types read in their static
 * constructors.
 */
namespace PConfig.Proto {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Config {
  
    #region Static variables
    internal static readonly object Descriptor;
    #endregion
    #region Static constructor
    static Config() {
      Descriptor = null;
    }
    #endregion
  }
}
