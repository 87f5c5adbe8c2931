/*
 * Outcome values for IABProductResponse.Result; an unset Result reads as IAB_Failed (0).
 */
#pragma warning disable 1591, 0612, 3021
namespace com.bravarex.pmg.proto.client {
  
  public enum IABResult {
    IAB_Failed = 0,
    IAB_Success = 1,
    IAB_Keep = 2,
  }
  
}

#pragma warning restore 1591, 0612, 3021
