/*
 * Represents a protocol buffer message with three optional fields: an int Infotype in field 1, a
 * string Spritename in field 2 and an int Describe in field 3. Each field is paired with a flag
 * saying whether it was set. A builder copies the shared read-only message on its first change and
 * takes values from setters, from another message or from a stream. BuildPartial then hands the
 * message out as read-only. Only fields whose flag is set are written or counted in the cached
 * size.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocalSkillPropInfo : pb::GeneratedMessageLite<LocalSkillPropInfo, LocalSkillPropInfo.Builder> {
    private LocalSkillPropInfo() {}
    private static readonly LocalSkillPropInfo defaultInstance = new LocalSkillPropInfo().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order for binary search, with tags at the same index: describe
    /// 24 = (3 &lt;&lt; 3) | 0, infotype 8 = (1 &lt;&lt; 3) | 0, spritename 18 = (2 &lt;&lt; 3) |
    /// 2.
    /// </summary>
    private static readonly string[] _localSkillPropInfoFieldNames = new string[] { "describe", "infotype", "spritename" };
    private static readonly uint[] _localSkillPropInfoFieldTags = new uint[] { 24, 8, 18 };
    public static LocalSkillPropInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LocalSkillPropInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LocalSkillPropInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The flag tells an unset field apart from one set to 0; only set fields are written or
    /// merged.
    /// </summary>
    private bool hasInfotype;
    private int infotype_;
    public bool HasInfotype {
      get { return hasInfotype; }
    }
    public int Infotype {
      get { return infotype_; }
    }
    
    private bool hasSpritename;
    /// <summary>
    /// Returns an empty string while unset.
    /// </summary>
    private string spritename_ = "";
    public bool HasSpritename {
      get { return hasSpritename; }
    }
    public string Spritename {
      get { return spritename_; }
    }
    
    private bool hasDescribe;
    private int describe_;
    public bool HasDescribe {
      get { return hasDescribe; }
    }
    public int Describe {
      get { return describe_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _localSkillPropInfoFieldNames;
      if (hasInfotype) {
        // Names are looked up by sorted position, not by field number, so field 1 uses
        // field_names[1] and field 3 uses field_names[0].
        output.WriteInt32(1, field_names[1], Infotype);
      }
      if (hasSpritename) {
        output.WriteString(2, field_names[2], Spritename);
      }
      if (hasDescribe) {
        output.WriteInt32(3, field_names[0], Describe);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not computed yet; a message with no fields set caches 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasInfotype) {
          // Infotype 5 costs 1 tag byte plus 1 varint byte = 2; a negative value is sign-extended
          // and costs 1 + 10 = 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Infotype);
        }
        if (hasSpritename) {
          // A tag byte, a varint length and the UTF-8 bytes: "abc" adds 1 + 1 + 3 = 5.
          size += pb::CodedOutputStream.ComputeStringSize(2, Spritename);
        }
        if (hasDescribe) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Describe);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// All fields are scalars, so there is no list to freeze.
    /// </summary>
    private LocalSkillPropInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LocalSkillPropInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LocalSkillPropInfo, Builder> {
      private bool resultIsReadOnly;
      private LocalSkillPropInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LocalSkillPropInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Runs before every change: while result is shared, it is replaced by a new message into
      /// which the shared values are merged.
      /// </summary>
      private LocalSkillPropInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          LocalSkillPropInfo original = result;
          result = new LocalSkillPropInfo();
          // Cleared before MergeFrom because MergeFrom calls PrepareBuilder; with the flag still
          // set, it would copy again and recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LocalSkillPropInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result directly; a private one is merged into a fresh builder so the
      /// clones stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LocalSkillPropInfo DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LocalSkillPropInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it, so the next setter call copies instead of altering the
      /// returned message.
      /// </summary>
      public override LocalSkillPropInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LocalSkillPropInfo) {
          return MergeFrom((LocalSkillPropInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LocalSkillPropInfo other) {
        if (other == global::com.bravarex.pmg.proto.client.LocalSkillPropInfo.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, and they overwrite what the builder holds; unset
        // fields leave the builder's values alone.
        if (other.HasInfotype) {
          Infotype = other.Infotype;
        }
        if (other.HasSpritename) {
          Spritename = other.Spritename;
        }
        if (other.HasDescribe) {
          Describe = other.Describe;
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
          // Readers that give a field name instead of a tag report tag 0; the name is mapped to
          // its tag through the sorted name array, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_localSkillPropInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _localSkillPropInfoFieldTags[field_ordinal];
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
              // An end-group tag finishes a message read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Writes straight into result's fields; a later occurrence of the same tag
              // overwrites an earlier one.
              result.hasInfotype = input.ReadInt32(ref result.infotype_);
              break;
            }
            case 18: {
              result.hasSpritename = input.ReadString(ref result.spritename_);
              break;
            }
            case 24: {
              result.hasDescribe = input.ReadInt32(ref result.describe_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Infotype {
        get { return result.Infotype; }
        set { SetInfotype(value); }
      }
      /// <summary>
      /// Any int is accepted, 0 included, and marks the field as set.
      /// </summary>
      public Builder SetInfotype(int value) {
        PrepareBuilder();
        result.hasInfotype = true;
        result.infotype_ = value;
        return this;
      }
      
      public string Spritename {
        get { return result.Spritename; }
        set { SetSpritename(value); }
      }
      public Builder SetSpritename(string value) {
        // Rejects null before PrepareBuilder runs, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSpritename = true;
        result.spritename_ = value;
        return this;
      }
      
      public int Describe {
        get { return result.Describe; }
        set { SetDescribe(value); }
      }
      public Builder SetDescribe(int value) {
        PrepareBuilder();
        result.hasDescribe = true;
        result.describe_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading LocalProtocol.Descriptor forces that class's static initialisation before this type
    /// is used; the comparison result is ignored.
    /// </summary>
    static LocalSkillPropInfo() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.LocalProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
