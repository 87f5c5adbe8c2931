/*
 * Carries one optional int32, status, as a read-only protocol buffer lite message with a
 * copy-on-write Builder. The Builder keeps a shared instance until the first SetStatus, merge or
 * parse. After that it works on a private copy, which BuildPartial returns and marks shared again.
 * ParseFrom feeds bytes through the Builder's parse loop. WriteTo and SerializedSize emit status
 * only when its has-flag is set, so an unset status produces zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipAnimalResponse : pb::GeneratedMessageLite<EquipAnimalResponse, EquipAnimalResponse.Builder> {
    private EquipAnimalResponse() {}
    private static readonly EquipAnimalResponse defaultInstance = new EquipAnimalResponse().MakeReadOnly();
    private static readonly string[] _equipAnimalResponseFieldNames = new string[] { "status" };
    /// <summary>
    /// Status is field 1 with varint wire type 0, so its tag is 1 × 8 + 0 = 8.
    /// </summary>
    private static readonly uint[] _equipAnimalResponseFieldTags = new uint[] { 8 };
    public static EquipAnimalResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override EquipAnimalResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override EquipAnimalResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    /// <summary>
    /// Returns 0 when unset; HasStatus tells that apart from a status explicitly set to 0.
    /// </summary>
    public int Status {
      get { return status_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _equipAnimalResponseFieldNames;
      if (hasStatus) {
        output.WriteInt32(1, field_names[0], Status);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Cached after the first call; with status unset the sum stays 0 and is cached like any
        // other size.
        if (size != -1) return size;
        
        size = 0;
        if (hasStatus) {
          // Example: a status of 100 needs one tag byte and one value byte, because 100 fits in
          // seven bits, so 2 bytes in total.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Runs the bytes through the Builder's parse loop and returns the finished message; an empty
    /// array gives a message with status unset.
    /// </summary>
    public static EquipAnimalResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private EquipAnimalResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EquipAnimalResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<EquipAnimalResponse, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or an already built
      /// message, and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private EquipAnimalResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(EquipAnimalResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private EquipAnimalResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          EquipAnimalResponse original = result;
          result = new EquipAnimalResponse();
          resultIsReadOnly = false;
          // Runs after the flag is cleared, so the nested PrepareBuilder call inside MergeFrom
          // finds a private instance and does not copy again.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override EquipAnimalResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be reused by the clone, since either builder copies before writing; a
      /// private one is copied into a new builder so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override EquipAnimalResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.EquipAnimalResponse.DefaultInstance; }
      }
      
      public override EquipAnimalResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Later setters on this builder will copy first, which leaves the returned message
        // unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is EquipAnimalResponse) {
          return MergeFrom((EquipAnimalResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(EquipAnimalResponse other) {
        // Skips the shared default by reference, since it sets nothing.
        if (other == global::com.bravarex.pmg.proto.client.EquipAnimalResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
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
          // The field is named instead of numbered here: the single entry in the names array maps
          // to tag 8, and any other name is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_equipAnimalResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _equipAnimalResponseFieldTags[field_ordinal];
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
              // The has-flag comes from ReadInt32; a repeated status keeps the last value read.
              result.hasStatus = input.ReadInt32(ref result.status_);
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
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor makes that class initialize before this one is used.
    /// </summary>
    static EquipAnimalResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
