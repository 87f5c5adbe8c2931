/*
 * Numbered game-action kinds, stored as field 1 of GameActionMessage and GameActionObject.
 */
#pragma warning disable 1591, 0612, 3021
namespace PConfig {
  
  public enum EGameActionType {
    EGAT_GetCard = 1,
    EGAT_Levelup = 2,
    EGAT_Rankup = 3,
    EGAT_BeatBoss = 4,
  }
  
}

#pragma warning restore 1591, 0612, 3021
