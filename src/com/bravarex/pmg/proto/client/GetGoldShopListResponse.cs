/*
 * Defines an immutable message holding only a repeated list of ShopPriceItem as field 1, plus a
 * Builder that fills and edits it. The list is a PopsicleList that the Builder changes in place
 * until BuildPartial freezes it through MakeReadOnly. ParseFrom drives a new Builder over a byte
 * array; MergeFrom from another message appends its items. WriteTo and SerializedSize produce
 * nothing for an empty list, so an empty message serializes to 0 bytes.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetGoldShopListResponse : pb::GeneratedMessageLite<GetGoldShopListResponse, GetGoldShopListResponse.Builder> {
    private GetGoldShopListResponse() {}
    private static readonly GetGoldShopListResponse defaultInstance = new GetGoldShopListResponse().MakeReadOnly();
    /// <summary>
    /// A single name and its tag, 10, which decodes as field 1 with wire type 2 (length-delimited):
    /// (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly string[] _getGoldShopListResponseFieldNames = new string[] { "shopItem" };
    private static readonly uint[] _getGoldShopListResponseFieldTags = new uint[] { 10 };
    public static GetGoldShopListResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetGoldShopListResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetGoldShopListResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Starts empty and writable on each new instance; ShopItemList and the Builder's ShopItemList
    /// both return this same list object.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.ShopPriceItem> shopItem_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.ShopPriceItem>();
    /// <summary>
    /// Exposes the list itself rather than a copy; on a built message it has been frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::com.bravarex.pmg.proto.client.ShopPriceItem> ShopItemList {
      get { return shopItem_; }
    }
    public int ShopItemCount {
      get { return shopItem_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.ShopPriceItem GetShopItem(int index) {
      return shopItem_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getGoldShopListResponseFieldNames;
      // Each item is written as a separate length-delimited field 1 entry; nothing is written when
      // the list is empty.
      if (shopItem_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], shopItem_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Cached after the first read and never recomputed.
        if (size != -1) return size;
        
        size = 0;
        // Example: 2 items whose own sizes are 5 each cost 2 × (1 tag byte + 1 length byte + 5) =
        // 14 bytes.
        foreach (global::com.bravarex.pmg.proto.client.ShopPriceItem element in ShopItemList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static GetGoldShopListResponse ParseFrom(byte[] data) {
      // Runs the whole array through a fresh Builder and returns the built message; a numeric tag
      // of 0 in the data throws from MergeFrom.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list is what keeps a handed-out message from changing; the default instance is
    /// frozen this way when created.
    /// </summary>
    private GetGoldShopListResponse MakeReadOnly() {
      shopItem_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetGoldShopListResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetGoldShopListResponse, Builder> {
      /// <summary>
      /// While true, result and its frozen list may be seen elsewhere and must be copied before any
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      private GetGoldShopListResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetGoldShopListResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a fresh instance whose empty list then receives the old
      /// items through MergeFrom; every write and parse path runs this first.
      /// </summary>
      private GetGoldShopListResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          GetGoldShopListResponse original = result;
          result = new GetGoldShopListResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GetGoldShopListResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default, so items already handed out in a built message stay as
      /// they were.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again; a private one is copied so each builder owns its own
      /// list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GetGoldShopListResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetGoldShopListResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks result shared; the next edit through this builder first moves
      /// the items into a new list.
      /// </summary>
      public override GetGoldShopListResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetGoldShopListResponse) {
          return MergeFrom((GetGoldShopListResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetGoldShopListResponse other) {
        // Merging the empty default would add nothing, so it returns before PrepareBuilder could
        // copy.
        if (other == global::com.bravarex.pmg.proto.client.GetGoldShopListResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces: 3 items merged into a builder holding 4 give 7.
        if (other.shopItem_.Count != 0) {
          result.shopItem_.Add(other.shopItem_);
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
          // Field names are mapped to their tags; names outside the array go to ParseUnknownField
          // and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getGoldShopListResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getGoldShopListResponseFieldTags[field_ordinal];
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
              // An end-group tag ends a message read as a group, so parsing returns to the
              // enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each field 1 entry adds its items to the list with ShopPriceItem.DefaultInstance
              // as the prototype; several entries accumulate.
              input.ReadMessageArray(tag, field_name, result.shopItem_, global::com.bravarex.pmg.proto.client.ShopPriceItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.ShopPriceItem> ShopItemList {
        // Reading this property makes the result private first, so changes to the returned list
        // never reach a message already built.
        get { return PrepareBuilder().shopItem_; }
      }
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor makes that type's static initialization run first; the
    /// comparison result is unused.
    /// </summary>
    static GetGoldShopListResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
