/*
 * Client platform codes for protocol messages, with None at zero.
 */
#pragma warning disable 1591, 0612, 3021
namespace com.bravarex.pmg.proto.client {
  
  public enum EDeviceType {
    None = 0,
    Android = 1,
    IOS = 2,
    Window = 3,
  }
  
}

#pragma warning restore 1591, 0612, 3021
