/*
 * Defines an immutable message with a repeated list of ShopPriceItem (field 1) and an optional
 * 32-bit integer isShow (field 2), plus a Builder that fills them. The list is a PopsicleList: the
 * Builder edits it in place, and MakeReadOnly freezes it when BuildPartial hands the message out.
 * ParseFrom runs a new Builder over a byte array; MergeFrom from another message appends list
 * items and overwrites isShow only when the other has it set. WriteTo and SerializedSize handle
 * the list first and isShow second, each skipping what is absent.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetDiamondShopListResponse : pb::GeneratedMessageLite<GetDiamondShopListResponse, GetDiamondShopListResponse.Builder> {
    private GetDiamondShopListResponse() {}
    private static readonly GetDiamondShopListResponse defaultInstance = new GetDiamondShopListResponse().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for BinarySearch, so "isShow" comes before "shopItem" although it
    /// is field 2. The tags follow that order: 16 is field 2 as a varint, (2 &lt;&lt; 3) | 0, and
    /// 10 is field 1 as length-delimited, (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly string[] _getDiamondShopListResponseFieldNames = new string[] { "isShow", "shopItem" };
    private static readonly uint[] _getDiamondShopListResponseFieldTags = new uint[] { 16, 10 };
    public static GetDiamondShopListResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetDiamondShopListResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetDiamondShopListResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// A new instance starts with an empty, writable list; the same list object is exposed by
    /// ShopItemList here and by the Builder's ShopItemList.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.ShopPriceItem> shopItem_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.ShopPriceItem>();
    /// <summary>
    /// Hands out the underlying list itself, not a copy, typed as IList; once MakeReadOnly has run,
    /// it is frozen.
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
    
    /// <summary>
    /// As with the list, an absent isShow is left out of the output, while an explicit 0 set
    /// through the Builder is written.
    /// </summary>
    private bool hasIsShow;
    private int isShow_;
    public bool HasIsShow {
      get { return hasIsShow; }
    }
    public int IsShow {
      get { return isShow_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getDiamondShopListResponseFieldNames;
      if (shopItem_.Count > 0) {
        // field_names[1] is "shopItem" because the names array is sorted alphabetically rather
        // than by field number. Each item goes out as its own length-delimited entry under field
        // 1.
        output.WriteMessageArray(1, field_names[1], shopItem_);
      }
      if (hasIsShow) {
        output.WriteInt32(2, field_names[0], IsShow);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each item costs a tag byte, a length varint and its own SerializedSize; an empty list
        // adds nothing, so a message with neither field has size 0.
        foreach (global::com.bravarex.pmg.proto.client.ShopPriceItem element in ShopItemList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        if (hasIsShow) {
          // Example: IsShow 1 adds 1 tag byte and 1 value byte, 2 in all.
          size += pb::CodedOutputStream.ComputeInt32Size(2, IsShow);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static GetDiamondShopListResponse ParseFrom(byte[] data) {
      // Parses the whole array through a fresh Builder and returns the built message; a numeric
      // tag of 0 in the data throws from MergeFrom.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list is what makes a handed-out message immutable; the default instance is
    /// frozen the same way when it is created.
    /// </summary>
    private GetDiamondShopListResponse MakeReadOnly() {
      shopItem_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetDiamondShopListResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetDiamondShopListResponse, Builder> {
      /// <summary>
      /// True while result is shared with the default instance or a message already handed out, so
      /// the list inside must not be touched.
      /// </summary>
      private bool resultIsReadOnly;
      private GetDiamondShopListResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetDiamondShopListResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before the first change, a shared result is swapped for a fresh instance and the old
      /// values are merged in; that merge appends the old items to the new empty list, leaving a
      /// frozen list untouched.
      /// </summary>
      private GetDiamondShopListResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          GetDiamondShopListResponse original = result;
          result = new GetDiamondShopListResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GetDiamondShopListResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared by the clone too; a private one is copied so that edits
      /// through either builder's ShopItemList do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GetDiamondShopListResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetDiamondShopListResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks result shared; a later edit through this builder first moves
      /// the items into a new list.
      /// </summary>
      public override GetDiamondShopListResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetDiamondShopListResponse) {
          return MergeFrom((GetDiamondShopListResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetDiamondShopListResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.GetDiamondShopListResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Items are appended, not replaced: merging a message with 2 items into a builder holding
        // 3 gives 5.
        if (other.shopItem_.Count != 0) {
          result.shopItem_.Add(other.shopItem_);
        }
        // isShow is overwritten only when the other message has it set; an absent value leaves the
        // builder's own value in place.
        if (other.HasIsShow) {
          IsShow = other.IsShow;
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
          // A name-keyed stream is mapped onto the tags above; an unknown name goes to
          // ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getDiamondShopListResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getDiamondShopListResponseFieldTags[field_ordinal];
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
              // Reads shop items into the list using ShopPriceItem.DefaultInstance as the
              // prototype; several field 1 entries in one stream accumulate rather than replace
              // each other.
              input.ReadMessageArray(tag, field_name, result.shopItem_, global::com.bravarex.pmg.proto.client.ShopPriceItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The return value of ReadInt32 sets presence; a later field 2 in the stream
              // overwrites an earlier one.
              result.hasIsShow = input.ReadInt32(ref result.isShow_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.ShopPriceItem> ShopItemList {
        // Just reading this property makes the builder's result private, copying shared items
        // first, so edits to the returned list cannot reach a message already built.
        get { return PrepareBuilder().shopItem_; }
      }
      
      public int IsShow {
        get { return result.IsShow; }
        set { SetIsShow(value); }
      }
      /// <summary>
      /// Marks isShow present even for 0, so WriteTo emits it.
      /// </summary>
      public Builder SetIsShow(int value) {
        PrepareBuilder();
        result.hasIsShow = true;
        result.isShow_ = value;
        return this;
      }
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor forces that type's static initialization to run first;
    /// the comparison itself has no effect.
    /// </summary>
    static GetDiamondShopListResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
