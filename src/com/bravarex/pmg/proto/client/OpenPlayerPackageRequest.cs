/*
 * Holds a message with two optional 32-bit integer fields, UserId (field 1) and Seq (field 2),
 * read and written in protocol buffer wire format. Each value has a has-flag, and only flagged
 * fields are written, sized or merged. Built messages are read-only. The nested Builder copies its
 * shared result before the first write, and BuildPartial marks the result read-only again, so a
 * message that has been handed out is not changed through its builder. ParseFrom and the stream
 * MergeFrom fill the builder's copy tag by tag.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenPlayerPackageRequest : pb::GeneratedMessageLite<OpenPlayerPackageRequest, OpenPlayerPackageRequest.Builder> {
    private OpenPlayerPackageRequest() {}
    private static readonly OpenPlayerPackageRequest defaultInstance = new OpenPlayerPackageRequest().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order for binary search and paired index by index with tags:
    /// "seq" is field 2 as a varint (2 &lt;&lt; 3 = 16) and "userId" is field 1 (1 &lt;&lt; 3 = 8).
    /// </summary>
    private static readonly string[] _openPlayerPackageRequestFieldNames = new string[] { "seq", "userId" };
    private static readonly uint[] _openPlayerPackageRequestFieldTags = new uint[] { 16, 8 };
    public static OpenPlayerPackageRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override OpenPlayerPackageRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override OpenPlayerPackageRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// hasUserId tells a set zero apart from an unset field; only a set field is written or merged.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasSeq;
    private int seq_;
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    /// <summary>
    /// Neither field is required, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _openPlayerPackageRequestFieldNames;
      // Field 1 uses name index 1 ("userId") and field 2 uses index 0 ("seq") because the names
      // are in sorted order, not field order.
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (hasSeq) {
        output.WriteInt32(2, field_names[0], Seq);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The first call computes the size, and later calls return the
    /// cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // Each set field adds a tag byte plus its varint. UserId = 300 adds 1 + 2 = 3 bytes, and
          // a negative UserId adds 1 + 10 = 11, since negative int32 values are encoded in ten
          // bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasSeq) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Seq);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses data into a new builder and returns the message it built.
    /// </summary>
    public static OpenPlayerPackageRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private OpenPlayerPackageRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OpenPlayerPackageRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<OpenPlayerPackageRequest, Builder> {
      private bool resultIsReadOnly;
      private OpenPlayerPackageRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(OpenPlayerPackageRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before the first write, swaps the shared result for a new instance and copies the old
      /// values in. resultIsReadOnly is cleared before MergeFrom, which calls PrepareBuilder again
      /// and would otherwise copy without end.
      /// </summary>
      private OpenPlayerPackageRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          OpenPlayerPackageRequest original = result;
          result = new OpenPlayerPackageRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override OpenPlayerPackageRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Read-only results are shared, while writable ones are copied so the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override OpenPlayerPackageRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.OpenPlayerPackageRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without an initialization check and marks it read-only, so a later setter
      /// makes a new copy and leaves the returned message unchanged.
      /// </summary>
      public override OpenPlayerPackageRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is OpenPlayerPackageRequest) {
          return MergeFrom((OpenPlayerPackageRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(OpenPlayerPackageRequest other) {
        // Merging the default instance is a no-op and skips the copy.
        if (other == global::com.bravarex.pmg.proto.client.OpenPlayerPackageRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only set fields of other overwrite this builder. For example, merging an other with Seq
        // = 7 and no UserId keeps this builder's UserId and sets Seq to 7.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasSeq) {
          Seq = other.Seq;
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
          // Tag 0 with a name means fields are identified by name: "userId" at index 1 becomes tag
          // 8, and an unknown name is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_openPlayerPackageRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _openPlayerPackageRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops parsing and returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of ReadInt32 becomes the has-flag, and a repeated tag 8
              // overwrites the earlier UserId.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Makes sure the builder owns a writable copy, then sets the value and the has-flag together
      /// and returns the builder for chaining.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public int Seq {
        get { return result.Seq; }
        set { SetSeq(value); }
      }
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces ClientProtocol's type initializer to run before
    /// this type is used.
    /// </summary>
    static OpenPlayerPackageRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
