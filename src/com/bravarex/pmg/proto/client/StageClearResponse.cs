/*
 * Defines an immutable Protocol Buffers lite message for a stage-clear response, with eleven
 * fields (int32 values, three singular sub-messages and a repeated PlayerAnimal list), plus a
 * nested Builder that creates or parses it. Parsing goes from ParseFrom into a new Builder, whose
 * MergeFrom(ICodedInputStream) loop fills a private mutable instance tag by tag; BuildParsed or
 * BuildPartial then freezes that instance and hands it out. WriteTo and SerializedSize turn a
 * finished message back into bytes. The builder shares an instance until its first change and then
 * copies it in PrepareBuilder, so later builder calls work on a fresh copy rather than on a
 * message already handed out. Scalar fields keep separate has-flags, so an explicit 0 is told
 * apart from an absent field.
 */
namespace com.bravarex.pmg.proto.client {

  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  /// <summary>
  /// Immutable once built; every field is read through a property, and changes are made only
  /// through the nested Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StageClearResponse : pb::GeneratedMessageLite<StageClearResponse, StageClearResponse.Builder> {
    /// <summary>
    /// Shared empty message, frozen at type load. Builders start from it and getters fall back to
    /// it, and MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly StageClearResponse defaultInstance = new StageClearResponse().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array below, entry by entry. It must stay in ordinal sort order because
    /// MergeFrom looks names up with Array.BinarySearch; a new field needs its name inserted in
    /// sorted position and its tag at the same index.
    /// </summary>
    private static readonly string[] _stageClearResponseFieldNames = new string[] { "expGet", "goldGet", "heart", "isFiveStar", "isOpenPackage", "isShowLike", "levelBonus", "mission", "playerAnimal", "score", "userInfo" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type, e.g. heart is field
    /// 7, length-delimited (2): 7&lt;&lt;3|2 = 58; levelBonus is field 1, varint (0): 8.
    /// </summary>
    private static readonly uint[] _stageClearResponseFieldTags = new uint[] { 16, 64, 58, 80, 48, 72, 8, 42, 34, 88, 26 };
    
    #region Static variables
    
    public static StageClearResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StageClearResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override StageClearResponse ThisMessage {
      get { return this; }
    }
    #endregion
    #region Constructors
    
    /// <summary>
    /// Private so that outside code gets instances only from the default instance, a Builder or
    /// ParseFrom.
    /// </summary>
    private StageClearResponse() { }
    
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that type finish its static initialization before
    /// this one is used; the comparison result itself is discarded.
    /// </summary>
    static StageClearResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    #endregion
    #region Nested types
    /// <summary>
    /// Mutable builder over a single StageClearResponse held in result, using copy-on-write: it may
    /// share a read-only instance, and it copies that instance only when a change is first made.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<StageClearResponse, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private StageClearResponse result;

      /// <summary>
      /// Starts from the shared empty instance; no allocation happens until the first setter or
      /// merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Wraps an existing message without copying it; used by ToBuilder and
      /// CreateBuilder(prototype) and by Clone of an unchanged builder.
      /// </summary>
      internal Builder(StageClearResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      #region Private helpers

      /// <summary>
      /// Every mutating member calls this first. If result is shared, it swaps in a new private
      /// instance and merges the old contents into it, so the shared message is left untouched.
      /// </summary>
      private StageClearResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          StageClearResponse original = result;
          result = new StageClearResponse();
          // Cleared before the merge below, because MergeFrom calls PrepareBuilder again; with the
          // flag still set, that call would copy once more and recurse without end.
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the copy stays
          // empty.
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      /// <summary>
      /// Reads result directly, without copying, since checking does not change it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override StageClearResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current contents by pointing back at the shared empty instance rather than
      /// resetting each field.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared read-only result can be shared by the clone too; a private mutable one is copied
      /// through a fresh builder, so the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }


      public override StageClearResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.StageClearResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and freezes its PlayerAnimal list before returning it, so any later
      /// change on this builder copies first. Calling it twice with no change in between returns
      /// the same instance.
      /// </summary>
      public override StageClearResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field merge below; any other lite message is
      /// passed to the library base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StageClearResponse) {
          return MergeFrom((StageClearResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Singular scalars from other overwrite this builder's values, singular sub-messages merge
      /// recursively, and PlayerAnimal entries are appended. For example, this list [A] merged with
      /// other [B, C] gives [A, B, C]. Fields absent in other are left unchanged.
      /// </summary>
      public override Builder MergeFrom(StageClearResponse other) {
        // Merging the empty default instance would change nothing, so it returns before
        // PrepareBuilder can cause a copy.
        if (other == global::com.bravarex.pmg.proto.client.StageClearResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevelBonus) {
          LevelBonus = other.LevelBonus;
        }
        if (other.HasExpGet) {
          ExpGet = other.ExpGet;
        }
        if (other.HasGoldGet) {
          GoldGet = other.GoldGet;
        }
        if (other.HasUserInfo) {
          MergeUserInfo(other.UserInfo);
        }
        // Appends straight into result's list; PrepareBuilder above has already made that list
        // private and writable.
        if (other.playerAnimal_.Count != 0) {
          base.AddRange(other.playerAnimal_, result.playerAnimal_);
        }
        if (other.HasMission) {
          MergeMission(other.Mission);
        }
        if (other.HasIsOpenPackage) {
          IsOpenPackage = other.IsOpenPackage;
        }
        if (other.HasHeart) {
          MergeHeart(other.Heart);
        }
        if (other.HasIsShowLike) {
          IsShowLike = other.IsShowLike;
        }
        if (other.HasIsFiveStar) {
          IsFiveStar = other.IsFiveStar;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        return this;
      }
      
      /// <summary>
      /// Same parse with no extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads fields until the input reports no more tags (ReadTag false) or an end-group tag
      /// appears. Repeated occurrences of a scalar field keep the last value; repeated occurrences
      /// of a message field merge into the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // For inputs that name fields instead of numbering them, ReadTag yields tag 0 with a field
        // name, which is mapped to its tag through the sorted name table.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Example: "heart" is found at index 2 and becomes tag 58, so it takes the same case
            // as the binary form of that field.
            int field_ordinal = global::System.Array.BinarySearch(_stageClearResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _stageClearResponseFieldTags[field_ordinal];
            else {
              // A name not in the table is handed to the unknown-field handler and the loop moves
              // to the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not valid in the wire format and stops parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group nested inside
              // another message; the caller's stream continues after it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field in place and returns whether a value was read; that
              // result becomes the presence flag.
              result.hasLevelBonus = input.ReadInt32(ref result.levelBonus_);
              break;
            }
            case 16: {
              result.hasExpGet = input.ReadInt32(ref result.expGet_);
              break;
            }
            case 26: {
              // Starts a sub-builder with the UserInfo already present, so a second occurrence in
              // the input merges into the first one and does not replace it.
              global::com.bravarex.pmg.proto.client.UserInfo.Builder subBuilder = global::com.bravarex.pmg.proto.client.UserInfo.CreateBuilder();
              if (result.hasUserInfo) {
                subBuilder.MergeFrom(UserInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the initialization check here; the whole message is checked by
              // BuildParsed at the end.
              UserInfo = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Each occurrence appends one parsed PlayerAnimal to the list; existing entries are
              // kept.
              input.ReadMessageArray(tag, field_name, result.playerAnimal_, global::com.bravarex.pmg.proto.client.PlayerAnimal.DefaultInstance, extensionRegistry);
              break;
            }
            case 42: {
              global::com.bravarex.pmg.proto.client.PlayerMission.Builder subBuilder = global::com.bravarex.pmg.proto.client.PlayerMission.CreateBuilder();
              if (result.hasMission) {
                subBuilder.MergeFrom(Mission);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Mission = subBuilder.BuildPartial();
              break;
            }
            case 48: {
              result.hasIsOpenPackage = input.ReadInt32(ref result.isOpenPackage_);
              break;
            }
            case 58: {
              global::com.bravarex.pmg.proto.client.HeartClass.Builder subBuilder = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder();
              if (result.hasHeart) {
                subBuilder.MergeFrom(Heart);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Heart = subBuilder.BuildPartial();
              break;
            }
            case 64: {
              result.hasGoldGet = input.ReadInt32(ref result.goldGet_);
              break;
            }
            case 72: {
              result.hasIsShowLike = input.ReadInt32(ref result.isShowLike_);
              break;
            }
            case 80: {
              result.hasIsFiveStar = input.ReadInt32(ref result.isFiveStar_);
              break;
            }
            case 88: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties
      public bool HasLevelBonus {
        get { return result.hasLevelBonus; }
      }
      public int LevelBonus {
        get { return result.LevelBonus; }
        set { SetLevelBonus(value); }
      }
      /// <summary>
      /// Storing a value sets the presence flag, so even 0 is written out on serialization.
      /// </summary>
      public Builder SetLevelBonus(int value) {
        PrepareBuilder();
        result.hasLevelBonus = true;
        result.levelBonus_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value; after this, HasLevelBonus is false and LevelBonus
      /// reads 0.
      /// </summary>
      public Builder ClearLevelBonus() {
        PrepareBuilder();
        result.hasLevelBonus = false;
        result.levelBonus_ = 0;
        return this;
      }
      
      public bool HasExpGet {
        get { return result.hasExpGet; }
      }
      public int ExpGet {
        get { return result.ExpGet; }
        set { SetExpGet(value); }
      }
      public Builder SetExpGet(int value) {
        PrepareBuilder();
        result.hasExpGet = true;
        result.expGet_ = value;
        return this;
      }
      public Builder ClearExpGet() {
        PrepareBuilder();
        result.hasExpGet = false;
        result.expGet_ = 0;
        return this;
      }
      
      public bool HasGoldGet {
        get { return result.hasGoldGet; }
      }
      public int GoldGet {
        get { return result.GoldGet; }
        set { SetGoldGet(value); }
      }
      public Builder SetGoldGet(int value) {
        PrepareBuilder();
        result.hasGoldGet = true;
        result.goldGet_ = value;
        return this;
      }
      public Builder ClearGoldGet() {
        PrepareBuilder();
        result.hasGoldGet = false;
        result.goldGet_ = 0;
        return this;
      }
      
      public bool HasUserInfo {
        get { return result.hasUserInfo; }
      }
      public global::com.bravarex.pmg.proto.client.UserInfo UserInfo {
        get { return result.UserInfo; }
        set { SetUserInfo(value); }
      }
      /// <summary>
      /// Null is rejected; clearing goes through ClearUserInfo. The value is stored as given, with
      /// no merge against any existing UserInfo.
      /// </summary>
      public Builder SetUserInfo(global::com.bravarex.pmg.proto.client.UserInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserInfo = true;
        result.userInfo_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder at this moment; later changes to that builder do not reach this
      /// message.
      /// </summary>
      public Builder SetUserInfo(global::com.bravarex.pmg.proto.client.UserInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserInfo = true;
        result.userInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the UserInfo already stored, or stores value as it is when none is set
      /// or the stored one is the empty default instance.
      /// </summary>
      public Builder MergeUserInfo(global::com.bravarex.pmg.proto.client.UserInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUserInfo &&
            result.userInfo_ != global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance) {
            result.userInfo_ = global::com.bravarex.pmg.proto.client.UserInfo.CreateBuilder(result.userInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.userInfo_ = value;
        }
        result.hasUserInfo = true;
        return this;
      }
      /// <summary>
      /// Sets the field to null; the message getter then returns UserInfo.DefaultInstance instead
      /// of null.
      /// </summary>
      public Builder ClearUserInfo() {
        PrepareBuilder();
        result.hasUserInfo = false;
        result.userInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the list returned is this builder's private copy and edits
      /// to it change the message being built. After BuildPartial that same list is frozen and
      /// rejects further changes.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal> PlayerAnimalList {
        get { return PrepareBuilder().playerAnimal_; }
      }
      public int PlayerAnimalCount {
        get { return result.PlayerAnimalCount; }
      }
      /// <summary>
      /// Reads without copying; an index outside 0..PlayerAnimalCount-1 fails in the list indexer.
      /// </summary>
      public global::com.bravarex.pmg.proto.client.PlayerAnimal GetPlayerAnimal(int index) {
        return result.GetPlayerAnimal(index);
      }
      /// <summary>
      /// Replaces an existing entry only; it cannot grow the list, and Add is the way to append.
      /// </summary>
      public Builder SetPlayerAnimal(int index, global::com.bravarex.pmg.proto.client.PlayerAnimal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerAnimal_[index] = value;
        return this;
      }
      public Builder SetPlayerAnimal(int index, global::com.bravarex.pmg.proto.client.PlayerAnimal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.playerAnimal_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPlayerAnimal(global::com.bravarex.pmg.proto.client.PlayerAnimal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerAnimal_.Add(value);
        return this;
      }
      public Builder AddPlayerAnimal(global::com.bravarex.pmg.proto.client.PlayerAnimal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.playerAnimal_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in enumeration order to the end of the list.
      /// </summary>
      public Builder AddRangePlayerAnimal(scg::IEnumerable<global::com.bravarex.pmg.proto.client.PlayerAnimal> values) {
        PrepareBuilder();
        result.playerAnimal_.Add(values);
        return this;
      }
      public Builder ClearPlayerAnimal() {
        PrepareBuilder();
        result.playerAnimal_.Clear();
        return this;
      }
      
      public bool HasMission {
        get { return result.hasMission; }
      }
      public global::com.bravarex.pmg.proto.client.PlayerMission Mission {
        get { return result.Mission; }
        set { SetMission(value); }
      }
      public Builder SetMission(global::com.bravarex.pmg.proto.client.PlayerMission value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMission = true;
        result.mission_ = value;
        return this;
      }
      public Builder SetMission(global::com.bravarex.pmg.proto.client.PlayerMission.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMission = true;
        result.mission_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeUserInfo, applied to the PlayerMission field.
      /// </summary>
      public Builder MergeMission(global::com.bravarex.pmg.proto.client.PlayerMission value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMission &&
            result.mission_ != global::com.bravarex.pmg.proto.client.PlayerMission.DefaultInstance) {
            result.mission_ = global::com.bravarex.pmg.proto.client.PlayerMission.CreateBuilder(result.mission_).MergeFrom(value).BuildPartial();
        } else {
          result.mission_ = value;
        }
        result.hasMission = true;
        return this;
      }
      public Builder ClearMission() {
        PrepareBuilder();
        result.hasMission = false;
        result.mission_ = null;
        return this;
      }
      
      public bool HasIsOpenPackage {
        get { return result.hasIsOpenPackage; }
      }
      public int IsOpenPackage {
        get { return result.IsOpenPackage; }
        set { SetIsOpenPackage(value); }
      }
      public Builder SetIsOpenPackage(int value) {
        PrepareBuilder();
        result.hasIsOpenPackage = true;
        result.isOpenPackage_ = value;
        return this;
      }
      public Builder ClearIsOpenPackage() {
        PrepareBuilder();
        result.hasIsOpenPackage = false;
        result.isOpenPackage_ = 0;
        return this;
      }
      
      public bool HasHeart {
        get { return result.hasHeart; }
      }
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
      /// Same merge rule as MergeUserInfo, applied to the HeartClass field.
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
        result.heart_ = null;
        return this;
      }
      
      public bool HasIsShowLike {
        get { return result.hasIsShowLike; }
      }
      public int IsShowLike {
        get { return result.IsShowLike; }
        set { SetIsShowLike(value); }
      }
      public Builder SetIsShowLike(int value) {
        PrepareBuilder();
        result.hasIsShowLike = true;
        result.isShowLike_ = value;
        return this;
      }
      public Builder ClearIsShowLike() {
        PrepareBuilder();
        result.hasIsShowLike = false;
        result.isShowLike_ = 0;
        return this;
      }
      
      public bool HasIsFiveStar {
        get { return result.hasIsFiveStar; }
      }
      public int IsFiveStar {
        get { return result.IsFiveStar; }
        set { SetIsFiveStar(value); }
      }
      public Builder SetIsFiveStar(int value) {
        PrepareBuilder();
        result.hasIsFiveStar = true;
        result.isFiveStar_ = value;
        return this;
      }
      public Builder ClearIsFiveStar() {
        PrepareBuilder();
        result.hasIsFiveStar = false;
        result.isFiveStar_ = 0;
        return this;
      }
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
      #endregion
    }
    #endregion
    
    #region Fields
    /// <summary>
    /// Field numbers used on the wire. They are not in declaration order (GoldGet is 8, after Heart
    /// at 7), and the tag table, WriteTo and SerializedSize must all match them.
    /// </summary>
    public const int LevelBonusFieldNumber = 1;
    private bool hasLevelBonus;
    private int levelBonus_;
    
    public const int ExpGetFieldNumber = 2;
    private bool hasExpGet;
    private int expGet_;
    
    public const int GoldGetFieldNumber = 8;
    private bool hasGoldGet;
    private int goldGet_;
    
    public const int UserInfoFieldNumber = 3;
    private bool hasUserInfo;
    private global::com.bravarex.pmg.proto.client.UserInfo userInfo_;
    
    public const int PlayerAnimalFieldNumber = 4;
    /// <summary>
    /// Has no presence flag; an empty list means absent, and nothing is written for it.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal> playerAnimal_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal>();
    
    public const int MissionFieldNumber = 5;
    private bool hasMission;
    private global::com.bravarex.pmg.proto.client.PlayerMission mission_;
    
    public const int IsOpenPackageFieldNumber = 6;
    private bool hasIsOpenPackage;
    private int isOpenPackage_;
    
    public const int HeartFieldNumber = 7;
    private bool hasHeart;
    private global::com.bravarex.pmg.proto.client.HeartClass heart_;
    
    public const int IsShowLikeFieldNumber = 9;
    private bool hasIsShowLike;
    private int isShowLike_;
    
    public const int IsFiveStarFieldNumber = 10;
    private bool hasIsFiveStar;
    private int isFiveStar_;
    
    public const int ScoreFieldNumber = 11;
    private bool hasScore;
    private int score_;
    
    /// <summary>
    /// Cached result of SerializedSize, with -1 meaning not yet computed. Caching is valid because
    /// a built message is not changed afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Properties
    public bool HasLevelBonus {
      get { return hasLevelBonus; }
    }
    public int LevelBonus {
      get { return levelBonus_; }
    }
    
    public bool HasExpGet {
      get { return hasExpGet; }
    }
    public int ExpGet {
      get { return expGet_; }
    }
    
    public bool HasGoldGet {
      get { return hasGoldGet; }
    }
    public int GoldGet {
      get { return goldGet_; }
    }
    
    public bool HasUserInfo {
      get { return hasUserInfo; }
    }
    /// <summary>
    /// Never returns null: an unset field reads as the empty UserInfo, so check HasUserInfo to tell
    /// absent from present-but-empty.
    /// </summary>
    public global::com.bravarex.pmg.proto.client.UserInfo UserInfo {
      get { return userInfo_ ?? global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// After MakeReadOnly this list rejects changes; it is edited only through a Builder.
    /// </summary>
    public scg::IList<global::com.bravarex.pmg.proto.client.PlayerAnimal> PlayerAnimalList {
      get { return playerAnimal_; }
    }
    public int PlayerAnimalCount {
      get { return playerAnimal_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.PlayerAnimal GetPlayerAnimal(int index) {
      return playerAnimal_[index];
    }
    
    public bool HasMission {
      get { return hasMission; }
    }
    public global::com.bravarex.pmg.proto.client.PlayerMission Mission {
      get { return mission_ ?? global::com.bravarex.pmg.proto.client.PlayerMission.DefaultInstance; }
    }
    
    public bool HasIsOpenPackage {
      get { return hasIsOpenPackage; }
    }
    public int IsOpenPackage {
      get { return isOpenPackage_; }
    }
    
    public bool HasHeart {
      get { return hasHeart; }
    }
    public global::com.bravarex.pmg.proto.client.HeartClass Heart {
      get { return heart_ ?? global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance; }
    }
    
    public bool HasIsShowLike {
      get { return hasIsShowLike; }
    }
    public int IsShowLike {
      get { return isShowLike_; }
    }
    
    public bool HasIsFiveStar {
      get { return hasIsFiveStar; }
    }
    public int IsFiveStar {
      get { return isFiveStar_; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    #endregion
    /// <summary>
    /// This message has no required fields of its own; it is incomplete only if some PlayerAnimal
    /// entry, or a present Heart, reports itself incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.bravarex.pmg.proto.client.PlayerAnimal element in PlayerAnimalList) {
          if (!element.IsInitialized) return false;
        }
        if (HasHeart) {
          if (!Heart.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in ascending field-number order. Each call pairs the field number
    /// with its name from the sorted table, e.g. field 1 with index 6, "levelBonus".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _stageClearResponseFieldNames;
      if (hasLevelBonus) {
        output.WriteInt32(1, field_names[6], LevelBonus);
      }
      if (hasExpGet) {
        output.WriteInt32(2, field_names[0], ExpGet);
      }
      if (hasUserInfo) {
        output.WriteMessage(3, field_names[10], UserInfo);
      }
      // Each element is written as its own field-4 record, which matches the repeated
      // ReadMessageArray loop in the parser.
      if (playerAnimal_.Count > 0) {
        output.WriteMessageArray(4, field_names[8], playerAnimal_);
      }
      if (hasMission) {
        output.WriteMessage(5, field_names[7], Mission);
      }
      if (hasIsOpenPackage) {
        output.WriteInt32(6, field_names[4], IsOpenPackage);
      }
      if (hasHeart) {
        output.WriteMessage(7, field_names[2], Heart);
      }
      if (hasGoldGet) {
        output.WriteInt32(8, field_names[1], GoldGet);
      }
      if (hasIsShowLike) {
        output.WriteInt32(9, field_names[5], IsShowLike);
      }
      if (hasIsFiveStar) {
        output.WriteInt32(10, field_names[3], IsFiveStar);
      }
      if (hasScore) {
        output.WriteInt32(11, field_names[9], Score);
      }
    }
    
    /// <summary>
    /// Sum of the tag-and-value sizes of the present fields, computed once and then served from
    /// memoizedSerializedSize. The order of the terms differs from WriteTo, which does not change
    /// the total.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasLevelBonus) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, LevelBonus);
        }
        if (hasExpGet) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ExpGet);
        }
        if (hasGoldGet) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, GoldGet);
        }
        if (hasUserInfo) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, UserInfo);
        }
        // Each element costs its own tag plus length prefix plus body, so an empty list adds 0.
        foreach (global::com.bravarex.pmg.proto.client.PlayerAnimal element in PlayerAnimalList) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, element);
        }
        if (hasMission) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, Mission);
        }
        if (hasIsOpenPackage) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, IsOpenPackage);
        }
        if (hasHeart) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, Heart);
        }
        if (hasIsShowLike) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, IsShowLike);
        }
        if (hasIsFiveStar) {
          size += pb::CodedOutputStream.ComputeInt32Size(10, IsFiveStar);
        }
        if (hasScore) {
          size += pb::CodedOutputStream.ComputeInt32Size(11, Score);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. XOR ignores order, so reordered
    /// PlayerAnimal lists hash alike, which agrees with Equals because equal messages still get
    /// equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLevelBonus) hash ^= levelBonus_.GetHashCode();
      if (hasExpGet) hash ^= expGet_.GetHashCode();
      if (hasGoldGet) hash ^= goldGet_.GetHashCode();
      if (hasUserInfo) hash ^= userInfo_.GetHashCode();
      foreach(global::com.bravarex.pmg.proto.client.PlayerAnimal i in playerAnimal_)
        hash ^= i.GetHashCode();
      if (hasMission) hash ^= mission_.GetHashCode();
      if (hasIsOpenPackage) hash ^= isOpenPackage_.GetHashCode();
      if (hasHeart) hash ^= heart_.GetHashCode();
      if (hasIsShowLike) hash ^= isShowLike_.GetHashCode();
      if (hasIsFiveStar) hash ^= isFiveStar_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every field has the same presence and, where present, the same
    /// value; the values of absent fields are not compared.
    /// </summary>
    public override bool Equals(object obj) {
      StageClearResponse other = obj as StageClearResponse;
      if (other == null) return false;
      if (hasLevelBonus != other.hasLevelBonus || (hasLevelBonus && !levelBonus_.Equals(other.levelBonus_))) return false;
      if (hasExpGet != other.hasExpGet || (hasExpGet && !expGet_.Equals(other.expGet_))) return false;
      if (hasGoldGet != other.hasGoldGet || (hasGoldGet && !goldGet_.Equals(other.goldGet_))) return false;
      if (hasUserInfo != other.hasUserInfo || (hasUserInfo && !userInfo_.Equals(other.userInfo_))) return false;
      // Lists must have the same length and match element by element in order; [A, B] does not
      // equal [B, A].
      if(playerAnimal_.Count != other.playerAnimal_.Count) return false;
      for(int ix=0; ix < playerAnimal_.Count; ix++)
        if(!playerAnimal_[ix].Equals(other.playerAnimal_[ix])) return false;
      if (hasMission != other.hasMission || (hasMission && !mission_.Equals(other.mission_))) return false;
      if (hasIsOpenPackage != other.hasIsOpenPackage || (hasIsOpenPackage && !isOpenPackage_.Equals(other.isOpenPackage_))) return false;
      if (hasHeart != other.hasHeart || (hasHeart && !heart_.Equals(other.heart_))) return false;
      if (hasIsShowLike != other.hasIsShowLike || (hasIsShowLike && !isShowLike_.Equals(other.isShowLike_))) return false;
      if (hasIsFiveStar != other.hasIsFiveStar || (hasIsFiveStar && !isFiveStar_.Equals(other.isFiveStar_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each ParseFrom overload runs a new builder's MergeFrom over the whole input and finishes
    /// with BuildParsed, which checks IsInitialized on the result.
    /// </summary>
    public static StageClearResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StageClearResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StageClearResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static StageClearResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static StageClearResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static StageClearResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then exactly that many bytes, so several messages can be
    /// read one after another from one stream.
    /// </summary>
    public static StageClearResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static StageClearResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static StageClearResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static StageClearResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezing the PlayerAnimal list is the only step needed, because all other fields are values
    /// or messages that are already immutable.
    /// </summary>
    private StageClearResponse MakeReadOnly() {
      playerAnimal_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so ToBuilder alone costs no
    /// copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StageClearResponse prototype) {
      return new Builder(prototype);
    }
  }
  
}
