/*
 * Named share-message kinds with fixed values 1 through 7; changing a value changes what any
 * stored number means.
 */
#pragma warning disable 1591, 0612, 3021
namespace PConfig {
  
  public enum EShareMessageType {
    ESMT_InviteFriend = 1,
    ESMT_Animation = 2,
    ESMT_GoldLucky = 3,
    ESMT_HitNewMonster = 4,
    ESMT_LevelUp = 5,
    ESMT_NewBestRecord = 6,
    ESMT_Rankup = 7,
  }
  
}

#pragma warning restore 1591, 0612, 3021
