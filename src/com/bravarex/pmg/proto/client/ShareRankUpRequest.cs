/*
 * Defines a message carrying one optional int32, num, as field number 1, with a builder that
 * assembles it. The message side reports the field's presence and value, writes it only when
 * present and caches the encoded size. The Builder keeps a result that is shared until the first
 * change and is then copied. It fills that result from setters, from another instance or from a
 * coded stream. ParseFrom(byte[]) builds a message straight from raw bytes.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShareRankUpRequest : pb::GeneratedMessageLite<ShareRankUpRequest, ShareRankUpRequest.Builder> {
    private ShareRankUpRequest() {}
    private static readonly ShareRankUpRequest defaultInstance = new ShareRankUpRequest().MakeReadOnly();
    /// <summary>
    /// One entry each: the name "num" at index 0 pairs with tag 8, which is field 1 with varint
    /// wire type 0.
    /// </summary>
    private static readonly string[] _shareRankUpRequestFieldNames = new string[] { "num" };
    private static readonly uint[] _shareRankUpRequestFieldTags = new uint[] { 8 };
    public static ShareRankUpRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShareRankUpRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShareRankUpRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// hasNum records whether num was ever set; an explicit 0 is still written, while an unset
    /// field adds nothing to the output.
    /// </summary>
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _shareRankUpRequestFieldNames;
      if (hasNum) {
        // Writes field 1 as a varint; field_names[0] supplies the name for writers that emit field
        // names.
        output.WriteInt32(1, field_names[0], Num);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The sum is cached in memoizedSerializedSize. For example, Num 100 gives 1 tag byte plus 1
    /// value byte, 2 in all; Num 128 needs two value bytes, so 3; Num -5 is a 10-byte varint, so
    /// 11.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Num);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses through a new builder, so with empty input the result has HasNum false and Num 0.
    /// </summary>
    public static ShareRankUpRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private ShareRankUpRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShareRankUpRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShareRankUpRequest, Builder> {
      private bool resultIsReadOnly;
      private ShareRankUpRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShareRankUpRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before the first write, a read-only result (the default or a prototype) is replaced by a
      /// new instance that gets the original's fields. resultIsReadOnly is set to false first,
      /// because MergeFrom calls PrepareBuilder and would otherwise loop.
      /// </summary>
      private ShareRankUpRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          ShareRankUpRequest original = result;
          result = new ShareRankUpRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShareRankUpRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next setter will copy it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone; a writable one is copied through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShareRankUpRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ShareRankUpRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so later setters work on a copy and do not
      /// alter this message.
      /// </summary>
      public override ShareRankUpRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShareRankUpRequest) {
          return MergeFrom((ShareRankUpRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShareRankUpRequest other) {
        // Merging the default is a no-op; otherwise num is copied only when other has it set,
        // overwriting any earlier value.
        if (other == global::com.bravarex.pmg.proto.client.ShareRankUpRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNum) {
          Num = other.Num;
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
          // Input that names fields instead of numbering them arrives with tag 0; the name is
          // resolved through the sorted name array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shareRankUpRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shareRankUpRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that no name explained is invalid and ends parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes a message read as a group, so parsing returns there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes num_ by ref and its return value becomes hasNum; repeated
              // occurrences of tag 8 leave the last value.
              result.hasNum = input.ReadInt32(ref result.num_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Num {
        get { return result.Num; }
        set { SetNum(value); }
      }
      /// <summary>
      /// Copies the result first if it is shared, then sets the flag and value together so they
      /// stay in step.
      /// </summary>
      public Builder SetNum(int value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor makes that class's static initializer run before this
    /// type is used.
    /// </summary>
    static ShareRankUpRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
