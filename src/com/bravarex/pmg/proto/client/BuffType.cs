/*
 * Defines the buff kinds as protocol enum values numbered 1 to 12, with a few file-wide warnings
 * switched off.
 */
#pragma warning disable 1591, 0612, 3021
namespace com.bravarex.pmg.proto.client {
  
  public enum BuffType {
    BT_DOUBLERAINBOW = 1,
    BT_TIMEPROP = 2,
    BT_MULTIPLECOLOR = 3,
    BT_BOMBLEVEL = 4,
    BT_All = 5,
    BT_BRUSH = 6,
    BT_SUPERSTAR = 7,
    BT_INGAME_OVERTIME = 8,
    BT_INGAME_BRUSH = 9,
    BT_INGAME_COLOR = 10,
    BT_INGAME_RAINBOW = 11,
    BT_INGAME_TIME = 12,
  }
  
}

#pragma warning restore 1591, 0612, 3021
