/*
 * Holds two optional integers, a skill type as field 1 and a skill number as field 2, and converts
 * them to and from the protocol buffer wire format. Each value has a has-flag, so an unset field
 * is skipped on write and left alone on merge. The Builder shares a read-only message until
 * PrepareBuilder makes a private copy. Setters, merges and parsed values all write into that copy,
 * and BuildPartial hands it back as read-only.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Skill : pb::GeneratedMessageLite<Skill, Skill.Builder> {
    private Skill() {}
    private static readonly Skill defaultInstance = new Skill().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order for binary search, which puts skillNum first even though it
    /// is field 2. The tag array follows the same order: 16 for field 2 and 8 for field 1, both
    /// varint.
    /// </summary>
    private static readonly string[] _skillFieldNames = new string[] { "skillNum", "skillType" };
    private static readonly uint[] _skillFieldTags = new uint[] { 16, 8 };
    public static Skill DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Skill DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Skill ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// A has-flag paired with each value lets a field set to 0 be told apart from a field never
    /// set.
    /// </summary>
    private bool hasSkillType;
    private int skillType_;
    public bool HasSkillType {
      get { return hasSkillType; }
    }
    public int SkillType {
      get { return skillType_; }
    }
    
    private bool hasSkillNum;
    private int skillNum_;
    public bool HasSkillNum {
      get { return hasSkillNum; }
    }
    public int SkillNum {
      get { return skillNum_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _skillFieldNames;
      // Fields are written in number order, 1 then 2. Index 1 of the name array belongs to field 1
      // and index 0 to field 2.
      if (hasSkillType) {
        output.WriteInt32(1, field_names[1], SkillType);
      }
      if (hasSkillNum) {
        output.WriteInt32(2, field_names[0], SkillNum);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed. For example, SkillType 3 and SkillNum 200 give (1 +
    /// 1) + (1 + 2) = 5 bytes, because 200 needs two varint bytes; a negative value takes ten.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasSkillType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, SkillType);
        }
        if (hasSkillNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, SkillNum);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Both fields are value types, so there is nothing to freeze. The builder's read-only flag is
    /// what guards a built message.
    /// </summary>
    private Skill MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Skill prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Skill, Builder> {
      private bool resultIsReadOnly;
      private Skill result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Skill cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This copies on the first write. The flag is cleared before MergeFrom(original) because
      /// that merge calls back into this method. A default-instance original merges as nothing,
      /// leaving both fields unset.
      /// </summary>
      private Skill PrepareBuilder() {
        if (resultIsReadOnly) {
          Skill original = result;
          result = new Skill();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Skill MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared read-only result can serve both builders, since each copies before its first
      /// write. A private result is copied through MergeFrom so the builders do not share state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Skill DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.Skill.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the copy read-only here makes the next setter call start a new copy instead of
      /// changing the returned Skill.
      /// </summary>
      public override Skill BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Skill) {
          return MergeFrom((Skill) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each set field in other overwrites the matching field here, and unset ones leave it as it
      /// is. For example, a source with only SkillNum 4 changes SkillNum and keeps this SkillType.
      /// </summary>
      public override Builder MergeFrom(Skill other) {
        if (other == global::com.bravarex.pmg.proto.client.Skill.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSkillType) {
          SkillType = other.SkillType;
        }
        if (other.HasSkillNum) {
          SkillNum = other.SkillNum;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name read from the stream is looked up in the sorted array. For example, "skillType"
          // is found at index 1, which maps to tag 8. An unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_skillFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _skillFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is read as a nested group. Other
              // unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // The returned bool becomes the has-flag. If the same field repeats in the stream, the
            // later value replaces the earlier one.
            case 8: {
              result.hasSkillType = input.ReadInt32(ref result.skillType_);
              break;
            }
            case 16: {
              result.hasSkillNum = input.ReadInt32(ref result.skillNum_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int SkillType {
        get { return result.SkillType; }
        set { SetSkillType(value); }
      }
      /// <summary>
      /// This copies on the first write, then sets the has-flag along with the value. A value of 0
      /// therefore still counts as set and is written.
      /// </summary>
      public Builder SetSkillType(int value) {
        PrepareBuilder();
        result.hasSkillType = true;
        result.skillType_ = value;
        return this;
      }
      
      public int SkillNum {
        get { return result.SkillNum; }
        set { SetSkillNum(value); }
      }
      public Builder SetSkillNum(int value) {
        PrepareBuilder();
        result.hasSkillNum = true;
        result.skillNum_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static initialization run before this
    /// type is first used. The comparison result is discarded.
    /// </summary>
    static Skill() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
