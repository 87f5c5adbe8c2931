/*
 * Defines an immutable protocol-buffer message for a hero with an optional resouceName string,
 * power int and Skill sub-message, plus a Builder that produces it. The Builder edits a private
 * result copy-on-write: setters and merges copy a shared result first, and BuildPartial hands the
 * result out and marks it shared again. Stream parsing maps each protobuf tag to a field, and
 * field-wise merging overwrites scalars and merges the nested skill. Unlike the other request and
 * response types, no ParseFrom shortcut exists, so bytes are read through a builder's MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PlayerHero : pb::GeneratedMessageLite<PlayerHero, PlayerHero.Builder> {
    private PlayerHero() {}
    /// <summary>
    /// Shared empty message that builders start from and merges skip.
    /// </summary>
    private static readonly PlayerHero defaultInstance = new PlayerHero().MakeReadOnly();
    /// <summary>
    /// Ordinal-sorted for BinarySearch; tags run in the same order: 16 is field 2 (power) as a
    /// varint, 10 is field 1 (resouceName) length-delimited, and 26 is field 3 (skill)
    /// length-delimited.
    /// </summary>
    private static readonly string[] _playerHeroFieldNames = new string[] { "power", "resouceName", "skill" };
    private static readonly uint[] _playerHeroFieldTags = new uint[] { 16, 10, 26 };
    public static PlayerHero DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PlayerHero DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PlayerHero ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The flag, not the string's content, records whether a name was set; WriteTo and
    /// SerializedSize look only at the flag.
    /// </summary>
    private bool hasResouceName;
    private string resouceName_ = "";
    public bool HasResouceName {
      get { return hasResouceName; }
    }
    public string ResouceName {
      get { return resouceName_; }
    }
    
    private bool hasPower;
    private int power_;
    public bool HasPower {
      get { return hasPower; }
    }
    public int Power {
      get { return power_; }
    }
    
    private bool hasSkill;
    private global::com.bravarex.pmg.proto.client.Skill skill_;
    public bool HasSkill {
      get { return hasSkill; }
    }
    public global::com.bravarex.pmg.proto.client.Skill Skill {
      // An unset skill reads as Skill.DefaultInstance rather than null, so HasSkill is needed to
      // detect absence.
      get { return skill_ ?? global::com.bravarex.pmg.proto.client.Skill.DefaultInstance; }
    }
    
    /// <summary>
    /// All fields are optional, so validation always passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits flagged fields by field number: name first, then power, then skill, each looking up
    /// its name in the sorted array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _playerHeroFieldNames;
      if (hasResouceName) {
        output.WriteString(1, field_names[1], ResouceName);
      }
      if (hasPower) {
        output.WriteInt32(2, field_names[0], Power);
      }
      if (hasSkill) {
        output.WriteMessage(3, field_names[2], Skill);
      }
    }
    
    /// <summary>
    /// -1 marks an uncomputed size; the total is cached after the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResouceName) {
          // A string counts its tag, a length prefix and its UTF-8 bytes.
          size += pb::CodedOutputStream.ComputeStringSize(1, ResouceName);
        }
        if (hasPower) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Power);
        }
        if (hasSkill) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, Skill);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// No repeated fields, so finishing the message needs no freezing step.
    /// </summary>
    private PlayerHero MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this hero until its first change, which copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PlayerHero prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PlayerHero, Builder> {
      /// <summary>
      /// Set while result may be seen by others; any write must go through PrepareBuilder, which
      /// copies and clears it.
      /// </summary>
      private bool resultIsReadOnly;
      private PlayerHero result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PlayerHero cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a private copy before any write. The flag is cleared first
      /// so the nested MergeFrom, which calls back into this method, does not copy again.
      /// </summary>
      private PlayerHero PrepareBuilder() {
        if (resultIsReadOnly) {
          PlayerHero original = result;
          result = new PlayerHero();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PlayerHero MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result, but copies a mutable one so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PlayerHero DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PlayerHero.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result; further edits on this builder first copy it, so
      /// the built hero is unaffected.
      /// </summary>
      public override PlayerHero BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Another PlayerHero is merged field by field; other message types are passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PlayerHero) {
          return MergeFrom((PlayerHero) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other replace ours, a set skill merges through MergeSkill, and unset fields
      /// are ignored; the default instance returns at once without copying.
      /// </summary>
      public override Builder MergeFrom(PlayerHero other) {
        if (other == global::com.bravarex.pmg.proto.client.PlayerHero.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResouceName) {
          ResouceName = other.ResouceName;
        }
        if (other.HasPower) {
          Power = other.Power;
        }
        if (other.HasSkill) {
          MergeSkill(other.Skill);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until input ends. Name-keyed input (tag 0 plus a name) is turned into a
      /// tag by BinarySearch, and unknown names are skipped via ParseUnknownField. A true tag 0
      /// throws, an end-group tag ends this message, and other tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_playerHeroFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _playerHeroFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The read result sets the presence flag along with the value.
              result.hasResouceName = input.ReadString(ref result.resouceName_);
              break;
            }
            case 16: {
              result.hasPower = input.ReadInt32(ref result.power_);
              break;
            }
            case 26: {
              // Starts from the skill already read, if any, so repeated skill entries in the input
              // combine into one.
              global::com.bravarex.pmg.proto.client.Skill.Builder subBuilder = global::com.bravarex.pmg.proto.client.Skill.CreateBuilder();
              if (result.hasSkill) {
                subBuilder.MergeFrom(Skill);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Set through the property so SetSkill marks hasSkill.
              Skill = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public string ResouceName {
        get { return result.ResouceName; }
        set { SetResouceName(value); }
      }
      public Builder SetResouceName(string value) {
        // Rejects null before copying, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResouceName = true;
        result.resouceName_ = value;
        return this;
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
      /// A set, non-default skill is merged with value through a Skill builder, where value's set
      /// fields win; otherwise value is stored as is.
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
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor triggers that class's static initialization ahead of this
    /// type.
    /// </summary>
    static PlayerHero() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
