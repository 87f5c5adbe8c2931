/*
 * Holds an immutable protocol-buffer lite message with a single optional int32 field, number 1,
 * named status. It has the same structure as the other generated messages. The message object only
 * holds data and reports its encoded size. Its nested Builder reads from coded input streams,
 * merges other instances in, and sets fields. It also owns the copy-on-write state that separates
 * shared read-only messages from the one being edited.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClearPlayerPackageResponse : pb::GeneratedMessageLite<ClearPlayerPackageResponse, ClearPlayerPackageResponse.Builder> {
    private ClearPlayerPackageResponse() {}
    /// <summary>
    /// This instance is shared by all new builders and stands for an empty message in the reference
    /// check in MergeFrom.
    /// </summary>
    private static readonly ClearPlayerPackageResponse defaultInstance = new ClearPlayerPackageResponse().MakeReadOnly();
    /// <summary>
    /// There is only one name, so the binary search has one entry; the tag array below lists the
    /// matching wire tag at the same index.
    /// </summary>
    private static readonly string[] _clearPlayerPackageResponseFieldNames = new string[] { "status" };
    /// <summary>
    /// 8 encodes field 1 with varint wire type 0, that is (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _clearPlayerPackageResponseFieldTags = new uint[] { 8 };
    public static ClearPlayerPackageResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ClearPlayerPackageResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ClearPlayerPackageResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// hasStatus records whether status was set or read, which decides whether the field is written
    /// at all.
    /// </summary>
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before writing, as the runtime expects.
      int size = SerializedSize;
      string[] field_names = _clearPlayerPackageResponseFieldNames;
      if (hasStatus) {
        output.WriteInt32(1, field_names[0], Status);
      }
    }
    
    /// <summary>
    /// -1 is the "not yet computed" marker for the cached size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasStatus) {
          // A status of 0 set explicitly still costs 2 bytes (tag plus a one-byte varint); a
          // negative status costs 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static ClearPlayerPackageResponse ParseFrom(byte[] data) {
      // Merges the raw bytes into a fresh builder, then builds the message from them.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// No copy is made here; the builder's flag alone guards the instance against later writes.
    /// </summary>
    private ClearPlayerPackageResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ClearPlayerPackageResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ClearPlayerPackageResponse, Builder> {
      /// <summary>
      /// True while result is the shared default, a prototype, or a message already handed out by
      /// BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private ClearPlayerPackageResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ClearPlayerPackageResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private ClearPlayerPackageResponse PrepareBuilder() {
        // Copy-on-write step: the fields are copied into a new instance, and the flag is lowered
        // first so the nested MergeFrom does not try to copy again.
        if (resultIsReadOnly) {
          ClearPlayerPackageResponse original = result;
          result = new ClearPlayerPackageResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ClearPlayerPackageResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared empty instance without allocating; the next setter makes a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // Sharing is only allowed while result is read-only; otherwise the clone gets its own copy
        // through MergeFrom.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ClearPlayerPackageResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ClearPlayerPackageResponse.DefaultInstance; }
      }
      
      public override ClearPlayerPackageResponse BuildPartial() {
        // Returns the same object on repeated calls until a setter forces a new copy.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ClearPlayerPackageResponse) {
          return MergeFrom((ClearPlayerPackageResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ClearPlayerPackageResponse other) {
        // Merging the default instance is skipped by a reference comparison, so no copy is
        // triggered.
        if (other == global::com.bravarex.pmg.proto.client.ClearPlayerPackageResponse.DefaultInstance) return this;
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
        // Each pass handles one field; a repeated tag 8 overwrites status, so the last value read
        // wins.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input arrives with tag 0, and the name is turned back into its tag; unknown
          // names are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_clearPlayerPackageResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _clearPlayerPackageResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A bare zero tag makes parsing fail with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's data, so the builder is returned without
              // reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag takes the success result of ReadInt32.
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
        // Ensures the builder owns a private, writable result before setting the field.
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
    }
    static ClearPlayerPackageResponse() {
      // Touching the descriptor forces ClientProtocol's type initializer to run first.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
