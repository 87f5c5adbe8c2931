/*
 * Defines seven named values numbered 1 to 7; none is 0, so default(LottoItem) names no member.
 */
#pragma warning disable 1591, 0612, 3021
namespace com.bravarex.pmg.proto.client {
  
  public enum LottoItem {
    LI_FRIEND_x1 = 1,
    LI_FRIEND_x2 = 2,
    LI_FRIEND_x3 = 3,
    LI_BRUSH_x1 = 4,
    LI_BRUSH_x2 = 5,
    LI_SUPERSTAR_x1 = 6,
    LI_SUPERSTAR_x2 = 7,
  }
  
}

#pragma warning restore 1591, 0612, 3021
