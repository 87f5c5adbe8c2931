/*
 * Defines an immutable protocol-buffer message with fourteen optional fields (eleven integers, two
 * strings and one nested Skill message) and the mutable Builder that creates it. Each field pairs
 * a value with a has-flag, and WriteTo, SerializedSize, Equals and GetHashCode look only at fields
 * whose flag is set. Parsing always goes through a Builder: the static ParseFrom methods create
 * one, MergeFrom reads tagged fields from the stream into the builder's working instance, and
 * BuildParsed produces the message. The Builder is copy-on-write: it holds a read-only instance,
 * clones it on the first change, and marks it read-only again when built.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PlayerAnimal : pb::GeneratedMessageLite<PlayerAnimal, PlayerAnimal.Builder> {
    private PlayerAnimal() { }
    /// <summary>
    /// Shared empty instance with no has-flag set. Builders start from it, and MergeFrom compares
    /// against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly PlayerAnimal defaultInstance = new PlayerAnimal().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom binary-searches it by field name. WriteTo picks
    /// names from it by index, so reordering it breaks both.
    /// </summary>
    private static readonly string[] _playerAnimalFieldNames = new string[] { "animalId", "back_exp", "displayName", "exp", "id", "isEquip", "level", "maxLevel", "power", "powerOffset", "quality", "resouceName", "sellGold", "skill" };
    /// <summary>
    /// Parallel to the names array: each entry is the wire tag, (field number &lt;&lt; 3) | wire
    /// type. For example "animalId" at index 0 gives 11 &lt;&lt; 3 | 0 = 88, and "displayName" at
    /// index 2 gives 2 &lt;&lt; 3 | 2 = 18, because strings are length-delimited.
    /// </summary>
    private static readonly uint[] _playerAnimalFieldTags = new uint[] { 88, 104, 18, 72, 8, 48, 64, 80, 40, 112, 32, 26, 96, 58 };
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Every field is a has-flag plus a value. The value keeps its default (0 or empty string) when
    /// unset, so callers must check the flag to tell an explicit 0 from an absent field.
    /// </summary>
    private bool hasId;
    private int id_ = 0;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int DisplayNameFieldNumber = 2;
    private bool hasDisplayName;
    private string displayName_ = "";
    public bool HasDisplayName {
      get { return hasDisplayName; }
    }
    public string DisplayName {
      get { return displayName_; }
    }
    
    public const int ResouceNameFieldNumber = 3;
    private bool hasResouceName;
    private string resouceName_ = "";
    public bool HasResouceName {
      get { return hasResouceName; }
    }
    public string ResouceName {
      get { return resouceName_; }
    }
    
    public const int QualityFieldNumber = 4;
    private bool hasQuality;
    private int quality_ = 0;
    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }
    
    public const int PowerFieldNumber = 5;
    private bool hasPower;
    private int power_ = 0;
    public bool HasPower {
      get { return hasPower; }
    }
    public int Power {
      get { return power_; }
    }
    
    public const int IsEquipFieldNumber = 6;
    private bool hasIsEquip;
    private int isEquip_ = 0;
    public bool HasIsEquip {
      get { return hasIsEquip; }
    }
    public int IsEquip {
      get { return isEquip_; }
    }
    
    public const int SkillFieldNumber = 7;
    private bool hasSkill;
    private global::com.bravarex.pmg.proto.client.Skill skill_ = null;
    public bool HasSkill {
      get { return hasSkill; }
    }
    public global::com.bravarex.pmg.proto.client.Skill Skill {
      // Falls back to Skill.DefaultInstance, so readers never get null, even after ClearSkill has
      // nulled the field.
      get { return skill_ ?? global::com.bravarex.pmg.proto.client.Skill.DefaultInstance; }
    }
    
    public const int LevelFieldNumber = 8;
    private bool hasLevel;
    private int level_ = 0;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int ExpFieldNumber = 9;
    private bool hasExp;
    private int exp_ = 0;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }
    
    public const int MaxLevelFieldNumber = 10;
    private bool hasMaxLevel;
    private int maxLevel_ = 0;
    public bool HasMaxLevel {
      get { return hasMaxLevel; }
    }
    public int MaxLevel {
      get { return maxLevel_; }
    }
    
    public const int AnimalIdFieldNumber = 11;
    private bool hasAnimalId;
    private int animalId_ = 0;
    public bool HasAnimalId {
      get { return hasAnimalId; }
    }
    public int AnimalId {
      get { return animalId_; }
    }
    
    public const int SellGoldFieldNumber = 12;
    private bool hasSellGold;
    private int sellGold_ = 0;
    public bool HasSellGold {
      get { return hasSellGold; }
    }
    public int SellGold {
      get { return sellGold_; }
    }
    
    public const int BackExpFieldNumber = 13;
    private bool hasBackExp;
    private int backExp_ = 0;
    public bool HasBackExp {
      get { return hasBackExp; }
    }
    public int BackExp {
      get { return backExp_; }
    }
    
    public const int PowerOffsetFieldNumber = 14;
    private bool hasPowerOffset;
    private int powerOffset_ = 0;
    public bool HasPowerOffset {
      get { return hasPowerOffset; }
    }
    public int PowerOffset {
      get { return powerOffset_; }
    }
    
    public static PlayerAnimal DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PlayerAnimal DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PlayerAnimal ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// AnimalId is the only field this check requires; every other field may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasAnimalId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only present fields, in ascending field-number order. Each name index is chosen to
    /// match the field, e.g. Id uses index 4, "id", and AnimalId uses index 0, "animalId".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _playerAnimalFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[4], Id);
      }
      if (hasDisplayName) {
        output.WriteString(2, field_names[2], DisplayName);
      }
      if (hasResouceName) {
        output.WriteString(3, field_names[11], ResouceName);
      }
      if (hasQuality) {
        output.WriteInt32(4, field_names[10], Quality);
      }
      if (hasPower) {
        output.WriteInt32(5, field_names[8], Power);
      }
      if (hasIsEquip) {
        output.WriteInt32(6, field_names[5], IsEquip);
      }
      if (hasSkill) {
        // The nested Skill is written as a length-delimited sub-message under field 7.
        output.WriteMessage(7, field_names[13], Skill);
      }
      if (hasLevel) {
        output.WriteInt32(8, field_names[6], Level);
      }
      if (hasExp) {
        output.WriteInt32(9, field_names[3], Exp);
      }
      if (hasMaxLevel) {
        output.WriteInt32(10, field_names[7], MaxLevel);
      }
      if (hasAnimalId) {
        output.WriteInt32(11, field_names[0], AnimalId);
      }
      if (hasSellGold) {
        output.WriteInt32(12, field_names[12], SellGold);
      }
      if (hasBackExp) {
        output.WriteInt32(13, field_names[1], BackExp);
      }
      if (hasPowerOffset) {
        output.WriteInt32(14, field_names[9], PowerOffset);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet"; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached size, so the sum below runs only once per instance.
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          // Each present field adds the size of its tag plus its encoded value; absent fields add
          // nothing, so an empty message has size 0.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasDisplayName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, DisplayName);
        }
        if (hasResouceName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ResouceName);
        }
        if (hasQuality) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Quality);
        }
        if (hasPower) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Power);
        }
        if (hasIsEquip) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, IsEquip);
        }
        if (hasSkill) {
          // Includes the nested message's length prefix as well as its own serialized bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(7, Skill);
        }
        if (hasLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Level);
        }
        if (hasExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, Exp);
        }
        if (hasMaxLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(10, MaxLevel);
        }
        if (hasAnimalId) {
          size += pb::CodedOutputStream.ComputeInt32Size(11, AnimalId);
        }
        if (hasSellGold) {
          size += pb::CodedOutputStream.ComputeInt32Size(12, SellGold);
        }
        if (hasBackExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(13, BackExp);
        }
        if (hasPowerOffset) {
          size += pb::CodedOutputStream.ComputeInt32Size(14, PowerOffset);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Absent fields contribute
    /// nothing, which keeps the result consistent with Equals; XOR also makes field order
    /// irrelevant.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasDisplayName) hash ^= displayName_.GetHashCode();
      if (hasResouceName) hash ^= resouceName_.GetHashCode();
      if (hasQuality) hash ^= quality_.GetHashCode();
      if (hasPower) hash ^= power_.GetHashCode();
      if (hasIsEquip) hash ^= isEquip_.GetHashCode();
      // The setters and parser only set hasSkill together with a non-null skill_.
      if (hasSkill) hash ^= skill_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasMaxLevel) hash ^= maxLevel_.GetHashCode();
      if (hasAnimalId) hash ^= animalId_.GetHashCode();
      if (hasSellGold) hash ^= sellGold_.GetHashCode();
      if (hasBackExp) hash ^= backExp_.GetHashCode();
      if (hasPowerOffset) hash ^= powerOffset_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches and, for each present field, the
    /// values match. Values of absent fields are never compared.
    /// </summary>
    public override bool Equals(object obj) {
      PlayerAnimal other = obj as PlayerAnimal;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasDisplayName != other.hasDisplayName || (hasDisplayName && !displayName_.Equals(other.displayName_))) return false;
      if (hasResouceName != other.hasResouceName || (hasResouceName && !resouceName_.Equals(other.resouceName_))) return false;
      if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_))) return false;
      if (hasPower != other.hasPower || (hasPower && !power_.Equals(other.power_))) return false;
      if (hasIsEquip != other.hasIsEquip || (hasIsEquip && !isEquip_.Equals(other.isEquip_))) return false;
      if (hasSkill != other.hasSkill || (hasSkill && !skill_.Equals(other.skill_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasMaxLevel != other.hasMaxLevel || (hasMaxLevel && !maxLevel_.Equals(other.maxLevel_))) return false;
      if (hasAnimalId != other.hasAnimalId || (hasAnimalId && !animalId_.Equals(other.animalId_))) return false;
      if (hasSellGold != other.hasSellGold || (hasSellGold && !sellGold_.Equals(other.sellGold_))) return false;
      if (hasBackExp != other.hasBackExp || (hasBackExp && !backExp_.Equals(other.backExp_))) return false;
      if (hasPowerOffset != other.hasPowerOffset || (hasPowerOffset && !powerOffset_.Equals(other.powerOffset_))) return false;
      return true;
    }
    
    /// <summary>
    /// Every ParseFrom overload starts from a new empty builder, merges the input into it and
    /// finishes with BuildParsed. The cast restores the concrete Builder type from the base
    /// MergeFrom return value.
    /// </summary>
    public static PlayerAnimal ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PlayerAnimal ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PlayerAnimal ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PlayerAnimal ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PlayerAnimal ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PlayerAnimal ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing reads a length prefix first, so several messages can follow each other on
    /// one stream.
    /// </summary>
    public static PlayerAnimal ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static PlayerAnimal ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static PlayerAnimal ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PlayerAnimal ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private PlayerAnimal MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change, so ToBuilder copies nothing up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PlayerAnimal prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PlayerAnimal, Builder> {
      /// <summary>
      /// True while result may be shared with built messages or DefaultInstance; it must be cloned
      /// before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private PlayerAnimal result;
      
      /// <summary>
      /// Starts from the shared default, marked read-only so the first setter clones it instead of
      /// changing DefaultInstance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; PrepareBuilder copies its fields on the first change.
      /// </summary>
      internal Builder(PlayerAnimal cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. When result is shared, a fresh
      /// instance takes its place and the old fields are copied into it.
      /// </summary>
      private PlayerAnimal PrepareBuilder() {
        if (resultIsReadOnly) {
          PlayerAnimal original = result;
          result = new PlayerAnimal();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again;
          // clearing it first stops that call from cloning a second time.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PlayerAnimal MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards all changes by pointing back at the shared default, without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely by both builders. A mutable one is copied, field
      /// by field, into a new builder so later changes don't leak between them.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PlayerAnimal DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PlayerAnimal.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking result read-only means a later setter clones it, so
      /// the returned message is not changed by further use of this builder.
      /// </summary>
      public override PlayerAnimal BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PlayerAnimal) {
          return MergeFrom((PlayerAnimal) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(PlayerAnimal other) {
        // Reference check only: merging the shared empty instance changes nothing, so it returns
        // before PrepareBuilder can clone.
        if (other == global::com.bravarex.pmg.proto.client.PlayerAnimal.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; absent ones leave the
        // current value in place.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasDisplayName) {
          DisplayName = other.DisplayName;
        }
        if (other.HasResouceName) {
          ResouceName = other.ResouceName;
        }
        if (other.HasQuality) {
          Quality = other.Quality;
        }
        if (other.HasPower) {
          Power = other.Power;
        }
        if (other.HasIsEquip) {
          IsEquip = other.IsEquip;
        }
        if (other.HasSkill) {
          // Skill is merged field by field into any existing Skill rather than replacing it.
          MergeSkill(other.Skill);
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasMaxLevel) {
          MaxLevel = other.MaxLevel;
        }
        if (other.HasAnimalId) {
          AnimalId = other.AnimalId;
        }
        if (other.HasSellGold) {
          SellGold = other.SellGold;
        }
        if (other.HasBackExp) {
          BackExp = other.BackExp;
        }
        if (other.HasPowerOffset) {
          PowerOffset = other.PowerOffset;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until ReadTag reports the end of input, writing each known field
      /// straight into result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name, so the name is
          // turned into the matching wire tag before the switch.
          if(tag == 0 && field_name != null) {
            // Example: "level" is at index 6 of the sorted names, so it maps to tag 64, which is 8
            // << 3 for field 8.
            int field_ordinal = global::System.Array.BinarySearch(_playerAnimalFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _playerAnimalFieldTags[field_ordinal];
            else {
              // Names not in the table are passed on as unknown fields, and the loop moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field and stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early, leaving the rest of the stream to the
              // enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes through the ref argument and returns whether a value was read,
              // which becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              result.hasDisplayName = input.ReadString(ref result.displayName_);
              break;
            }
            case 26: {
              result.hasResouceName = input.ReadString(ref result.resouceName_);
              break;
            }
            case 32: {
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
            case 40: {
              result.hasPower = input.ReadInt32(ref result.power_);
              break;
            }
            case 48: {
              result.hasIsEquip = input.ReadInt32(ref result.isEquip_);
              break;
            }
            case 58: {
              // Tag 58 is 7 << 3 | 2, the length-delimited Skill. An already-present Skill is
              // loaded into the sub-builder first, so repeated occurrences merge rather than
              // overwrite.
              global::com.bravarex.pmg.proto.client.Skill.Builder subBuilder = global::com.bravarex.pmg.proto.client.Skill.CreateBuilder();
              if (result.hasSkill) {
                subBuilder.MergeFrom(Skill);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning the property goes through SetSkill, which sets hasSkill.
              Skill = subBuilder.BuildPartial();
              break;
            }
            case 64: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 72: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 80: {
              result.hasMaxLevel = input.ReadInt32(ref result.maxLevel_);
              break;
            }
            case 88: {
              result.hasAnimalId = input.ReadInt32(ref result.animalId_);
              break;
            }
            case 96: {
              result.hasSellGold = input.ReadInt32(ref result.sellGold_);
              break;
            }
            case 104: {
              result.hasBackExp = input.ReadInt32(ref result.backExp_);
              break;
            }
            case 112: {
              result.hasPowerOffset = input.ReadInt32(ref result.powerOffset_);
              break;
            }
          }
        }
        
        // Reached when the input is exhausted; end-of-group returns earlier inside the switch.
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Each integer setter accepts any int without range checks and marks the field present.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method drops the has-flag and restores the default, so the field is left out of
      /// WriteTo, SerializedSize, Equals and GetHashCode.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasDisplayName {
        get { return result.hasDisplayName; }
      }
      public string DisplayName {
        get { return result.DisplayName; }
        set { SetDisplayName(value); }
      }
      public Builder SetDisplayName(string value) {
        // The null check runs before PrepareBuilder, so a rejected value leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayName = true;
        result.displayName_ = value;
        return this;
      }
      public Builder ClearDisplayName() {
        PrepareBuilder();
        result.hasDisplayName = false;
        result.displayName_ = "";
        return this;
      }
      
      public bool HasResouceName {
        get { return result.hasResouceName; }
      }
      public string ResouceName {
        get { return result.ResouceName; }
        set { SetResouceName(value); }
      }
      public Builder SetResouceName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResouceName = true;
        result.resouceName_ = value;
        return this;
      }
      public Builder ClearResouceName() {
        PrepareBuilder();
        result.hasResouceName = false;
        result.resouceName_ = "";
        return this;
      }
      
      public bool HasQuality {
        get { return result.hasQuality; }
      }
      public int Quality {
        get { return result.Quality; }
        set { SetQuality(value); }
      }
      public Builder SetQuality(int value) {
        PrepareBuilder();
        result.hasQuality = true;
        result.quality_ = value;
        return this;
      }
      public Builder ClearQuality() {
        PrepareBuilder();
        result.hasQuality = false;
        result.quality_ = 0;
        return this;
      }
      
      public bool HasPower {
        get { return result.hasPower; }
      }
      public int Power {
        get { return result.Power; }
        set { SetPower(value); }
      }
      public Builder SetPower(int value) {
        PrepareBuilder();
        result.hasPower = true;
        result.power_ = value;
        return this;
      }
      public Builder ClearPower() {
        PrepareBuilder();
        result.hasPower = false;
        result.power_ = 0;
        return this;
      }
      
      public bool HasIsEquip {
        get { return result.hasIsEquip; }
      }
      public int IsEquip {
        get { return result.IsEquip; }
        set { SetIsEquip(value); }
      }
      public Builder SetIsEquip(int value) {
        PrepareBuilder();
        result.hasIsEquip = true;
        result.isEquip_ = value;
        return this;
      }
      public Builder ClearIsEquip() {
        PrepareBuilder();
        result.hasIsEquip = false;
        result.isEquip_ = 0;
        return this;
      }
      
      public bool HasSkill {
         get { return result.hasSkill; }
      }
      public global::com.bravarex.pmg.proto.client.Skill Skill {
        get { return result.Skill; }
        set { SetSkill(value); }
      }
      public Builder SetSkill(global::com.bravarex.pmg.proto.client.Skill value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSkill = true;
        result.skill_ = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built on the spot, so later changes to builderForValue do not reach
      /// this message.
      /// </summary>
      public Builder SetSkill(global::com.bravarex.pmg.proto.client.Skill.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSkill = true;
        result.skill_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default Skill through a Skill builder. Otherwise value is
      /// stored as is, and the field is marked present either way.
      /// </summary>
      public Builder MergeSkill(global::com.bravarex.pmg.proto.client.Skill value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSkill &&
            result.skill_ != global::com.bravarex.pmg.proto.client.Skill.DefaultInstance) {
            result.skill_ = global::com.bravarex.pmg.proto.client.Skill.CreateBuilder(result.skill_).MergeFrom(value).BuildPartial();
        } else {
          result.skill_ = value;
        }
        result.hasSkill = true;
        return this;
      }
      public Builder ClearSkill() {
        PrepareBuilder();
        result.hasSkill = false;
        // The getter turns this null back into Skill.DefaultInstance.
        result.skill_ = null;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
      public bool HasMaxLevel {
        get { return result.hasMaxLevel; }
      }
      public int MaxLevel {
        get { return result.MaxLevel; }
        set { SetMaxLevel(value); }
      }
      public Builder SetMaxLevel(int value) {
        PrepareBuilder();
        result.hasMaxLevel = true;
        result.maxLevel_ = value;
        return this;
      }
      public Builder ClearMaxLevel() {
        PrepareBuilder();
        result.hasMaxLevel = false;
        result.maxLevel_ = 0;
        return this;
      }
      
      public bool HasAnimalId {
        get { return result.hasAnimalId; }
      }
      public int AnimalId {
        get { return result.AnimalId; }
        set { SetAnimalId(value); }
      }
      /// <summary>
      /// Setting this makes IsInitialized true, since AnimalId is the only field it checks.
      /// </summary>
      public Builder SetAnimalId(int value) {
        PrepareBuilder();
        result.hasAnimalId = true;
        result.animalId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing this makes IsInitialized false again.
      /// </summary>
      public Builder ClearAnimalId() {
        PrepareBuilder();
        result.hasAnimalId = false;
        result.animalId_ = 0;
        return this;
      }
      
      public bool HasSellGold {
        get { return result.hasSellGold; }
      }
      public int SellGold {
        get { return result.SellGold; }
        set { SetSellGold(value); }
      }
      public Builder SetSellGold(int value) {
        PrepareBuilder();
        result.hasSellGold = true;
        result.sellGold_ = value;
        return this;
      }
      public Builder ClearSellGold() {
        PrepareBuilder();
        result.hasSellGold = false;
        result.sellGold_ = 0;
        return this;
      }
      
      public bool HasBackExp {
        get { return result.hasBackExp; }
      }
      public int BackExp {
        get { return result.BackExp; }
        set { SetBackExp(value); }
      }
      public Builder SetBackExp(int value) {
        PrepareBuilder();
        result.hasBackExp = true;
        result.backExp_ = value;
        return this;
      }
      public Builder ClearBackExp() {
        PrepareBuilder();
        result.hasBackExp = false;
        result.backExp_ = 0;
        return this;
      }
      
      public bool HasPowerOffset {
        get { return result.hasPowerOffset; }
      }
      public int PowerOffset {
        get { return result.PowerOffset; }
        set { SetPowerOffset(value); }
      }
      public Builder SetPowerOffset(int value) {
        PrepareBuilder();
        result.hasPowerOffset = true;
        result.powerOffset_ = value;
        return this;
      }
      public Builder ClearPowerOffset() {
        PrepareBuilder();
        result.hasPowerOffset = false;
        result.powerOffset_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that class's static initialization before
    /// PlayerAnimal is first used; the comparison result itself is discarded.
    /// </summary>
    static PlayerAnimal() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  #endregion
  
}
