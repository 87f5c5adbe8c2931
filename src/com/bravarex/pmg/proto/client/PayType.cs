/*
 * Payment kinds as integer codes, with NONE (0) as the default.
 */
#pragma warning disable 1591, 0612, 3021
namespace com.bravarex.pmg.proto.client {
  
  public enum PayType {
    NONE = 0,
    RMB = 1,
    GOLD = 2,
    FRIEND_POINT = 3,
  }
  
}

#pragma warning restore 1591, 0612, 3021
