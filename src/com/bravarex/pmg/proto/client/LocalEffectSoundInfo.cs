/*
 * Defines a message type with two optional fields, a string name (field 1) and a 32-bit integer
 * type (field 2), together with its builder. Each field carries a presence flag, and only fields
 * that were set are written, sized or copied by a merge. Builders share the default instance or
 * the last built message until their first change, then work on a private copy. Parsing fills the
 * fields from tags 10 and 16 and passes any other field to ParseUnknownField.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocalEffectSoundInfo : pb::GeneratedMessageLite<LocalEffectSoundInfo, LocalEffectSoundInfo.Builder> {
    private LocalEffectSoundInfo() {}
    private static readonly LocalEffectSoundInfo defaultInstance = new LocalEffectSoundInfo().MakeReadOnly();
    /// <summary>
    /// Array.BinarySearch in MergeFrom needs this table in ordinal order, and "name" sorts before
    /// "type". Each tag sits at the same index as its name.
    /// </summary>
    private static readonly string[] _localEffectSoundInfoFieldNames = new string[] { "name", "type" };
    /// <summary>
    /// 10 is field 1 with wire type 2, the length-delimited type for strings: (1 &lt;&lt; 3) | 2.
    /// 16 is field 2 with wire type 0, the varint type: (2 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _localEffectSoundInfoFieldTags = new uint[] { 10, 16 };
    public static LocalEffectSoundInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LocalEffectSoundInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LocalEffectSoundInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The presence flag records whether name was set. The Name getter returns name_ either way, so
    /// callers check HasName to tell an unset name from a set one.
    /// </summary>
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The cached size is computed before any field is written.
      int size = SerializedSize;
      string[] field_names = _localEffectSoundInfoFieldNames;
      // Fields are written in field-number order, and each one only when its presence flag is set.
      if (hasName) {
        output.WriteString(1, field_names[0], Name);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[1], Type);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Worked example: Name "abc" adds 1 tag byte + 1 length byte + 3 bytes = 5, and Type 2
        // adds 1 + 1 = 2, for a total of 7. A negative Type takes 10 varint bytes.
        size = 0;
        if (hasName) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Name);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private LocalEffectSoundInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LocalEffectSoundInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LocalEffectSoundInfo, Builder> {
      private bool resultIsReadOnly;
      private LocalEffectSoundInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LocalEffectSoundInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls back into this
      /// method, and with the flag still set that call would recurse without end.
      /// </summary>
      private LocalEffectSoundInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          LocalEffectSoundInfo original = result;
          result = new LocalEffectSoundInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LocalEffectSoundInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result stays shared, since both builders copy it before writing. A private one is
      /// copied so that the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LocalEffectSoundInfo DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LocalEffectSoundInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so a later setter copies it first and leaves the returned
      /// message unchanged.
      /// </summary>
      public override LocalEffectSoundInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LocalEffectSoundInfo) {
          return MergeFrom((LocalEffectSoundInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rule: each field set in other overwrites this builder's value, and unset fields
      /// leave the current value alone. Example: this builder has type 1, and other has name "x"
      /// and no type; the result has name "x" and type 1.
      /// </summary>
      public override Builder MergeFrom(LocalEffectSoundInfo other) {
        if (other == global::com.bravarex.pmg.proto.client.LocalEffectSoundInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // PrepareBuilder runs first, so the cases below write into this builder's own copy and not
        // into a shared instance.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field identified only by name is mapped to its tag through the sorted name table. A
          // name that is not in the table is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_localEffectSoundInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _localEffectSoundInfoFieldTags[field_ordinal];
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
              // If a tag is repeated in the stream, the last value read wins. The value returned
              // by the read becomes the presence flag.
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // The null check comes before PrepareBuilder, so a rejected null throws before the builder
        // copies its shared instance or changes anything.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write. Setting 0 still marks the field as present.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
    }
    /// <summary>
    /// Touching LocalProtocol.Descriptor forces its static initialization to run before this type
    /// is used; the boolean result is ignored.
    /// </summary>
    static LocalEffectSoundInfo() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.LocalProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
