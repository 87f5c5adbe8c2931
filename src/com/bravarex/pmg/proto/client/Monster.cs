/*
 * Defines Monster, an immutable protocol buffers message holding integer stats, two strings, a
 * list of Skill sub-messages and a list of floats, plus its mutable Builder. Parsing always goes
 * the same way: create a Builder, merge bytes or a stream into it, then build. WriteTo serializes
 * the message, and SerializedSize computes its byte count once and caches it. The Builder is
 * copy-on-write: it points at a shared read-only Monster until the first change, copies it into a
 * private instance, and freezes that instance again when built.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Monster : pb::GeneratedMessageLite<Monster, Monster.Builder> {
    private Monster() { }
    /// <summary>
    /// Shared empty message with no has-flag set and frozen lists; new Builders and Clear start
    /// from it instead of allocating.
    /// </summary>
    private static readonly Monster defaultInstance = new Monster().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can BinarySearch a field name; WriteTo therefore
    /// picks names by sorted position rather than by field number.
    /// </summary>
    private static readonly string[] _monsterFieldNames = new string[] { "animalId", "blood", "displayName", "goldBonus", "hitPoint", "isBoss", "monsterSkill", "power", "quality", "resourceName", "skill" };
    /// <summary>
    /// Parallel to _monsterFieldNames: the tag at each index belongs to the name at the same index,
    /// e.g. "animalId" at 0 maps to 8, "skill" at 10 maps to 74.
    /// </summary>
    private static readonly uint[] _monsterFieldTags = new uint[] { 8, 40, 18, 32, 48, 56, 85, 88, 64, 26, 74 };
    /// <summary>
    /// Touches ClientProtocol.Descriptor only so that class's static initialization has run before
    /// Monster is used; the comparison result is discarded.
    /// </summary>
    static Monster()
    {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }

    public const int AnimalIdFieldNumber = 1;
    /// <summary>
    /// Each scalar field pairs a value with a has-flag; the flag, not the value, decides whether
    /// the field is written, sized, hashed, compared or merged, so a field set to 0 differs from
    /// one never set.
    /// </summary>
    private bool hasAnimalId;
    private int animalId_;

    public static Monster DefaultInstance {
      get { return defaultInstance; }
    }

    public override Monster DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Monster ThisMessage {
      get { return this; }
    }

    public bool HasAnimalId {
      get { return hasAnimalId; }
    }
    public int AnimalId {
      get { return animalId_; }
    }


  public const int DisplayNameFieldNumber = 2;
    private bool hasDisplayName;
    /// <summary>
    /// Starts as an empty string, so the getter never returns null for an unset name.
    /// </summary>
    private string displayName_ = string.Empty;

    public bool HasDisplayName {
      get { return hasDisplayName; }
    }
    public string DisplayName {
      get { return displayName_; }
    }


  public const int ResourceNameFieldNumber = 3;
    private bool hasResourceName;
    private string resourceName_ = string.Empty;

    public bool HasResourceName {
      get { return hasResourceName; }
    }
    public string ResourceName {
      get { return resourceName_; }
    }


  public const int GoldBonusFieldNumber = 4;
    private bool hasGoldBonus;
    private int goldBonus_;

    public bool HasGoldBonus {
      get { return hasGoldBonus; }
    }
    public int GoldBonus {
      get { return goldBonus_; }
    }


  public const int BloodFieldNumber = 5;
    private bool hasBlood;
    private int blood_;

    public bool HasBlood {
      get { return hasBlood; }
    }
    public int Blood {
      get { return blood_; }
    }


  public const int HitPointFieldNumber = 6;
    private bool hasHitPoint;
    private int hitPoint_;

    public bool HasHitPoint {
      get { return hasHitPoint; }
    }
    public int HitPoint {
      get { return hitPoint_; }
    }


  public const int IsBossFieldNumber = 7;
    private bool hasIsBoss;
    private int isBoss_;

    public bool HasIsBoss {
      get { return hasIsBoss; }
    }
    public int IsBoss {
      get { return isBoss_; }
    }


  public const int QualityFieldNumber = 8;
    private bool hasQuality;
    private int quality_;

    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }


  public const int SkillFieldNumber = 9;
    /// <summary>
    /// Holds Skill messages in field-number-9 order of arrival; frozen by MakeReadOnly, after which
    /// the list rejects changes.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.Skill> skill_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.Skill>();
    public scg::IList<global::com.bravarex.pmg.proto.client.Skill> SkillList {
      get { return skill_; }
    }
    public int SkillCount {
      get { return skill_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.Skill GetSkill(int index) {
      return skill_[index];
    }

    public const int MonsterSkillFieldNumber = 10;
    /// <summary>
    /// Stores the floats of field 10 in arrival order; each is counted as one tag byte plus four
    /// bytes when sizing.
    /// </summary>
    private pbc::PopsicleList<float> monsterSkill_ = new pbc::PopsicleList<float>();
    public scg::IList<float> MonsterSkillList {
      // Wrapped read-only, unlike SkillList, which hands out the PopsicleList itself and relies on
      // it having been frozen.
      get { return pbc::Lists.AsReadOnly(monsterSkill_); }
    }
    public int MonsterSkillCount {
      get { return monsterSkill_.Count; }
    }
    public float GetMonsterSkill(int index) {
      return monsterSkill_[index];
    }

    public const int PowerFieldNumber = 11;
    private bool hasPower;
    private int power_;

    public bool HasPower {
      get { return hasPower; }
    }
    public int Power {
      get { return power_; }
    }

    /// <summary>
    /// Only Quality is required: a message lacking it is not initialized whatever else is set, and
    /// values of other fields are not checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasQuality) return false;
        return true;
      }
    }

    /// <summary>
    /// Emits set fields in field-number order; the name argument comes from the sorted name array,
    /// so field 3 uses index 9 ("resourceName") and field 8 uses index 8 ("quality").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _monsterFieldNames;
      if (hasAnimalId) {
        output.WriteInt32(1, field_names[0], AnimalId);
      }
      if (hasDisplayName) {
        output.WriteString(2, field_names[2], DisplayName);
      }
      if (hasResourceName) {
        output.WriteString(3, field_names[9], ResourceName);
      }
      if (hasGoldBonus) {
        output.WriteInt32(4, field_names[3], GoldBonus);
      }
      if (hasBlood) {
        output.WriteInt32(5, field_names[1], Blood);
      }
      if (hasHitPoint) {
        output.WriteInt32(6, field_names[4], HitPoint);
      }
      if (hasIsBoss) {
        output.WriteInt32(7, field_names[5], IsBoss);
      }
      if (hasQuality) {
        output.WriteInt32(8, field_names[8], Quality);
      }
      // Empty repeated fields are omitted entirely, so an empty list and an absent one serialize
      // the same way.
      if (skill_.Count > 0) {
        output.WriteMessageArray(9, field_names[10], skill_);
      }
      if (monsterSkill_.Count > 0) {
        output.WriteFloatArray(10, field_names[6], monsterSkill_);
      }
      if (hasPower) {
        output.WriteInt32(11, field_names[7], Power);
      }
    }

    /// <summary>
    /// -1 means not yet computed; the first SerializedSize call stores the result here and later
    /// calls return it unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (hasAnimalId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, AnimalId);
        }
        if (hasDisplayName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, DisplayName);
        }
        if (hasResourceName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ResourceName);
        }
        if (hasGoldBonus) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, GoldBonus);
        }
        if (hasBlood) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Blood);
        }
        if (hasHitPoint) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, HitPoint);
        }
        if (hasIsBoss) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, IsBoss);
        }
        if (hasQuality) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Quality);
        }
        // ComputeMessageSize counts the tag, the length prefix and the nested Skill's own size for
        // each element.
        foreach (global::com.bravarex.pmg.proto.client.Skill element in SkillList) {
          size += pb::CodedOutputStream.ComputeMessageSize(9, element);
        }
        {
          int dataSize = 0;
          // Four data bytes per float plus one tag byte each, with no length prefix; for 3 floats
          // this adds 12 + 3 = 15 bytes.
          dataSize = 4 * monsterSkill_.Count;
          size += dataSize;
          size += 1 * monsterSkill_.Count;
        }
        if (hasPower) {
          size += pb::CodedOutputStream.ComputeInt32Size(11, Power);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Starts from the type's hash and XORs in every set scalar and every list element; unset
    /// fields contribute nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAnimalId) hash ^= animalId_.GetHashCode();
      if (hasDisplayName) hash ^= displayName_.GetHashCode();
      if (hasResourceName) hash ^= resourceName_.GetHashCode();
      if (hasGoldBonus) hash ^= goldBonus_.GetHashCode();
      if (hasBlood) hash ^= blood_.GetHashCode();
      if (hasHitPoint) hash ^= hitPoint_.GetHashCode();
      if (hasIsBoss) hash ^= isBoss_.GetHashCode();
      if (hasQuality) hash ^= quality_.GetHashCode();
      foreach(com.bravarex.pmg.proto.client.Skill i in skill_)
        hash ^= i.GetHashCode();
      foreach(float i in monsterSkill_)
        hash ^= i.GetHashCode();
      if (hasPower) hash ^= power_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when the same scalars are set with equal values and both lists match
    /// element by element in order; a field unset on both sides matches even if stored values
    /// differ.
    /// </summary>
    public override bool Equals(object obj) {
      Monster other = obj as Monster;
      if (other == null) return false;
      if (hasAnimalId != other.hasAnimalId || (hasAnimalId && !animalId_.Equals(other.animalId_))) return false;
      if (hasDisplayName != other.hasDisplayName || (hasDisplayName && !displayName_.Equals(other.displayName_))) return false;
      if (hasResourceName != other.hasResourceName || (hasResourceName && !resourceName_.Equals(other.resourceName_))) return false;
      if (hasGoldBonus != other.hasGoldBonus || (hasGoldBonus && !goldBonus_.Equals(other.goldBonus_))) return false;
      if (hasBlood != other.hasBlood || (hasBlood && !blood_.Equals(other.blood_))) return false;
      if (hasHitPoint != other.hasHitPoint || (hasHitPoint && !hitPoint_.Equals(other.hitPoint_))) return false;
      if (hasIsBoss != other.hasIsBoss || (hasIsBoss && !isBoss_.Equals(other.isBoss_))) return false;
      if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_))) return false;
      // A count mismatch ends the comparison before any element is indexed, so the loop below
      // never reads past the shorter list.
      if(skill_.Count != other.skill_.Count) return false;
      for (int ix=0; ix < skill_.Count; ix++)
        if(!skill_[ix].Equals(other.skill_[ix])) return false;
      if(monsterSkill_.Count != other.monsterSkill_.Count) return false;
      for (int ix=0; ix < monsterSkill_.Count; ix++)
        if(!monsterSkill_[ix].Equals(other.monsterSkill_[ix])) return false;
      if (hasPower != other.hasPower || (hasPower && !power_.Equals(other.power_))) return false;
      return true;
    }

    /// <summary>
    /// Every ParseFrom overload builds a fresh Builder, merges the whole input into it and calls
    /// BuildParsed; the ExtensionRegistry variants pass the registry through to MergeFrom.
    /// </summary>
    public static Monster ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Monster ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Monster ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Monster ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Monster ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Monster ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and consumes only that many bytes, so several messages
    /// can be read in sequence from one stream.
    /// </summary>
    public static Monster ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Monster ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Monster ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Monster ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists so the message can be shared; scalar fields have no setters on Monster,
    /// so they need no freezing.
    /// </summary>
    private Monster MakeReadOnly() {
      skill_.MakeReadOnly();
      monsterSkill_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message read-only and copies it only on its first change, so
    /// editing the Builder never alters this message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Monster prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Monster, Builder> {
      /// <summary>
      /// True while result may be shared with other code (DefaultInstance, a prototype or an
      /// already built message); any mutation must copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private Monster result;
      
      /// <summary>
      /// Starts by sharing the frozen default instance; nothing is allocated until a setter runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Monster cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Central copy-on-write step every mutator calls before touching result: when result is
      /// shared it is replaced by a new private Monster filled from the old one, so shared messages
      /// are never changed.
      /// </summary>
      private Monster PrepareBuilder() {
        if (resultIsReadOnly) {
          Monster original = result;
          result = new Monster();
          // Must be cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder itself;
          // with the flag still set it would copy again and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result directly without copying, so checking readiness never forces an allocation.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Monster MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the current contents by pointing back at the shared default; a message already built
      /// keeps its own values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again; a private one is copied via MergeFrom so the two
      /// Builders never alter the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override Monster DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.Monster.DefaultInstance; }
      }

      /// <summary>
      /// Hands out result and marks it shared, so a later change on this Builder copies first and
      /// leaves the returned message intact; calling it twice without changes returns the same
      /// instance.
      /// </summary>
      public override Monster BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// A Monster takes the typed merge below; any other message type is passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Monster) {
          return MergeFrom((Monster) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Monster other) {
        // Reference comparison: merging the default instance adds nothing, so it returns early
        // without copying result.
        if (other == global::com.bravarex.pmg.proto.client.Monster.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAnimalId) {
          AnimalId = other.AnimalId;
        }
        if (other.HasDisplayName) {
          DisplayName = other.DisplayName;
        }
        if (other.HasResourceName) {
          ResourceName = other.ResourceName;
        }
        if (other.HasGoldBonus) {
          GoldBonus = other.GoldBonus;
        }
        if (other.HasBlood) {
          Blood = other.Blood;
        }
        if (other.HasHitPoint) {
          HitPoint = other.HitPoint;
        }
        if (other.HasIsBoss) {
          IsBoss = other.IsBoss;
        }
        if (other.HasQuality) {
          Quality = other.Quality;
        }
        // Repeated fields are appended, not replaced: skills [A] merged with [B, C] become [A, B,
        // C], while set scalars from other overwrite ours.
        if (other.skill_.Count != 0) {
          result.skill_.Add(other.skill_);
        }
        if (other.monsterSkill_.Count != 0) {
          result.monsterSkill_.Add(other.monsterSkill_);
        }
        if (other.HasPower) {
          Power = other.Power;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until ReadTag reports no more input or an end-group tag appears, filling
      /// result in place; each scalar's has-flag takes the bool ReadInt32 or ReadString returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name; the name is mapped
          // to its binary tag through the two parallel arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_monsterFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _monsterFieldTags[field_ordinal];
            else {
              // An unknown name is handed to ParseUnknownField and reading continues with the next
              // field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is never valid and aborts parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read from, so parsing stops
              // here and the remaining input is left unread.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag = field number shifted left 3, OR wire type: 8 is (1 << 3) | 0, field 1 as a
            // varint.
            case 8: {
              result.hasAnimalId = input.ReadInt32(ref result.animalId_);
              break;
            }
            // 18 is (2 << 3) | 2: field 2 as length-delimited bytes.
            case 18: {
              result.hasDisplayName = input.ReadString(ref result.displayName_);
              break;
            }
            case 26: {
              result.hasResourceName = input.ReadString(ref result.resourceName_);
              break;
            }
            case 32: {
              result.hasGoldBonus = input.ReadInt32(ref result.goldBonus_);
              break;
            }
            case 40: {
              result.hasBlood = input.ReadInt32(ref result.blood_);
              break;
            }
            case 48: {
              result.hasHitPoint = input.ReadInt32(ref result.hitPoint_);
              break;
            }
            case 56: {
              result.hasIsBoss = input.ReadInt32(ref result.isBoss_);
              break;
            }
            case 64: {
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
            // 74 is (9 << 3) | 2: one length-delimited Skill, appended to the list parsed against
            // Skill.DefaultInstance.
            case 74: {
              input.ReadMessageArray(tag, field_name, result.skill_, global::com.bravarex.pmg.proto.client.Skill.DefaultInstance, extensionRegistry);
              break;
            }
            // 85 is (10 << 3) | 5, a single four-byte float; 82 is (10 << 3) | 2, a
            // length-delimited packed run; both forms are appended to the same list.
            case 85:
            case 82: {
              input.ReadFloatArray(tag, field_name, result.monsterSkill_);
              break;
            }
            // 88 is (11 << 3) | 0: field 11 as a varint.
            case 88: {
              result.hasPower = input.ReadInt32(ref result.power_);
              break;
            }
          }
        }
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
      /// Each setter copies result first if it is shared, then sets the has-flag with the value;
      /// each returns this so calls can be chained.
      /// </summary>
      public Builder SetAnimalId(int value) {
        PrepareBuilder();
        result.hasAnimalId = true;
        result.animalId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, so Has reports false and the getter
      /// returns the default.
      /// </summary>
      public Builder ClearAnimalId() {
        PrepareBuilder();
        result.hasAnimalId = false;
        result.animalId_ = 0;
        return this;
      }
      
      public bool HasDisplayName {
        get { return result.hasDisplayName; }
      }
      public string DisplayName {
        get { return result.DisplayName; }
        set { SetDisplayName(value); }
      }
      /// <summary>
      /// Null is refused before PrepareBuilder runs, so a failed call does not copy or change the
      /// Builder.
      /// </summary>
      public Builder SetDisplayName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayName = true;
        result.displayName_ = value;
        return this;
      }
      public Builder ClearDisplayName() {
        PrepareBuilder();
        result.hasDisplayName = false;
        result.displayName_ = string.Empty;
        return this;
      }
      
      public bool HasResourceName {
        get { return result.hasResourceName; }
      }
      public string ResourceName {
        get { return result.ResourceName; }
        set { SetResourceName(value); }
      }
      public Builder SetResourceName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResourceName = true;
        result.resourceName_ = value;
        return this;
      }
      public Builder ClearResourceName() {
        PrepareBuilder();
        result.hasResourceName = false;
        result.resourceName_ = string.Empty;
        return this;
      }
      
      public bool HasGoldBonus {
        get { return result.hasGoldBonus; }
      }
      public int GoldBonus {
        get { return result.GoldBonus; }
        set { SetGoldBonus(value); }
      }
      public Builder SetGoldBonus(int value) {
        PrepareBuilder();
        result.hasGoldBonus = true;
        result.goldBonus_ = value;
        return this;
      }
      public Builder ClearGoldBonus() {
        PrepareBuilder();
        result.hasGoldBonus = false;
        result.goldBonus_ = 0;
        return this;
      }
      
      public bool HasBlood {
        get { return result.hasBlood; }
      }
      public int Blood {
        get { return result.Blood; }
        set { SetBlood(value); }
      }
      public Builder SetBlood(int value) {
        PrepareBuilder();
        result.hasBlood = true;
        result.blood_ = value;
        return this;
      }
      public Builder ClearBlood() {
        PrepareBuilder();
        result.hasBlood = false;
        result.blood_ = 0;
        return this;
      }
      
      public bool HasHitPoint {
        get { return result.hasHitPoint; }
      }
      public int HitPoint {
        get { return result.HitPoint; }
        set { SetHitPoint(value); }
      }
      public Builder SetHitPoint(int value) {
        PrepareBuilder();
        result.hasHitPoint = true;
        result.hitPoint_ = value;
        return this;
      }
      public Builder ClearHitPoint() {
        PrepareBuilder();
        result.hasHitPoint = false;
        result.hitPoint_ = 0;
        return this;
      }
      
      public bool HasIsBoss {
        get { return result.hasIsBoss; }
      }
      public int IsBoss {
        get { return result.IsBoss; }
        set { SetIsBoss(value); }
      }
      public Builder SetIsBoss(int value) {
        PrepareBuilder();
        result.hasIsBoss = true;
        result.isBoss_ = value;
        return this;
      }
      public Builder ClearIsBoss() {
        PrepareBuilder();
        result.hasIsBoss = false;
        result.isBoss_ = 0;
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
      
      /// <summary>
      /// Returns the Builder's own list after copying if needed, so changes made through it go into
      /// the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.Skill> SkillList {
        get { return PrepareBuilder().skill_; }
      }
      /// <summary>
      /// Reads without PrepareBuilder; reading count or elements never forces a copy.
      /// </summary>
      public int SkillCount {
        get { return result.SkillCount; }
      }
      public global::com.bravarex.pmg.proto.client.Skill GetSkill(int index) {
        return result.GetSkill(index);
      }
      public Builder SetSkill(int index, global::com.bravarex.pmg.proto.client.Skill value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.skill_[index] = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at call time; later changes to it are not seen by this Builder.
      /// </summary>
      public Builder SetSkill(int index, global::com.bravarex.pmg.proto.client.Skill.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.skill_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSkill(global::com.bravarex.pmg.proto.client.Skill value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.skill_.Add(value);
        return this;
      }
      public Builder AddSkill(global::com.bravarex.pmg.proto.client.Skill.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.skill_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after the existing skills, unlike AddSkill with
      /// no null check here.
      /// </summary>
      public Builder AddRangeSkill(scg::IEnumerable<global::com.bravarex.pmg.proto.client.Skill> values) {
        PrepareBuilder();
        result.skill_.Add(values);
        return this;
      }
      public Builder ClearSkill() {
        PrepareBuilder();
        result.skill_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<float> MonsterSkillList {
        get { return PrepareBuilder().monsterSkill_; }
      }
      public int MonsterSkillCount {
        get { return result.MonsterSkillCount; }
      }
      public float GetMonsterSkill(int index) {
        return result.GetMonsterSkill(index);
      }
      /// <summary>
      /// Replaces an existing element; an index outside 0 to count-1 fails in the list indexer.
      /// </summary>
      public Builder SetMonsterSkill(int index, float value) {
        PrepareBuilder();
        result.monsterSkill_[index] = value;
        return this;
      }
      public Builder AddMonsterSkill(float value) {
        PrepareBuilder();
        result.monsterSkill_.Add(value);
        return this;
      }
      public Builder AddRangeMonsterSkill(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.monsterSkill_.Add(values);
        return this;
      }
      public Builder ClearMonsterSkill() {
        PrepareBuilder();
        result.monsterSkill_.Clear();
        return this;
      }
      
      public bool HasPower {
        get { return result.hasPower; }
      }
      public int Power {
        get { return result.Power; }
        set { SetPower(value); }
      }
      /// <summary>
      /// Power is field 11, written last by WriteTo even though it comes after the repeated fields
      /// in the merge order.
      /// </summary>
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
    }
  }
  
  #endregion
  
}
