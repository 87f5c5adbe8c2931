/*
 * Holds a protocol buffers lite message of game-start settings together with its builder. The
 * immutable StartGameResponse carries twenty numbered fields: optional scalars each paired with a
 * has-flag, two repeated message lists and four nested messages. Parsing runs through the nested
 * Builder, whose MergeFrom reads tags from a coded stream into a private mutable instance;
 * BuildPartial or BuildParsed then freezes that instance and hands it out. The builder shares the
 * frozen DefaultInstance or a prototype until its first write, when PrepareBuilder copies it, so a
 * message already handed out is not changed afterward. WriteTo and SerializedSize walk the same
 * present fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
#pragma warning disable 1591, 0612
#region Messages
/// <summary>
/// Built instances are read-only: the properties expose only getters, and every change goes through
/// Builder, which works on its own copy of the fields.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StartGameResponse : pb::GeneratedMessageLite<StartGameResponse, StartGameResponse.Builder> {
  /// <summary>
  /// Private so that instances come only from the static default or from Builder, which fills the
  /// fields directly before freezing them.
  /// </summary>
  private StartGameResponse() { }
  
  /// <summary>
  /// Shared empty message: every has-flag is false and both lists are frozen, so any caller can be
  /// given it. Builders start from it, and MergeFrom skips it by reference.
  /// </summary>
  private static readonly StartGameResponse defaultInstance = new StartGameResponse().MakeReadOnly();
  /// <summary>
  /// Kept in ordinal alphabetical order because the parser binary-searches it by field name. The
  /// entry at each index pairs with the tag at the same index in the array below, and WriteTo picks
  /// names from it by index.
  /// </summary>
  private static readonly string[] _startGameResponseFieldNames = new string[] { "buffItem", "comboInterval", "dailyGame", "feverKeepTime", "feverStartNum", "friendHero", "gameTime", "heart", "magicNum", "maxLittleCherryNum", "maxLittleEnergyNum", "minBigCherryNum", "minBigEnergyNum", "minLittleCherryNum", "minLittleEnergyNum", "minSlotCount", "playerHero", "scoreOffset", "shopItem", "shopItem2" };
  /// <summary>
  /// Each tag is the field number shifted left three bits plus the protobuf wire type. For example,
  /// heart is field 14 as a length-delimited message, so 14*8+2 = 114; gameTime is field 2 as a
  /// 32-bit float, so 2*8+5 = 21; magicNum is field 20 as a varint, so 20*8+0 = 160.
  /// </summary>
  private static readonly uint[] _startGameResponseFieldTags = new uint[] { 10, 29, 152, 101, 88, 122, 21, 114, 160, 72, 48, 80, 56, 64, 40, 32, 106, 144, 130, 138 };
  static StartGameResponse() {
    // Reading the descriptor forces ClientProtocol's static setup to run before this type is used;
    // the result of the comparison is discarded.
    object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
  }
  public static StartGameResponse DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override StartGameResponse DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override StartGameResponse ThisMessage {
    get { return this; }
  }
  
  /// <summary>
  /// Repeated field with no has-flag: an empty list counts as absent, so the list is written only
  /// when Count is above zero.
  /// </summary>
  public const int BuffItemFieldNumber = 1;
  private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.BuffItem> buffItem_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.BuffItem>();
  /// <summary>
  /// Returns the list itself rather than a copy. On a built message MakeReadOnly has frozen it, so
  /// callers can read it but not change it.
  /// </summary>
  public scg::IList<global::com.bravarex.pmg.proto.client.BuffItem> BuffItemList {
    get { return buffItem_; }
  }
  public int BuffItemCount {
    get { return buffItem_.Count; }
  }
  /// <summary>
  /// Indexes straight into the list, so the index must lie in 0..BuffItemCount-1.
  /// </summary>
  public global::com.bravarex.pmg.proto.client.BuffItem GetBuffItem(int index) {
    return buffItem_[index];
  }
  
  public const int GameTimeFieldNumber = 2;
  /// <summary>
  /// Each scalar field pairs a has-flag with its value. The flag, not the value, decides whether
  /// the field is written, hashed and compared, so a field explicitly set to 0 still counts as
  /// present.
  /// </summary>
  private bool hasGameTime;
  private float gameTime_;
  public bool HasGameTime {
    get { return hasGameTime; }
  }
  /// <summary>
  /// Returns 0 when the field was never set; only HasGameTime tells that case apart from an
  /// explicit 0.
  /// </summary>
  public float GameTime {
    get { return gameTime_; }
  }
  
  public const int ComboIntervalFieldNumber = 3;
  private bool hasComboInterval;
  private float comboInterval_;
  public bool HasComboInterval {
    get { return hasComboInterval; }
  }
  public float ComboInterval {
    get { return comboInterval_; }
  }
  
  public const int MinSlotCountFieldNumber = 4;
  private bool hasMinSlotCount;
  private int minSlotCount_;
  public bool HasMinSlotCount {
    get { return hasMinSlotCount; }
  }
  public int MinSlotCount {
    get { return minSlotCount_; }
  }
  
  public const int MinLittleEnergyNumFieldNumber = 5;
  private bool hasMinLittleEnergyNum;
  private int minLittleEnergyNum_;
  public bool HasMinLittleEnergyNum {
    get { return hasMinLittleEnergyNum; }
  }
  public int MinLittleEnergyNum {
    get { return minLittleEnergyNum_; }
  }
  
  public const int MaxLittleEnergyNumFieldNumber = 6;
  private bool hasMaxLittleEnergyNum;
  private int maxLittleEnergyNum_;
  public bool HasMaxLittleEnergyNum {
    get { return hasMaxLittleEnergyNum; }
  }
  public int MaxLittleEnergyNum {
    get { return maxLittleEnergyNum_; }
  }
  
  public const int MinBigEnergyNumFieldNumber = 7;
  private bool hasMinBigEnergyNum;
  private int minBigEnergyNum_;
  public bool HasMinBigEnergyNum {
    get { return hasMinBigEnergyNum; }
  }
  public int MinBigEnergyNum {
    get { return minBigEnergyNum_; }
  }
  
  public const int MinLittleCherryNumFieldNumber = 8;
  private bool hasMinLittleCherryNum;
  private int minLittleCherryNum_;
  public bool HasMinLittleCherryNum {
    get { return hasMinLittleCherryNum; }
  }
  public int MinLittleCherryNum {
    get { return minLittleCherryNum_; }
  }
  
  public const int MaxLittleCherryNumFieldNumber = 9;
  private bool hasMaxLittleCherryNum;
  private int maxLittleCherryNum_;
  public bool HasMaxLittleCherryNum {
    get { return hasMaxLittleCherryNum; }
  }
  public int MaxLittleCherryNum {
    get { return maxLittleCherryNum_; }
  }
  
  public const int MinBigCherryNumFieldNumber = 10;
  private bool hasMinBigCherryNum;
  private int minBigCherryNum_;
  public bool HasMinBigCherryNum {
    get { return hasMinBigCherryNum; }
  }
  public int MinBigCherryNum {
    get { return minBigCherryNum_; }
  }
  
  public const int FeverStartNumFieldNumber = 11;
  private bool hasFeverStartNum;
  private int feverStartNum_;
  public bool HasFeverStartNum {
    get { return hasFeverStartNum; }
  }
  public int FeverStartNum {
    get { return feverStartNum_; }
  }
  
  /// <summary>
  /// Like gameTime and comboInterval, this float is a fixed 4-byte field on the wire, so every
  /// value costs the same size.
  /// </summary>
  public const int FeverKeepTimeFieldNumber = 12;
  private bool hasFeverKeepTime;
  private float feverKeepTime_;
  public bool HasFeverKeepTime {
    get { return hasFeverKeepTime; }
  }
  public float FeverKeepTime {
    get { return feverKeepTime_; }
  }
  
  /// <summary>
  /// Second repeated field, number 13; every method below handles it exactly as it handles
  /// buffItem.
  /// </summary>
  public const int PlayerHeroFieldNumber = 13;
  private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerHero> playerHero_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerHero>();
  public scg::IList<global::com.bravarex.pmg.proto.client.PlayerHero> PlayerHeroList {
    get { return playerHero_; }
  }
  public int PlayerHeroCount {
    get { return playerHero_.Count; }
  }
  public global::com.bravarex.pmg.proto.client.PlayerHero GetPlayerHero(int index) {
    return playerHero_[index];
  }
  
  public const int HeartFieldNumber = 14;
  private bool hasHeart;
  /// <summary>
  /// Nested message fields stay null until they are set; the public getter substitutes the empty
  /// DefaultInstance, so callers never see null.
  /// </summary>
  private HeartClass heart_;
  public bool HasHeart {
    get { return hasHeart; }
  }
  /// <summary>
  /// 心数
  /// </summary>
  public HeartClass Heart {
    // Falls back to HeartClass.DefaultInstance when the field is unset or cleared, so only
    // HasHeart can tell absence apart from an empty heart.
    get { return heart_ ?? HeartClass.DefaultInstance; }
  }
  
  public const int FriendHeroFieldNumber = 15;
  private bool hasFriendHero;
  private global::com.bravarex.pmg.proto.client.FriendHero friendHero_;
  public bool HasFriendHero {
    get { return hasFriendHero; }
  }
  /// <summary>
  /// 玩家所上阵的好友英雄
  /// </summary>
  public global::com.bravarex.pmg.proto.client.FriendHero FriendHero {
    get { return friendHero_ ?? global::com.bravarex.pmg.proto.client.FriendHero.DefaultInstance; }
  }
  
  public const int ShopItemFieldNumber = 16;
  private bool hasShopItem;
  private global::com.bravarex.pmg.proto.client.ShopItem shopItem_;
  public bool HasShopItem {
    get { return hasShopItem; }
  }
  public global::com.bravarex.pmg.proto.client.ShopItem ShopItem {
    get { return shopItem_ ?? global::com.bravarex.pmg.proto.client.ShopItem.DefaultInstance; }
  }
  
  /// <summary>
  /// Shares the ShopItem type with field 16 but has its own number (17), its own flag and its own
  /// storage.
  /// </summary>
  public const int ShopItem2FieldNumber = 17;
  private bool hasShopItem2;
  private global::com.bravarex.pmg.proto.client.ShopItem shopItem2_;
  public bool HasShopItem2 {
    get { return hasShopItem2; }
  }
  public global::com.bravarex.pmg.proto.client.ShopItem ShopItem2 {
    get { return shopItem2_ ?? global::com.bravarex.pmg.proto.client.ShopItem.DefaultInstance; }
  }
  
  /// <summary>
  /// scoreOffset is the only scalar that IsInitialized requires.
  /// </summary>
  public const int ScoreOffsetFieldNumber = 18;
  private bool hasScoreOffset;
  private int scoreOffset_;
  public bool HasScoreOffset {
    get { return hasScoreOffset; }
  }
  public int ScoreOffset {
    get { return scoreOffset_; }
  }
  
  /// <summary>
  /// dailyGame and magicNum are plain optional int32 fields, written only when they are set.
  /// </summary>
  public const int DailyGameFieldNumber = 19;
  private bool hasDailyGame;
  private int dailyGame_;
  public bool HasDailyGame {
    get { return hasDailyGame; }
  }
  public int DailyGame {
    get { return dailyGame_; }
  }
  
  public const int MagicNumFieldNumber = 20;
  private bool hasMagicNum;
  private int magicNum_;
  public bool HasMagicNum {
    get { return hasMagicNum; }
  }
  public int MagicNum {
    get { return magicNum_; }
  }
  
  /// <summary>
  /// A message counts as complete only when heart, shopItem, shopItem2 and scoreOffset are present
  /// and the heart message is itself complete. Every other field may be absent, and the contents of
  /// friendHero, the two shop items and the list elements are not checked here.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasHeart) return false;
      if (!hasShopItem) return false;
      if (!hasShopItem2) return false;
      if (!hasScoreOffset) return false;
      // Reached only when hasHeart is true, so Heart here is the stored message and not the
      // default fallback.
      if (!Heart.IsInitialized) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Writes the present fields in ascending field number, so the output order does not depend on
  /// the order in which fields were set or parsed.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    int size = SerializedSize;
    string[] field_names = _startGameResponseFieldNames;
    // A list is written element by element under the same field number; an empty list writes
    // nothing.
    if (buffItem_.Count > 0) {
      // Each call passes the name at its sorted index, which differs from the field number:
      // buffItem is index 0, but gameTime is index 6 while being field 2.
      output.WriteMessageArray(1, field_names[0], buffItem_);
    }
    if (hasGameTime) {
      output.WriteFloat(2, field_names[6], GameTime);
    }
    if (hasComboInterval) {
      output.WriteFloat(3, field_names[1], ComboInterval);
    }
    if (hasMinSlotCount) {
      output.WriteInt32(4, field_names[15], MinSlotCount);
    }
    if (hasMinLittleEnergyNum) {
      output.WriteInt32(5, field_names[14], MinLittleEnergyNum);
    }
    if (hasMaxLittleEnergyNum) {
      output.WriteInt32(6, field_names[10], MaxLittleEnergyNum);
    }
    if (hasMinBigEnergyNum) {
      output.WriteInt32(7, field_names[12], MinBigEnergyNum);
    }
    if (hasMinLittleCherryNum) {
      output.WriteInt32(8, field_names[13], MinLittleCherryNum);
    }
    if (hasMaxLittleCherryNum) {
      output.WriteInt32(9, field_names[9], MaxLittleCherryNum);
    }
    if (hasMinBigCherryNum) {
      output.WriteInt32(10, field_names[11], MinBigCherryNum);
    }
    if (hasFeverStartNum) {
      output.WriteInt32(11, field_names[4], FeverStartNum);
    }
    if (hasFeverKeepTime) {
      output.WriteFloat(12, field_names[3], FeverKeepTime);
    }
    if (playerHero_.Count > 0) {
      output.WriteMessageArray(13, field_names[16], playerHero_);
    }
    // Written through the Heart getter; because hasHeart is true here, that getter returns the
    // stored message.
    if (hasHeart) {
      output.WriteMessage(14, field_names[7], Heart);
    }
    if (hasFriendHero) {
      output.WriteMessage(15, field_names[5], FriendHero);
    }
    if (hasShopItem) {
      output.WriteMessage(16, field_names[18], ShopItem);
    }
    if (hasShopItem2) {
      output.WriteMessage(17, field_names[19], ShopItem2);
    }
    if (hasScoreOffset) {
      output.WriteInt32(18, field_names[17], ScoreOffset);
    }
    if (hasDailyGame) {
      output.WriteInt32(19, field_names[2], DailyGame);
    }
    if (hasMagicNum) {
      output.WriteInt32(20, field_names[8], MagicNum);
    }
  }
  
  /// <summary>
  /// -1 means not yet computed. A real size is never negative, so the marker cannot clash with a
  /// real value.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      // Once computed, the size is reused on every later call. That holds only while the fields
      // stay unchanged after the first call; built messages have no setters, so their cached size
      // stays valid.
      if (size != -1) return size;
      
      size = 0;
      // Each element costs its tag, a length prefix and its body, summed element by element; an
      // empty list adds 0.
      foreach (global::com.bravarex.pmg.proto.client.BuffItem element in BuffItemList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasGameTime) {
        // A float always costs 5 bytes here: one tag byte for field 2 plus four fixed value bytes.
        size += pb::CodedOutputStream.ComputeFloatSize(2, GameTime);
      }
      if (hasComboInterval) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, ComboInterval);
      }
      if (hasMinSlotCount) {
        // Int32 uses a varint after the one-byte tag: a value of 5 takes 1 value byte and 300
        // takes 2, while any negative value takes 10 because it is sign-extended to 64 bits.
        size += pb::CodedOutputStream.ComputeInt32Size(4, MinSlotCount);
      }
      if (hasMinLittleEnergyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, MinLittleEnergyNum);
      }
      if (hasMaxLittleEnergyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, MaxLittleEnergyNum);
      }
      if (hasMinBigEnergyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, MinBigEnergyNum);
      }
      if (hasMinLittleCherryNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, MinLittleCherryNum);
      }
      if (hasMaxLittleCherryNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, MaxLittleCherryNum);
      }
      if (hasMinBigCherryNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, MinBigCherryNum);
      }
      if (hasFeverStartNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, FeverStartNum);
      }
      if (hasFeverKeepTime) {
        size += pb::CodedOutputStream.ComputeFloatSize(12, FeverKeepTime);
      }
      // Same per-element sizing as buffItem, under field 13.
      foreach (global::com.bravarex.pmg.proto.client.PlayerHero element in PlayerHeroList) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, element);
      }
      if (hasHeart) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, Heart);
      }
      if (hasFriendHero) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, FriendHero);
      }
      if (hasShopItem) {
        // From field 16 on, the tag is 130 or more and needs two varint bytes, so these fields
        // cost one byte more than the lower-numbered ones.
        size += pb::CodedOutputStream.ComputeMessageSize(16, ShopItem);
      }
      if (hasShopItem2) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, ShopItem2);
      }
      if (hasScoreOffset) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, ScoreOffset);
      }
      if (hasDailyGame) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, DailyGame);
      }
      if (hasMagicNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(20, MagicNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
  }
  
  /// <summary>
  /// Starts from the type's hash and XORs in each present field; absent fields contribute nothing.
  /// Because XOR ignores order, lists holding the same elements in a different order hash alike,
  /// even though Equals tells them apart.
  /// </summary>
  public override int GetHashCode() {
    int hash = GetType().GetHashCode();
    foreach(global::com.bravarex.pmg.proto.client.BuffItem i in buffItem_)
      hash ^= i.GetHashCode();
    if (hasGameTime) hash ^= gameTime_.GetHashCode();
    if (hasComboInterval) hash ^= comboInterval_.GetHashCode();
    if (hasMinSlotCount) hash ^= minSlotCount_.GetHashCode();
    if (hasMinLittleEnergyNum) hash ^= minLittleEnergyNum_.GetHashCode();
    if (hasMaxLittleEnergyNum) hash ^= maxLittleEnergyNum_.GetHashCode();
    if (hasMinBigEnergyNum) hash ^= minBigEnergyNum_.GetHashCode();
    if (hasMinLittleCherryNum) hash ^= minLittleCherryNum_.GetHashCode();
    if (hasMaxLittleCherryNum) hash ^= maxLittleCherryNum_.GetHashCode();
    if (hasMinBigCherryNum) hash ^= minBigCherryNum_.GetHashCode();
    if (hasFeverStartNum) hash ^= feverStartNum_.GetHashCode();
    if (hasFeverKeepTime) hash ^= feverKeepTime_.GetHashCode();
    foreach(global::com.bravarex.pmg.proto.client.PlayerHero i in playerHero_)
      hash ^= i.GetHashCode();
    // Uses the stored field directly. It is non-null whenever hasHeart is true, because every
    // setter rejects null and parsing assigns a built message.
    if (hasHeart) hash ^= heart_.GetHashCode();
    if (hasFriendHero) hash ^= friendHero_.GetHashCode();
    if (hasShopItem) hash ^= shopItem_.GetHashCode();
    if (hasShopItem2) hash ^= shopItem2_.GetHashCode();
    if (hasScoreOffset) hash ^= scoreOffset_.GetHashCode();
    if (hasDailyGame) hash ^= dailyGame_.GetHashCode();
    if (hasMagicNum) hash ^= magicNum_.GetHashCode();
    return hash;
  }
  
  /// <summary>
  /// Compares the lists element by element in order, then each field's has-flag and, when both
  /// sides have the field, its value. A field set on only one side makes the messages unequal, even
  /// when the set value equals the default.
  /// </summary>
  public override bool Equals(object obj) {
    StartGameResponse other = obj as StartGameResponse;
    // Null or any object of another type returns false.
    if (other == null) return false;
    if (buffItem_.Count != other.buffItem_.Count) return false;
    for (int ix=0; ix < buffItem_.Count; ix++) {
      if (!buffItem_[ix].Equals(other.buffItem_[ix])) return false;
    }
    // float.Equals treats NaN as equal to NaN, unlike ==, so two messages that both hold NaN still
    // compare equal.
    if (hasGameTime != other.hasGameTime || 
        (hasGameTime && !gameTime_.Equals(other.gameTime_))) return false;
    if (hasComboInterval != other.hasComboInterval || 
        (hasComboInterval && !comboInterval_.Equals(other.comboInterval_))) return false;
    if (hasMinSlotCount != other.hasMinSlotCount || 
        (hasMinSlotCount && !minSlotCount_.Equals(other.minSlotCount_))) return false;
    if (hasMinLittleEnergyNum != other.hasMinLittleEnergyNum || 
        (hasMinLittleEnergyNum && !minLittleEnergyNum_.Equals(other.minLittleEnergyNum_))) return false;
    if (hasMaxLittleEnergyNum != other.hasMaxLittleEnergyNum || 
        (hasMaxLittleEnergyNum && !maxLittleEnergyNum_.Equals(other.maxLittleEnergyNum_))) return false;
    if (hasMinBigEnergyNum != other.hasMinBigEnergyNum || 
        (hasMinBigEnergyNum && !minBigEnergyNum_.Equals(other.minBigEnergyNum_))) return false;
    if (hasMinLittleCherryNum != other.hasMinLittleCherryNum || 
        (hasMinLittleCherryNum && !minLittleCherryNum_.Equals(other.minLittleCherryNum_))) return false;
    if (hasMaxLittleCherryNum != other.hasMaxLittleCherryNum || 
        (hasMaxLittleCherryNum && !maxLittleCherryNum_.Equals(other.maxLittleCherryNum_))) return false;
    if (hasMinBigCherryNum != other.hasMinBigCherryNum || 
        (hasMinBigCherryNum && !minBigCherryNum_.Equals(other.minBigCherryNum_))) return false;
    if (hasFeverStartNum != other.hasFeverStartNum || 
        (hasFeverStartNum && !feverStartNum_.Equals(other.feverStartNum_))) return false;
    if (hasFeverKeepTime != other.hasFeverKeepTime || 
        (hasFeverKeepTime && !feverKeepTime_.Equals(other.feverKeepTime_))) return false;
    // List equality needs the same length and pairwise equal elements in the same order.
    if (playerHero_.Count != other.playerHero_.Count) return false;
    for (int ix=0; ix < playerHero_.Count; ix++) {
      if (!playerHero_[ix].Equals(other.playerHero_[ix])) return false;
    }
    // Nested messages compare with their own Equals, so two separately built hearts with the same
    // content count as equal.
    if (hasHeart != other.hasHeart || 
        (hasHeart && !heart_.Equals(other.heart_))) return false;
    if (hasFriendHero != other.hasFriendHero || 
        (hasFriendHero && !friendHero_.Equals(other.friendHero_))) return false;
    if (hasShopItem != other.hasShopItem || 
        (hasShopItem && !shopItem_.Equals(other.shopItem_))) return false;
    if (hasShopItem2 != other.hasShopItem2 || 
        (hasShopItem2 && !shopItem2_.Equals(other.shopItem2_))) return false;
    if (hasScoreOffset != other.hasScoreOffset || 
        (hasScoreOffset && !scoreOffset_.Equals(other.scoreOffset_))) return false;
    if (hasDailyGame != other.hasDailyGame || 
        (hasDailyGame && !dailyGame_.Equals(other.dailyGame_))) return false;
    if (hasMagicNum != other.hasMagicNum || 
        (hasMagicNum && !magicNum_.Equals(other.magicNum_))) return false;
    return true;
  }
  
  /// <summary>
  /// Every ParseFrom overload creates a fresh builder, merges the whole input into it and finishes
  /// with BuildParsed. The overloads differ only in the form of the input and in whether an
  /// extension registry is passed.
  /// </summary>
  public static StartGameResponse ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StartGameResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StartGameResponse ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StartGameResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StartGameResponse ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StartGameResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Delimited parsing first reads a varint length prefix and then consumes only that many bytes,
  /// so several messages can follow one another on a single stream.
  /// </summary>
  public static StartGameResponse ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static StartGameResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static StartGameResponse ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StartGameResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes both lists in place and returns the same instance. Scalar and nested message fields
  /// need no freezing, because the message exposes no setters for them.
  /// </summary>
  private StartGameResponse MakeReadOnly() {
    buffItem_.MakeReadOnly();
    playerHero_.MakeReadOnly();
    return this;
  }
  
  /// <summary>
  /// CreateBuilder() starts empty, while ToBuilder and CreateBuilder(prototype) start from an
  /// existing message without copying it until the first change.
  /// </summary>
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(StartGameResponse prototype) {
    return new Builder(prototype);
  }
  
  /// <summary>
  /// Copy-on-write builder: result points at a shared read-only message until the first write, and
  /// after that at a private mutable one; resultIsReadOnly tells which case holds.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Builder : pb::GeneratedBuilderLite<StartGameResponse, Builder> {
    /// <summary>
    /// True while result may be shared with others, such as DefaultInstance, a prototype or a
    /// message already returned by BuildPartial. Any write must go through PrepareBuilder first.
    /// </summary>
    private bool resultIsReadOnly;
    private StartGameResponse result;
    
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    /// <summary>
    /// The prototype is shared, not copied; the copy is made lazily in PrepareBuilder.
    /// </summary>
    internal Builder(StartGameResponse cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    protected override Builder ThisBuilder {
      get { return this; }
    }
    /// <summary>
    /// Swaps a shared result for a new mutable message and merges the old contents into it, so
    /// writes never reach the shared message. For a fresh builder the original is DefaultInstance,
    /// which MergeFrom skips, so the first write costs only the allocation.
    /// </summary>
    private StartGameResponse PrepareBuilder() {
      if (resultIsReadOnly) {
        StartGameResponse original = result;
        result = new StartGameResponse();
        resultIsReadOnly = false;
        // Runs after the flag is cleared, so the PrepareBuilder call at the top of MergeFrom sees
        // a mutable result and does not start another copy.
        MergeFrom(original);
      }
      return result;
    }
    
    /// <summary>
    /// Reads result directly, so asking this question never triggers a copy.
    /// </summary>
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    /// <summary>
    /// The base class receives the mutable instance, so reaching it forces a copy if result is
    /// still shared.
    /// </summary>
    protected override StartGameResponse MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Points back at the shared empty message without allocating; the next write makes a fresh
    /// copy.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A shared result can simply be shared again. A private one is copied through MergeFrom, so
    /// that the two builders do not write into the same message.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override StartGameResponse DefaultInstanceForType {
      get { return global::com.bravarex.pmg.proto.client.StartGameResponse.DefaultInstance; }
    }
    
    /// <summary>
    /// Does not check IsInitialized, so the returned message may lack required fields. A
    /// still-shared result is returned as it is. Otherwise the result is frozen and the builder
    /// returns to shared mode, so later writes copy instead of changing the message just returned.
    /// </summary>
    public override StartGameResponse BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    /// <summary>
    /// Messages of any other type go to the base class's generic merge.
    /// </summary>
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is StartGameResponse) {
        return MergeFrom((StartGameResponse) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Merge rules: present scalars in other overwrite ours, lists append (ours [a] plus other [b,
    /// c] gives [a, b, c]), and present nested messages merge field by field through the MergeX
    /// methods.
    /// </summary>
    public override Builder MergeFrom(StartGameResponse other) {
      // Skipped by reference: the empty default has nothing to merge, and skipping it also avoids
      // copying a shared result for no change.
      if (other == global::com.bravarex.pmg.proto.client.StartGameResponse.DefaultInstance) return this;
      PrepareBuilder();
      if (other.buffItem_.Count != 0) {
        result.buffItem_.Add(other.buffItem_);
      }
      if (other.HasGameTime) {
        // Goes through the property setter, which sets the has-flag as well as the value.
        GameTime = other.GameTime;
      }
      if (other.HasComboInterval) {
        ComboInterval = other.ComboInterval;
      }
      if (other.HasMinSlotCount) {
        MinSlotCount = other.MinSlotCount;
      }
      if (other.HasMinLittleEnergyNum) {
        MinLittleEnergyNum = other.MinLittleEnergyNum;
      }
      if (other.HasMaxLittleEnergyNum) {
        MaxLittleEnergyNum = other.MaxLittleEnergyNum;
      }
      if (other.HasMinBigEnergyNum) {
        MinBigEnergyNum = other.MinBigEnergyNum;
      }
      if (other.HasMinLittleCherryNum) {
        MinLittleCherryNum = other.MinLittleCherryNum;
      }
      if (other.HasMaxLittleCherryNum) {
        MaxLittleCherryNum = other.MaxLittleCherryNum;
      }
      if (other.HasMinBigCherryNum) {
        MinBigCherryNum = other.MinBigCherryNum;
      }
      if (other.HasFeverStartNum) {
        FeverStartNum = other.FeverStartNum;
      }
      if (other.HasFeverKeepTime) {
        FeverKeepTime = other.FeverKeepTime;
      }
      if (other.playerHero_.Count != 0) {
        result.playerHero_.Add(other.playerHero_);
      }
      if (other.HasHeart) {
        // Merges into an existing heart rather than replacing it, so fields that other leaves
        // unset are kept.
        MergeHeart(other.Heart);
      }
      if (other.HasFriendHero) {
        MergeFriendHero(other.FriendHero);
      }
      if (other.HasShopItem) {
        MergeShopItem(other.ShopItem);
      }
      if (other.HasShopItem2) {
        MergeShopItem2(other.ShopItem2);
      }
      if (other.HasScoreOffset) {
        ScoreOffset = other.ScoreOffset;
      }
      if (other.HasDailyGame) {
        DailyGame = other.DailyGame;
      }
      if (other.HasMagicNum) {
        MagicNum = other.MagicNum;
      }
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      // Parses with an empty extension registry.
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until ReadTag returns false at the end of input and fills result directly. A
    /// field seen twice keeps the last scalar value, appends further list elements and merges into
    /// nested messages.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        // A zero tag that comes with a name is keyed by name: the name is looked up in the sorted
        // table and replaced by the matching tag, so "heart" at index 7 becomes 114.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_startGameResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _startGameResponseFieldTags[field_ordinal];
          else {
            // Names missing from the table go to ParseUnknownField, and the loop moves on to the
            // next tag.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag without a name is never a valid protobuf tag, so parsing stops with an
            // exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message early and leaves the rest of the stream to the
            // caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            // Any other unrecognised tag goes to ParseUnknownField. This includes a known field
            // number arriving with a different wire type, because that produces a different tag
            // value.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 10: {
            // Appends what it reads to the existing list, so repeated occurrences of field 1
            // accumulate instead of replacing one another.
            input.ReadMessageArray(tag, field_name, result.buffItem_, global::com.bravarex.pmg.proto.client.BuffItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 21: {
            // ReadFloat writes the value into the field by ref and reports whether it read one;
            // that result becomes the has-flag.
            result.hasGameTime = input.ReadFloat(ref result.gameTime_);
            break;
          }
          case 29: {
            result.hasComboInterval = input.ReadFloat(ref result.comboInterval_);
            break;
          }
          case 32: {
            result.hasMinSlotCount = input.ReadInt32(ref result.minSlotCount_);
            break;
          }
          case 40: {
            result.hasMinLittleEnergyNum = input.ReadInt32(ref result.minLittleEnergyNum_);
            break;
          }
          case 48: {
            result.hasMaxLittleEnergyNum = input.ReadInt32(ref result.maxLittleEnergyNum_);
            break;
          }
          case 56: {
            result.hasMinBigEnergyNum = input.ReadInt32(ref result.minBigEnergyNum_);
            break;
          }
          case 64: {
            result.hasMinLittleCherryNum = input.ReadInt32(ref result.minLittleCherryNum_);
            break;
          }
          case 72: {
            result.hasMaxLittleCherryNum = input.ReadInt32(ref result.maxLittleCherryNum_);
            break;
          }
          case 80: {
            result.hasMinBigCherryNum = input.ReadInt32(ref result.minBigCherryNum_);
            break;
          }
          case 88: {
            result.hasFeverStartNum = input.ReadInt32(ref result.feverStartNum_);
            break;
          }
          case 101: {
            result.hasFeverKeepTime = input.ReadFloat(ref result.feverKeepTime_);
            break;
          }
          case 106: {
            input.ReadMessageArray(tag, field_name, result.playerHero_, global::com.bravarex.pmg.proto.client.PlayerHero.DefaultInstance, extensionRegistry);
            break;
          }
          case 114: {
            // If heart was already seen, its fields seed the sub-builder, so the new bytes merge
            // into them instead of replacing them.
            global::com.bravarex.pmg.proto.client.HeartClass.Builder subBuilder = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder();
            if (result.hasHeart) {
              subBuilder.MergeFrom(Heart);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // BuildPartial skips the nested completeness check, which IsInitialized performs
            // later. Assigning through the property setter also marks hasHeart.
            Heart = subBuilder.BuildPartial();
            break;
          }
          case 122: {
            global::com.bravarex.pmg.proto.client.FriendHero.Builder subBuilder = global::com.bravarex.pmg.proto.client.FriendHero.CreateBuilder();
            if (result.hasFriendHero) {
              subBuilder.MergeFrom(FriendHero);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Same merge-then-assign steps as heart. IsInitialized places no requirement on
            // friendHero.
            FriendHero = subBuilder.BuildPartial();
            break;
          }
          case 130: {
            global::com.bravarex.pmg.proto.client.ShopItem.Builder subBuilder = global::com.bravarex.pmg.proto.client.ShopItem.CreateBuilder();
            if (result.hasShopItem) {
              subBuilder.MergeFrom(ShopItem);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ShopItem = subBuilder.BuildPartial();
            break;
          }
          case 138: {
            global::com.bravarex.pmg.proto.client.ShopItem.Builder subBuilder = global::com.bravarex.pmg.proto.client.ShopItem.CreateBuilder();
            if (result.hasShopItem2) {
              subBuilder.MergeFrom(ShopItem2);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ShopItem2 = subBuilder.BuildPartial();
            break;
          }
          case 144: {
            // The last occurrence wins for scalars: two scoreOffset entries, 5 and then 7, leave
            // 7.
            result.hasScoreOffset = input.ReadInt32(ref result.scoreOffset_);
            break;
          }
          case 152: {
            result.hasDailyGame = input.ReadInt32(ref result.dailyGame_);
            break;
          }
          case 160: {
            result.hasMagicNum = input.ReadInt32(ref result.magicNum_);
            break;
          }
        }
      }
      
      
      // Returns without freezing; the caller decides when to build.
      return this;
    }
    
    
    public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.BuffItem> BuffItemList {
      // Handing out the live list needs a private copy first, since the caller may change it.
      get { return PrepareBuilder().buffItem_; }
    }
    public int BuffItemCount {
      // Read-only queries go straight to result and never trigger a copy.
      get { return result.BuffItemCount; }
    }
    public global::com.bravarex.pmg.proto.client.BuffItem GetBuffItem(int index) {
      return result.GetBuffItem(index);
    }
    /// <summary>
    /// Replaces the element at index; null is rejected before any copy is made.
    /// </summary>
    public Builder SetBuffItem(int index, global::com.bravarex.pmg.proto.client.BuffItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.buffItem_[index] = value;
      return this;
    }
    public Builder SetBuffItem(int index, global::com.bravarex.pmg.proto.client.BuffItem.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      // Uses the sub-builder's Build rather than BuildPartial, so the library's completeness check
      // on that element applies here.
      result.buffItem_[index] = builderForValue.Build();
      return this;
    }
    public Builder AddBuffItem(global::com.bravarex.pmg.proto.client.BuffItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.buffItem_.Add(value);
      return this;
    }
    public Builder AddBuffItem(global::com.bravarex.pmg.proto.client.BuffItem.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.buffItem_.Add(builderForValue.Build());
      return this;
    }
    public Builder AddRangeBuffItem(scg::IEnumerable<global::com.bravarex.pmg.proto.client.BuffItem> values) {
      PrepareBuilder();
      // Appends all the values in enumeration order after the existing elements.
      result.buffItem_.Add(values);
      return this;
    }
    public Builder ClearBuffItem() {
      PrepareBuilder();
      // Empties the list on the private copy; the shared message it came from keeps its elements.
      result.buffItem_.Clear();
      return this;
    }
    
    public bool HasGameTime {
      get { return result.hasGameTime; }
    }
    public float GameTime {
      get { return result.GameTime; }
      set { SetGameTime(value); }
    }
    /// <summary>
    /// Each setter copies first through PrepareBuilder, then sets the flag and the value together,
    /// so the two cannot disagree.
    /// </summary>
    public Builder SetGameTime(float value) {
      PrepareBuilder();
      result.hasGameTime = true;
      result.gameTime_ = value;
      return this;
    }
    public Builder ClearGameTime() {
      PrepareBuilder();
      result.hasGameTime = false;
      // Resets the value to 0 as well as the flag, so the getter then returns 0 exactly as for a
      // field that was never set.
      result.gameTime_ = 0F;
      return this;
    }
    
    public bool HasComboInterval {
      get { return result.hasComboInterval; }
    }
    public float ComboInterval {
      get { return result.ComboInterval; }
      set { SetComboInterval(value); }
    }
    public Builder SetComboInterval(float value) {
      PrepareBuilder();
      result.hasComboInterval = true;
      result.comboInterval_ = value;
      return this;
    }
    public Builder ClearComboInterval() {
      PrepareBuilder();
      result.hasComboInterval = false;
      result.comboInterval_ = 0F;
      return this;
    }
    
    public bool HasMinSlotCount {
      get { return result.hasMinSlotCount; }
    }
    public int MinSlotCount {
      get { return result.MinSlotCount; }
      set { SetMinSlotCount(value); }
    }
    /// <summary>
    /// Like every int32 setter here, it accepts any value, negatives included; negatives cost 10
    /// value bytes on the wire.
    /// </summary>
    public Builder SetMinSlotCount(int value) {
      PrepareBuilder();
      result.hasMinSlotCount = true;
      result.minSlotCount_ = value;
      return this;
    }
    public Builder ClearMinSlotCount() {
      PrepareBuilder();
      result.hasMinSlotCount = false;
      result.minSlotCount_ = 0;
      return this;
    }
    
    public bool HasMinLittleEnergyNum {
      get { return result.hasMinLittleEnergyNum; }
    }
    public int MinLittleEnergyNum {
      get { return result.MinLittleEnergyNum; }
      set { SetMinLittleEnergyNum(value); }
    }
    public Builder SetMinLittleEnergyNum(int value) {
      PrepareBuilder();
      result.hasMinLittleEnergyNum = true;
      result.minLittleEnergyNum_ = value;
      return this;
    }
    public Builder ClearMinLittleEnergyNum() {
      PrepareBuilder();
      result.hasMinLittleEnergyNum = false;
      result.minLittleEnergyNum_ = 0;
      return this;
    }
    
    public bool HasMaxLittleEnergyNum {
      get { return result.hasMaxLittleEnergyNum; }
    }
    public int MaxLittleEnergyNum {
      get { return result.MaxLittleEnergyNum; }
      set { SetMaxLittleEnergyNum(value); }
    }
    public Builder SetMaxLittleEnergyNum(int value) {
      PrepareBuilder();
      result.hasMaxLittleEnergyNum = true;
      result.maxLittleEnergyNum_ = value;
      return this;
    }
    public Builder ClearMaxLittleEnergyNum() {
      PrepareBuilder();
      result.hasMaxLittleEnergyNum = false;
      result.maxLittleEnergyNum_ = 0;
      return this;
    }
    
    public bool HasMinBigEnergyNum {
      get { return result.hasMinBigEnergyNum; }
    }
    public int MinBigEnergyNum {
      get { return result.MinBigEnergyNum; }
      set { SetMinBigEnergyNum(value); }
    }
    public Builder SetMinBigEnergyNum(int value) {
      PrepareBuilder();
      result.hasMinBigEnergyNum = true;
      result.minBigEnergyNum_ = value;
      return this;
    }
    public Builder ClearMinBigEnergyNum() {
      PrepareBuilder();
      result.hasMinBigEnergyNum = false;
      result.minBigEnergyNum_ = 0;
      return this;
    }
    
    public bool HasMinLittleCherryNum {
      get { return result.hasMinLittleCherryNum; }
    }
    public int MinLittleCherryNum {
      get { return result.MinLittleCherryNum; }
      set { SetMinLittleCherryNum(value); }
    }
    public Builder SetMinLittleCherryNum(int value) {
      PrepareBuilder();
      result.hasMinLittleCherryNum = true;
      result.minLittleCherryNum_ = value;
      return this;
    }
    public Builder ClearMinLittleCherryNum() {
      PrepareBuilder();
      result.hasMinLittleCherryNum = false;
      result.minLittleCherryNum_ = 0;
      return this;
    }
    
    public bool HasMaxLittleCherryNum {
      get { return result.hasMaxLittleCherryNum; }
    }
    public int MaxLittleCherryNum {
      get { return result.MaxLittleCherryNum; }
      set { SetMaxLittleCherryNum(value); }
    }
    public Builder SetMaxLittleCherryNum(int value) {
      PrepareBuilder();
      result.hasMaxLittleCherryNum = true;
      result.maxLittleCherryNum_ = value;
      return this;
    }
    public Builder ClearMaxLittleCherryNum() {
      PrepareBuilder();
      result.hasMaxLittleCherryNum = false;
      result.maxLittleCherryNum_ = 0;
      return this;
    }
    
    public bool HasMinBigCherryNum {
      get { return result.hasMinBigCherryNum; }
    }
    public int MinBigCherryNum {
      get { return result.MinBigCherryNum; }
      set { SetMinBigCherryNum(value); }
    }
    public Builder SetMinBigCherryNum(int value) {
      PrepareBuilder();
      result.hasMinBigCherryNum = true;
      result.minBigCherryNum_ = value;
      return this;
    }
    public Builder ClearMinBigCherryNum() {
      PrepareBuilder();
      result.hasMinBigCherryNum = false;
      result.minBigCherryNum_ = 0;
      return this;
    }
    
    public bool HasFeverStartNum {
      get { return result.hasFeverStartNum; }
    }
    public int FeverStartNum {
      get { return result.FeverStartNum; }
      set { SetFeverStartNum(value); }
    }
    /// <summary>
    /// Same set-and-flag pattern as the other scalars; clearing it restores the never-set state.
    /// </summary>
    public Builder SetFeverStartNum(int value) {
      PrepareBuilder();
      result.hasFeverStartNum = true;
      result.feverStartNum_ = value;
      return this;
    }
    public Builder ClearFeverStartNum() {
      PrepareBuilder();
      result.hasFeverStartNum = false;
      result.feverStartNum_ = 0;
      return this;
    }
    
    public bool HasFeverKeepTime {
      get { return result.hasFeverKeepTime; }
    }
    public float FeverKeepTime {
      get { return result.FeverKeepTime; }
      set { SetFeverKeepTime(value); }
    }
    public Builder SetFeverKeepTime(float value) {
      PrepareBuilder();
      result.hasFeverKeepTime = true;
      result.feverKeepTime_ = value;
      return this;
    }
    public Builder ClearFeverKeepTime() {
      PrepareBuilder();
      result.hasFeverKeepTime = false;
      result.feverKeepTime_ = 0F;
      return this;
    }
    
    public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.PlayerHero> PlayerHeroList {
      // Same copy-before-exposing rule as BuffItemList.
      get { return PrepareBuilder().playerHero_; }
    }
    public int PlayerHeroCount {
      get { return result.PlayerHeroCount; }
    }
    public global::com.bravarex.pmg.proto.client.PlayerHero GetPlayerHero(int index) {
      return result.GetPlayerHero(index);
    }
    public Builder SetPlayerHero(int index, global::com.bravarex.pmg.proto.client.PlayerHero value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.playerHero_[index] = value;
      return this;
    }
    public Builder SetPlayerHero(int index, global::com.bravarex.pmg.proto.client.PlayerHero.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.playerHero_[index] = builderForValue.Build();
      return this;
    }
    public Builder AddPlayerHero(global::com.bravarex.pmg.proto.client.PlayerHero value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.playerHero_.Add(value);
      return this;
    }
    public Builder AddPlayerHero(global::com.bravarex.pmg.proto.client.PlayerHero.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.playerHero_.Add(builderForValue.Build());
      return this;
    }
    public Builder AddRangePlayerHero(scg::IEnumerable<global::com.bravarex.pmg.proto.client.PlayerHero> values) {
      PrepareBuilder();
      result.playerHero_.Add(values);
      return this;
    }
    public Builder ClearPlayerHero() {
      PrepareBuilder();
      result.playerHero_.Clear();
      return this;
    }
    
    public bool HasHeart {
      get { return result.hasHeart; }
    }
    /// <summary>
    /// Reading returns the stored heart or the default instance; writing goes through SetHeart,
    /// which rejects null.
    /// </summary>
    public global::com.bravarex.pmg.proto.client.HeartClass Heart {
      get { return result.Heart; }
      set { SetHeart(value); }
    }
    public Builder SetHeart(global::com.bravarex.pmg.proto.client.HeartClass value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasHeart = true;
      result.heart_ = value;
      return this;
    }
    public Builder SetHeart(global::com.bravarex.pmg.proto.client.HeartClass.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasHeart = true;
      result.heart_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// When a real heart is already present, a merged copy is built from it and value. When the
    /// field is absent or holds the default instance, value is stored as it is, with no merge work.
    /// Either way hasHeart becomes true.
    /// </summary>
    public Builder MergeHeart(global::com.bravarex.pmg.proto.client.HeartClass value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasHeart &&
          result.heart_ != global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance) {
          result.heart_ = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder(result.heart_).MergeFrom(value).BuildPartial();
      } else {
        result.heart_ = value;
      }
      result.hasHeart = true;
      return this;
    }
    public Builder ClearHeart() {
      PrepareBuilder();
      result.hasHeart = false;
      // Stores null; the Heart getter then falls back to the default instance.
      result.heart_ = null;
      return this;
    }
    
    public bool HasFriendHero {
      get { return result.hasFriendHero; }
    }
    public global::com.bravarex.pmg.proto.client.FriendHero FriendHero {
      get { return result.FriendHero; }
      set { SetFriendHero(value); }
    }
    /// <summary>
    /// Replaces the friend hero outright, whereas MergeFriendHero combines the new message with the
    /// one already there.
    /// </summary>
    public Builder SetFriendHero(global::com.bravarex.pmg.proto.client.FriendHero value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasFriendHero = true;
      result.friendHero_ = value;
      return this;
    }
    public Builder SetFriendHero(global::com.bravarex.pmg.proto.client.FriendHero.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasFriendHero = true;
      result.friendHero_ = builderForValue.Build();
      return this;
    }
    public Builder MergeFriendHero(global::com.bravarex.pmg.proto.client.FriendHero value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasFriendHero &&
          result.friendHero_ != global::com.bravarex.pmg.proto.client.FriendHero.DefaultInstance) {
          result.friendHero_ = global::com.bravarex.pmg.proto.client.FriendHero.CreateBuilder(result.friendHero_).MergeFrom(value).BuildPartial();
      } else {
        result.friendHero_ = value;
      }
      result.hasFriendHero = true;
      return this;
    }
    public Builder ClearFriendHero() {
      PrepareBuilder();
      result.hasFriendHero = false;
      result.friendHero_ = null;
      return this;
    }
    
    public bool HasShopItem {
      get { return result.hasShopItem; }
    }
    public global::com.bravarex.pmg.proto.client.ShopItem ShopItem {
      get { return result.ShopItem; }
      set { SetShopItem(value); }
    }
    public Builder SetShopItem(global::com.bravarex.pmg.proto.client.ShopItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasShopItem = true;
      result.shopItem_ = value;
      return this;
    }
    public Builder SetShopItem(global::com.bravarex.pmg.proto.client.ShopItem.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasShopItem = true;
      result.shopItem_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Same rule as MergeHeart: a merge happens only into a present, non-default shop item;
    /// otherwise value is stored as it is.
    /// </summary>
    public Builder MergeShopItem(global::com.bravarex.pmg.proto.client.ShopItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasShopItem &&
          result.shopItem_ != global::com.bravarex.pmg.proto.client.ShopItem.DefaultInstance) {
          result.shopItem_ = global::com.bravarex.pmg.proto.client.ShopItem.CreateBuilder(result.shopItem_).MergeFrom(value).BuildPartial();
      } else {
        result.shopItem_ = value;
      }
      result.hasShopItem = true;
      return this;
    }
    public Builder ClearShopItem() {
      PrepareBuilder();
      result.hasShopItem = false;
      // Without shopItem, IsInitialized is false until the field is set again.
      result.shopItem_ = null;
      return this;
    }
    
    public bool HasShopItem2 {
      get { return result.hasShopItem2; }
    }
    public global::com.bravarex.pmg.proto.client.ShopItem ShopItem2 {
      get { return result.ShopItem2; }
      set { SetShopItem2(value); }
    }
    public Builder SetShopItem2(global::com.bravarex.pmg.proto.client.ShopItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasShopItem2 = true;
      result.shopItem2_ = value;
      return this;
    }
    public Builder SetShopItem2(global::com.bravarex.pmg.proto.client.ShopItem.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasShopItem2 = true;
      result.shopItem2_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Works on field 17 only, leaving shopItem untouched even though both fields share the same
    /// type.
    /// </summary>
    public Builder MergeShopItem2(global::com.bravarex.pmg.proto.client.ShopItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasShopItem2 &&
          result.shopItem2_ != global::com.bravarex.pmg.proto.client.ShopItem.DefaultInstance) {
          result.shopItem2_ = global::com.bravarex.pmg.proto.client.ShopItem.CreateBuilder(result.shopItem2_).MergeFrom(value).BuildPartial();
      } else {
        result.shopItem2_ = value;
      }
      result.hasShopItem2 = true;
      return this;
    }
    public Builder ClearShopItem2() {
      PrepareBuilder();
      result.hasShopItem2 = false;
      result.shopItem2_ = null;
      return this;
    }
    
    public bool HasScoreOffset {
      get { return result.hasScoreOffset; }
    }
    public int ScoreOffset {
      get { return result.ScoreOffset; }
      set { SetScoreOffset(value); }
    }
    /// <summary>
    /// Setting scoreOffset is one of the four conditions IsInitialized needs before a message
    /// counts as complete.
    /// </summary>
    public Builder SetScoreOffset(int value) {
      PrepareBuilder();
      result.hasScoreOffset = true;
      result.scoreOffset_ = value;
      return this;
    }
    public Builder ClearScoreOffset() {
      PrepareBuilder();
      result.hasScoreOffset = false;
      result.scoreOffset_ = 0;
      return this;
    }
    
    public bool HasDailyGame {
      get { return result.hasDailyGame; }
    }
    public int DailyGame {
      get { return result.DailyGame; }
      set { SetDailyGame(value); }
    }
    /// <summary>
    /// Plain optional int32: setting it writes field 19 on the next WriteTo.
    /// </summary>
    public Builder SetDailyGame(int value) {
      PrepareBuilder();
      result.hasDailyGame = true;
      result.dailyGame_ = value;
      return this;
    }
    public Builder ClearDailyGame() {
      PrepareBuilder();
      result.hasDailyGame = false;
      result.dailyGame_ = 0;
      return this;
    }
    
    public bool HasMagicNum {
      get { return result.hasMagicNum; }
    }
    public int MagicNum {
      get { return result.MagicNum; }
      set { SetMagicNum(value); }
    }
    /// <summary>
    /// Same set-and-flag pattern as the other scalars; magicNum is field 20 with tag 160, the
    /// highest field number in this message.
    /// </summary>
    public Builder SetMagicNum(int value) {
      PrepareBuilder();
      result.hasMagicNum = true;
      result.magicNum_ = value;
      return this;
    }
    public Builder ClearMagicNum() {
      PrepareBuilder();
      result.hasMagicNum = false;
      result.magicNum_ = 0;
      return this;
    }
  }
}

#endregion
}
