/*
 * Defines three status codes as an enum, numbered 0, 1 and 2.
 */
#pragma warning disable 1591, 0612, 3021
namespace com.bravarex.pmg.proto.client {
  
  public enum Status {
    SUCCEED = 0,
    FAIL_WITH_GOLD = 1,
    GIVE_ANIMAL = 2,
  }
  
}

#pragma warning restore 1591, 0612, 3021
