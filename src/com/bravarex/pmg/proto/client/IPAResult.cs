/*
 * Three outcome codes numbered from 0; a default value means Failed.
 */
#pragma warning disable 1591, 0612, 3021
namespace com.bravarex.pmg.proto.client {
  
  public enum IPAResult {
    Failed = 0,
    Success = 1,
    TryAgain = 2,
  }
  
}

#pragma warning restore 1591, 0612, 3021
