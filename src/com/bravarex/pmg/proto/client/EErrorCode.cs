/*
 * Result codes: EEC_Success is zero and EEC_AccountNotEnough is one hundred.
 */
#pragma warning disable 1591, 0612, 3021
namespace com.bravarex.pmg.proto.client {
  
  public enum EErrorCode {
    EEC_Success = 0,
    EEC_AccountNotEnough = 100,
  }
  
}

#pragma warning restore 1591, 0612, 3021
