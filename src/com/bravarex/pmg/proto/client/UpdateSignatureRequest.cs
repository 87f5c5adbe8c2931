/*
 * Carries an optional int32 user id and an optional string signature as a protocol buffer lite
 * request, with a builder and ParseFrom for bytes. Each field has its own presence flag. WriteTo
 * emits the id as field 1 and then the signature as field 2, each only when set, and
 * SerializedSize adds the same parts and caches the sum. The builder copies a shared result before
 * writing and merges field by field, so fields unset in the source keep their current values.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateSignatureRequest : pb::GeneratedMessageLite<UpdateSignatureRequest, UpdateSignatureRequest.Builder> {
    private UpdateSignatureRequest() {}
    private static readonly UpdateSignatureRequest defaultInstance = new UpdateSignatureRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order because the parser binary-searches them, with tags in
    /// matching slots. Tag 18 is field 2, length-delimited (2 &lt;&lt; 3 | 2), for signature; tag 8
    /// is field 1, varint, for userId. Reordering one array without the other breaks name-based
    /// parsing.
    /// </summary>
    private static readonly string[] _updateSignatureRequestFieldNames = new string[] { "signature", "userId" };
    private static readonly uint[] _updateSignatureRequestFieldTags = new uint[] { 18, 8 };
    public static UpdateSignatureRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UpdateSignatureRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override UpdateSignatureRequest ThisMessage {
      get { return this; }
    }
    
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasSignature;
    /// <summary>
    /// Starts as the empty string rather than null, and SetSignature rejects null.
    /// </summary>
    private string signature_ = "";
    public bool HasSignature {
      get { return hasSignature; }
    }
    public string Signature {
      get { return signature_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _updateSignatureRequestFieldNames;
      if (hasUserId) {
        // userId sits at index 1 of the sorted names array, so the index here does not match the
        // field number.
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (hasSignature) {
        output.WriteString(2, field_names[0], Signature);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasSignature) {
          // Example: signature "hi" costs a tag byte, a length byte and 2 UTF-8 bytes, 4 in all.
          // With UserId 7 also set, the total is 6.
          size += pb::CodedOutputStream.ComputeStringSize(2, Signature);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static UpdateSignatureRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private UpdateSignatureRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UpdateSignatureRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<UpdateSignatureRequest, Builder> {
      private bool resultIsReadOnly;
      private UpdateSignatureRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UpdateSignatureRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a private copy before any write. The flag is cleared before
      /// MergeFrom because the setters it calls run PrepareBuilder again.
      /// </summary>
      private UpdateSignatureRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          UpdateSignatureRequest original = result;
          result = new UpdateSignatureRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UpdateSignatureRequest MessageBeingBuilt {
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
      
      public override UpdateSignatureRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.UpdateSignatureRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared so the next edit copies it, leaving the returned message
      /// unchanged.
      /// </summary>
      public override UpdateSignatureRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UpdateSignatureRequest) {
          return MergeFrom((UpdateSignatureRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(UpdateSignatureRequest other) {
        // Reference check: the empty default carries no fields, so merging it returns at once.
        if (other == global::com.bravarex.pmg.proto.client.UpdateSignatureRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Each field present in other overwrites this builder's value; a field other lacks is left
        // as it is.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasSignature) {
          Signature = other.Signature;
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
          // Name-based input is mapped through the sorted names array: "userId" is found at index
          // 1 and becomes tag 8, and "signature" is found at index 0 and becomes tag 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_updateSignatureRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _updateSignatureRequestFieldTags[field_ordinal];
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
              // An end-group tag stops reading this message; other unrecognised tags go to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 18: {
              // ReadString fills signature_, and its result becomes the presence flag. A later
              // field 2 replaces an earlier one.
              result.hasSignature = input.ReadString(ref result.signature_);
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
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public string Signature {
        get { return result.Signature; }
        set { SetSignature(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder, so a failed call neither copies the result nor sets
      /// the flag.
      /// </summary>
      public Builder SetSignature(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignature = true;
        result.signature_ = value;
        return this;
      }
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor makes that type finish its static initialization before
    /// this message is used.
    /// </summary>
    static UpdateSignatureRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
