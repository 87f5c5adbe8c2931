/*
 * Handles the PayGoldShop request: two optional int32 values, userId as field 1 and itemId as
 * field 2, converted to and from protocol buffer bytes. The nested Builder keeps a reference to a
 * shared read-only instance and replaces it with a private copy on its first change, so messages
 * already built stay as they are. WriteTo and SerializedSize skip any field whose has-flag is
 * unset. The stream MergeFrom sets those flags as matching tags arrive, and ParseFrom wraps that
 * path for a byte array.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayGoldShopRequest : pb::GeneratedMessageLite<PayGoldShopRequest, PayGoldShopRequest.Builder> {
    private PayGoldShopRequest() {}
    private static readonly PayGoldShopRequest defaultInstance = new PayGoldShopRequest().MakeReadOnly();
    /// <summary>
    /// "itemId" sorts before "userId" in ordinal order, so it takes index 0. The parallel tag array
    /// gives it 16, field 2 as a varint, while userId at index 1 gets 8, field 1 as a varint.
    /// </summary>
    private static readonly string[] _payGoldShopRequestFieldNames = new string[] { "itemId", "userId" };
    private static readonly uint[] _payGoldShopRequestFieldTags = new uint[] { 16, 8 };
    public static PayGoldShopRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PayGoldShopRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PayGoldShopRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Separates "never set" from "set to 0". A UserId of 0 that was set is still written.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasItemId;
    private int itemId_;
    public bool HasItemId {
      get { return hasItemId; }
    }
    public int ItemId {
      get { return itemId_; }
    }
    
    /// <summary>
    /// No field is required, so any message, even an empty one, is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _payGoldShopRequestFieldNames;
      // Output follows field numbers: userId first, using name index 1, then itemId at index 0.
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (hasItemId) {
        output.WriteInt32(2, field_names[0], ItemId);
      }
    }
    
    /// <summary>
    /// -1 is the not-yet-computed marker. An empty message stores 0 and reuses it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Example: UserId 300 needs a two-byte varint plus one tag byte, giving 3, and ItemId 5
        // needs 2, for a total of 5. A negative id takes ten varint bytes.
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasItemId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, ItemId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static PayGoldShopRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private PayGoldShopRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PayGoldShopRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PayGoldShopRequest, Builder> {
      private bool resultIsReadOnly;
      private PayGoldShopRequest result;
      
      /// <summary>
      /// Starts on the shared default instance; no new message is created until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PayGoldShopRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write guard called by every mutator. The flag is cleared before the merge so that
      /// the setters MergeFrom calls see a writable result and do not copy a second time.
      /// </summary>
      private PayGoldShopRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          PayGoldShopRequest original = result;
          result = new PayGoldShopRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PayGoldShopRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is safe to give to the clone, since either builder copies before writing.
      /// A private result is merged into a fresh builder so that the two do not share an instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PayGoldShopRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PayGoldShopRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it shared, so the next SetUserId or SetItemId copies
      /// it first and the returned message keeps its values.
      /// </summary>
      public override PayGoldShopRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PayGoldShopRequest) {
          return MergeFrom((PayGoldShopRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that other has set are copied, and they overwrite the builder's values.
      /// Passing the default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(PayGoldShopRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.PayGoldShopRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasItemId) {
          ItemId = other.ItemId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag signals the end. When a field repeats, its last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is resolved by binary search: "userId" is found at index 1 and becomes
          // tag 8. A name not in the array goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_payGoldShopRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _payGoldShopRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // 0 is an invalid tag and throws, and an end-group tag ends this message. Tags other
          // than 8 and 16 go to ParseUnknownField.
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
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasItemId = input.ReadInt32(ref result.itemId_);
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
      /// Copies a shared result before storing the value and setting its flag, then returns the
      /// builder for chaining.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public int ItemId {
        get { return result.ItemId; }
        set { SetItemId(value); }
      }
      public Builder SetItemId(int value) {
        PrepareBuilder();
        result.hasItemId = true;
        result.itemId_ = value;
        return this;
      }
    }
    /// <summary>
    /// Accessing ClientProtocol.Descriptor forces that class's static initialization to run before
    /// this type is used; the result of the comparison is not kept.
    /// </summary>
    static PayGoldShopRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
