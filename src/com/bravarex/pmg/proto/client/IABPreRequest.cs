/*
 * Defines an immutable protocol buffer lite message carrying one optional string, productId (field
 * 1), together with its Builder. ParseFrom turns bytes into a message by running them through a
 * fresh Builder. In code, callers set ProductId on a Builder and build it. The Builder either
 * holds a shared read-only instance or a private copy made on the first change, so messages it has
 * already built never change. WriteTo and SerializedSize include the field only when its has-flag
 * is set.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IABPreRequest : pb::GeneratedMessageLite<IABPreRequest, IABPreRequest.Builder> {
    private IABPreRequest() {}
    /// <summary>
    /// Shared empty instance: hasProductId is false and productId_ is "". Builders start from it,
    /// and MergeFrom skips it by reference.
    /// </summary>
    private static readonly IABPreRequest defaultInstance = new IABPreRequest().MakeReadOnly();
    /// <summary>
    /// The single name and its tag are parallel arrays, searched by name in MergeFrom. Tag 10 is
    /// field 1 &lt;&lt; 3 | wire type 2 (length-delimited).
    /// </summary>
    private static readonly string[] _iABPreRequestFieldNames = new string[] { "productId" };
    private static readonly uint[] _iABPreRequestFieldTags = new uint[] { 10 };
    public static IABPreRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override IABPreRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override IABPreRequest ThisMessage {
      get { return this; }
    }
    
    private bool hasProductId;
    /// <summary>
    /// Starts as "" so ProductId never returns null. hasProductId tells an explicitly set empty
    /// string from an unset field.
    /// </summary>
    private string productId_ = "";
    public bool HasProductId {
      get { return hasProductId; }
    }
    public string ProductId {
      get { return productId_; }
    }
    
    public override bool IsInitialized {
      get {
        // No field is required, so every instance is complete.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _iABPreRequestFieldNames;
      if (hasProductId) {
        output.WriteString(1, field_names[0], ProductId);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed. The first call stores the total for reuse.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasProductId) {
          // One tag byte, a varint length, then the UTF-8 bytes. For example, "abc" gives 1+1+3 =
          // 5 bytes.
          size += pb::CodedOutputStream.ComputeStringSize(1, ProductId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static IABPreRequest ParseFrom(byte[] data) {
      // CreateBuilder starts from the shared default, and MergeFrom copies it before filling in
      // fields from the bytes. IsInitialized is always true, so no required-field check can reject
      // the result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Strings are immutable, so there is nothing to freeze. The Builder's flag does that job.
    /// </summary>
    private IABPreRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(IABPreRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<IABPreRequest, Builder> {
      /// <summary>
      /// When true, result may be shared with other holders and is copied by PrepareBuilder before
      /// any write.
      /// </summary>
      private bool resultIsReadOnly;
      private IABPreRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(IABPreRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original), because MergeFrom calls
      /// PrepareBuilder again and would otherwise keep copying without end.
      /// </summary>
      private IABPreRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          IABPreRequest original = result;
          result = new IABPreRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override IABPreRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied through MergeFrom so the clone and this builder stay
      /// independent. A shared one can be shared as is.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override IABPreRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.IABPreRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so later setters on this builder copy first and leave
      /// the returned message untouched.
      /// </summary>
      public override IABPreRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is IABPreRequest) {
          return MergeFrom((IABPreRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(IABPreRequest other) {
        // Reference check: merging the empty default copies nothing.
        if (other == global::com.bravarex.pmg.proto.client.IABPreRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasProductId) {
          ProductId = other.ProductId;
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
        // Reads tags until end of input. With one known name, the binary search finds "productId"
        // at index 0 and sets tag to 10. Any other name is handed to ParseUnknownField and the
        // loop moves on.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_iABPreRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _iABPreRequestFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is read as a group. Other unknown
              // tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills productId_ by reference, and its return becomes the has-flag. A
              // second occurrence overwrites the first.
              result.hasProductId = input.ReadString(ref result.productId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public string ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      public Builder SetProductId(string value) {
        // Null is rejected before PrepareBuilder runs, so a failing call leaves the builder as it
        // was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
    }
    static IABPreRequest() {
      // Reads ClientProtocol.Descriptor only so that ClientProtocol's static setup runs when this
      // type is first used. The comparison result is not used.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
