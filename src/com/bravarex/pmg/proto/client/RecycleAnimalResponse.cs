/*
 * Holds a message with two optional int32 fields, status as field 1 and gold as field 2, and
 * converts it to and from the protocol buffers wire format. Only the nested Builder writes the
 * fields. It starts out sharing a read-only instance, copies that into a private instance on the
 * first change, and hands the same instance out when it builds. ParseFrom runs bytes through the
 * builder's stream MergeFrom. WriteTo emits the fields that are set, and SerializedSize computes
 * their byte count once and caches it.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RecycleAnimalResponse : pb::GeneratedMessageLite<RecycleAnimalResponse, RecycleAnimalResponse.Builder> {
    private RecycleAnimalResponse() {}
    private static readonly RecycleAnimalResponse defaultInstance = new RecycleAnimalResponse().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order so the parser's Array.BinarySearch works. Index i
    /// here pairs with tag i in the next array, so "gold" maps to 16 and "status" maps to 8.
    /// </summary>
    private static readonly string[] _recycleAnimalResponseFieldNames = new string[] { "gold", "status" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint): status gives
    /// 1&lt;&lt;3 = 8 and gold gives 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _recycleAnimalResponseFieldTags = new uint[] { 16, 8 };
    public static RecycleAnimalResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RecycleAnimalResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RecycleAnimalResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has-flag is kept apart from the value so that an explicit 0 and an absent field stay
    /// distinct. Only flagged fields are written or merged.
    /// </summary>
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. The name array is indexed by sorted position, so
    /// status, written first, uses index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _recycleAnimalResponseFieldNames;
      if (hasStatus) {
        output.WriteInt32(1, field_names[1], Status);
      }
      if (hasGold) {
        output.WriteInt32(2, field_names[0], Gold);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. The first read stores the total, and
    /// later reads return it without recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasStatus) {
          // Each int32 costs one tag byte plus its varint length. For example, status 1 and gold
          // 300 give 2 + 3 = 5 bytes. A negative value takes 10 varint bytes, so 11 in all.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
        }
        if (hasGold) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Gold);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static RecycleAnimalResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private RecycleAnimalResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RecycleAnimalResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RecycleAnimalResponse, Builder> {
      private bool resultIsReadOnly;
      private RecycleAnimalResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RecycleAnimalResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Runs before every mutation. If result may be shared, it is swapped for a new instance, and
      /// the original's set fields are copied into it.
      /// </summary>
      private RecycleAnimalResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          RecycleAnimalResponse original = result;
          result = new RecycleAnimalResponse();
          // The flag is cleared before MergeFrom(original) because that merge calls PrepareBuilder
          // again. With the flag still true, the call would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RecycleAnimalResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RecycleAnimalResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.RecycleAnimalResponse.DefaultInstance; }
      }
      
      public override RecycleAnimalResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Once built, result counts as shared again. A later setter copies it first, so the
        // message already returned does not change.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RecycleAnimalResponse) {
          return MergeFrom((RecycleAnimalResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(RecycleAnimalResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.RecycleAnimalResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasGold) {
          Gold = other.Gold;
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
          // A zero tag that comes with a name is mapped to its numeric tag, for example "gold" to
          // 16. An unknown name is passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_recycleAnimalResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _recycleAnimalResponseFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 fills the value by reference, and its return value sets the has-flag. A
              // repeated tag overwrites the earlier value.
              result.hasStatus = input.ReadInt32(ref result.status_);
              break;
            }
            case 16: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that class's static initialization before this type
    /// is used. The comparison result is discarded.
    /// </summary>
    static RecycleAnimalResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
