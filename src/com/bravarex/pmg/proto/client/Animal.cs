/*
 * Defines an immutable message with seven fields: two strings, four 32-bit integers and a nested
 * Skill message. It also defines a Builder that creates, merges and parses that message. Each
 * field keeps a presence flag beside its value, and writing, sizing, hashing and equality look
 * only at fields whose flag is set. Every ParseFrom and ParseDelimitedFrom creates a Builder,
 * merges the input into it and calls BuildParsed. The Builder shares its current message until the
 * first change, then works on a private copy. BuildPartial hands that copy out and marks it shared
 * again, so later changes never reach a message already returned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Animal : pb::GeneratedMessageLite<Animal, Animal.Builder> {
    private Animal() { }
    private static readonly Animal defaultInstance = new Animal().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so that MergeFrom can binary-search them, and the tag
    /// at the same index in _animalFieldTags belongs to that name; for example "power" sits at
    /// index 3 and maps to tag 32.
    /// </summary>
    private static readonly string[] _animalFieldNames = new string[] { "animalId", "displayName", "maxLevel", "power", "quality", "resouceName", "skill" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. 10 (1 &lt;&lt; 3 |
    /// 2), 18 and 42 are length-delimited: the two strings and the nested Skill. 24, 32, 48 and 56
    /// are varint integers, e.g. 56 = 7 &lt;&lt; 3 | 0.
    /// </summary>
    private static readonly uint[] _animalFieldTags = new uint[] { 56, 10, 48, 32, 24, 18, 42 };
    
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that class's static initialization before any
    /// Animal member is used; the comparison result itself is discarded.
    /// </summary>
    static Animal() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    public static Animal DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Animal DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Animal ThisMessage {
      get { return this; }
    }
    
    public const int DisplayNameFieldNumber = 1;
    /// <summary>
    /// The flag, not the value, records whether a field was set, so a Quality of 0 that was set
    /// explicitly and an unset Quality can be told apart.
    /// </summary>
    private bool hasDisplayName;
    private string displayName_ = "";
    
    public bool HasDisplayName {
      get { return hasDisplayName; }
    }
    public string DisplayName {
      get { return displayName_; }
    }
    
    public const int ResouceNameFieldNumber = 2;
    private bool hasResouceName;
    private string resouceName_ = "";
    
    public bool HasResouceName {
      get { return hasResouceName; }
    }
    public string ResouceName {
      get { return resouceName_; }
    }
    
    public const int QualityFieldNumber = 3;
    private bool hasQuality;
    private int quality_;
    
    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }
    
    public const int PowerFieldNumber = 4;
    private bool hasPower;
    private int power_;
    
    public bool HasPower {
      get { return hasPower; }
    }
    public int Power {
      get { return power_; }
    }
    
    public const int SkillFieldNumber = 5;
    private bool hasSkill;
    private global::com.bravarex.pmg.proto.client.Skill skill_;
    
    public bool HasSkill {
      get { return hasSkill; }
    }
    public global::com.bravarex.pmg.proto.client.Skill Skill {
      // Falls back to Skill.DefaultInstance while skill_ is null, so callers never receive null
      // even after ClearSkill.
      get { return skill_ ?? global::com.bravarex.pmg.proto.client.Skill.DefaultInstance; }
    }
    
    public const int MaxLevelFieldNumber = 6;
    private bool hasMaxLevel;
    private int maxLevel_;
    
    public bool HasMaxLevel {
      get { return hasMaxLevel; }
    }
    public int MaxLevel {
      get { return maxLevel_; }
    }
    
    public const int AnimalIdFieldNumber = 7;
    private bool hasAnimalId;
    private int animalId_;
    
    public bool HasAnimalId {
      get { return hasAnimalId; }
    }
    public int AnimalId {
      get { return animalId_; }
    }
    
    /// <summary>
    /// AnimalId is the only required field, so a message lacking field 7 counts as incomplete
    /// however many of the other six fields are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasAnimalId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits only the fields that are present, in field-number order. Each name comes from the
    /// sorted name array, so DisplayName uses index 1 and AnimalId index 0. Reading SerializedSize
    /// first fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _animalFieldNames;
      if (hasDisplayName) {
        output.WriteString(1, field_names[1], DisplayName);
      }
      if (hasResouceName) {
        output.WriteString(2, field_names[5], ResouceName);
      }
      if (hasQuality) {
        output.WriteInt32(3, field_names[4], Quality);
      }
      if (hasPower) {
        output.WriteInt32(4, field_names[3], Power);
      }
      if (hasSkill) {
        output.WriteMessage(5, field_names[6], Skill);
      }
      if (hasMaxLevel) {
        output.WriteInt32(6, field_names[2], MaxLevel);
      }
      if (hasAnimalId) {
        output.WriteInt32(7, field_names[0], AnimalId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The cached value stays correct because the Builder never changes
    /// a message after handing it out.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the encoded size of each present field; for example, AnimalId alone set to 5 gives one
    /// tag byte plus one varint byte, so 2.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasDisplayName) {
          size += pb::CodedOutputStream.ComputeStringSize(1, DisplayName);
        }
        if (hasResouceName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, ResouceName);
        }
        if (hasQuality) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Quality);
        }
        if (hasPower) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Power);
        }
        if (hasSkill) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, Skill);
        }
        if (hasMaxLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, MaxLevel);
        }
        if (hasAnimalId) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, AnimalId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so two messages with
    /// the same set fields and values hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDisplayName) hash ^= displayName_.GetHashCode();
      if (hasResouceName) hash ^= resouceName_.GetHashCode();
      if (hasQuality) hash ^= quality_.GetHashCode();
      if (hasPower) hash ^= power_.GetHashCode();
      // skill_ is non-null whenever hasSkill is true, because every path that sets the flag stores
      // a non-null value.
      if (hasSkill) hash ^= skill_.GetHashCode();
      if (hasMaxLevel) hash ^= maxLevel_.GetHashCode();
      if (hasAnimalId) hash ^= animalId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same presence flag on both sides and,
    /// where present, equal values. Leftover values behind a cleared flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      Animal other = obj as Animal;
      if (other == null) return false;
      if (hasDisplayName != other.hasDisplayName || (hasDisplayName && !displayName_.Equals(other.displayName_))) return false;
      if (hasResouceName != other.hasResouceName || (hasResouceName && !resouceName_.Equals(other.resouceName_))) return false;
      if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_))) return false;
      if (hasPower != other.hasPower || (hasPower && !power_.Equals(other.power_))) return false;
      if (hasSkill != other.hasSkill || (hasSkill && !skill_.Equals(other.skill_))) return false;
      if (hasMaxLevel != other.hasMaxLevel || (hasMaxLevel && !maxLevel_.Equals(other.maxLevel_))) return false;
      if (hasAnimalId != other.hasAnimalId || (hasAnimalId && !animalId_.Equals(other.animalId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each overload merges the input into a fresh Builder; BuildParsed then produces the finished
    /// message.
    /// </summary>
    public static Animal ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Animal ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Animal ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Animal ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Animal ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Animal ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length prefix and merge only that many bytes, so
    /// several messages can be read one after another from one stream.
    /// </summary>
    public static Animal ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Animal ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Animal ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Animal ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private Animal MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so ToBuilder costs no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Animal prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Animal, Builder> {
      /// <summary>
      /// While true, result may be shared with callers or with DefaultInstance and must not be
      /// written.
      /// </summary>
      private bool resultIsReadOnly;
      private Animal result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Animal cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step, called before every change. A shared result is replaced by a new
      /// Animal, and the original's set fields are merged into it. Example: ToBuilder on a message
      /// with Power 3, then SetPower(7), leaves the original at 3.
      /// </summary>
      private Animal PrepareBuilder() {
        if (resultIsReadOnly) {
          Animal original = result;
          result = new Animal();
          // The flag is cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again. With the flag still set, that call would allocate yet another copy.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Animal MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared DefaultInstance, so all fields read as unset without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied by merging, so the two
      /// builders do not write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Animal DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.Animal.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared and returns it without checking IsInitialized, so AnimalId may be
      /// absent; any later setter on this Builder works on a new copy.
      /// </summary>
      public override Animal BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Animal) {
          return MergeFrom((Animal) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other has set and leaves the rest alone. Example: this has
      /// Power 3 and Quality 2, other has only Power 7; the result is Power 7, Quality 2.
      /// </summary>
      public override Builder MergeFrom(Animal other) {
        // Reference comparison: merging the default instance adds nothing, so it returns before
        // PrepareBuilder and costs no copy.
        if (other == global::com.bravarex.pmg.proto.client.Animal.DefaultInstance) return this;
        PrepareBuilder();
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
        if (other.HasSkill) {
          // The nested message is merged field by field instead of being replaced.
          MergeSkill(other.Skill);
        }
        if (other.HasMaxLevel) {
          MaxLevel = other.MaxLevel;
        }
        if (other.HasAnimalId) {
          AnimalId = other.AnimalId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives, and stores each known field
      /// directly on the private result. Unknown tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is looked up by name in the sorted names and
          // replaced by the matching tag; a name not in the list is handed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_animalFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _animalFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid on the wire, so the input is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each read returns whether it succeeded, and that result becomes the presence flag.
              result.hasDisplayName = input.ReadString(ref result.displayName_);
              break;
            }
            case 18: {
              result.hasResouceName = input.ReadString(ref result.resouceName_);
              break;
            }
            case 24: {
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
            case 32: {
              result.hasPower = input.ReadInt32(ref result.power_);
              break;
            }
            case 42: {
              // Starts from the Skill already read, if any, so a Skill field that appears twice is
              // merged rather than replaced.
              global::com.bravarex.pmg.proto.client.Skill.Builder subBuilder = global::com.bravarex.pmg.proto.client.Skill.CreateBuilder();
              if (result.hasSkill) {
                subBuilder.MergeFrom(Skill);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the Skill setter, which also sets hasSkill.
              Skill = subBuilder.BuildPartial();
              break;
            }
            case 48: {
              result.hasMaxLevel = input.ReadInt32(ref result.maxLevel_);
              break;
            }
            case 56: {
              result.hasAnimalId = input.ReadInt32(ref result.animalId_);
              break;
            }
          }
        }
        
        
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
      /// Null strings are refused; to unset a field, use ClearDisplayName, which restores "" and
      /// clears the flag.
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
      /// <summary>
      /// Integer setters accept any int, including 0 and negative values, and still mark the field
      /// present.
      /// </summary>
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
      /// Stores the result of Build on the given builder, not the builder itself, so later changes
      /// to that builder do not reach this message.
      /// </summary>
      public Builder SetSkill(global::com.bravarex.pmg.proto.client.Skill.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSkill = true;
        result.skill_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the existing Skill only when one is set and it is not the shared default
      /// instance; otherwise value simply becomes the stored Skill.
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
        // Storing null is fine here because the Skill getter returns Skill.DefaultInstance for
        // null.
        result.skill_ = null;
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
      public Builder SetAnimalId(int value) {
        PrepareBuilder();
        result.hasAnimalId = true;
        result.animalId_ = value;
        return this;
      }
      public Builder ClearAnimalId() {
        PrepareBuilder();
        result.hasAnimalId = false;
        result.animalId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
