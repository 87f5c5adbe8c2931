/*
 * Defines a response message holding a repeated list of ShopItem messages and an optional int32
 * package animal count, plus its builder. Builders change only a private copy made by
 * PrepareBuilder, and BuildPartial freezes the item list and hands the message out. Merging
 * appends items and overwrites the count when the source sets it. On the wire, items are field 1
 * with tag 10, each a length-delimited nested message, and the count is field 2 with varint tag
 * 16; output follows field number order.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetShopListResponse : pb::GeneratedMessageLite<GetShopListResponse, GetShopListResponse.Builder> {
    private GetShopListResponse() {}
    private static readonly GetShopListResponse defaultInstance = new GetShopListResponse().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order for the binary search in MergeFrom, which puts
    /// "packageAnimalCount" before "shopItem"; the tags are kept parallel, so 16 comes first.
    /// WriteTo picks names by these indexes: [1] for items and [0] for the count.
    /// </summary>
    private static readonly string[] _getShopListResponseFieldNames = new string[] { "packageAnimalCount", "shopItem" };
    private static readonly uint[] _getShopListResponseFieldTags = new uint[] { 16, 10 };
    public static GetShopListResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetShopListResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetShopListResponse ThisMessage {
      get { return this; }
    }
    
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.ShopItem> shopItem_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.ShopItem>();
    /// <summary>
    /// Hands out the list itself rather than a read-only view; in a built message, MakeReadOnly has
    /// already frozen it.
    /// </summary>
    public scg::IList<global::com.bravarex.pmg.proto.client.ShopItem> ShopItemList {
      get { return shopItem_; }
    }
    public int ShopItemCount {
      get { return shopItem_.Count; }
    }
    
    /// <summary>
    /// hasPackageAnimalCount tells an unset count apart from a count of 0, which the getter also
    /// returns when the count is unset.
    /// </summary>
    private bool hasPackageAnimalCount;
    private int packageAnimalCount_;
    public bool HasPackageAnimalCount {
      get { return hasPackageAnimalCount; }
    }
    public int PackageAnimalCount {
      get { return packageAnimalCount_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getShopListResponseFieldNames;
      // Items go first as field 1, then the count as field 2; an empty list or an unset count
      // writes nothing.
      if (shopItem_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], shopItem_);
      }
      if (hasPackageAnimalCount) {
        output.WriteInt32(2, field_names[0], PackageAnimalCount);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each item costs its tag byte, a varint length prefix and its own serialized size, so a
        // 3-byte item adds 1 + 1 + 3 = 5. A count of 7 adds 1 + 1 = 2, so one such item with that
        // count totals 7.
        foreach (global::com.bravarex.pmg.proto.client.ShopItem element in ShopItemList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        if (hasPackageAnimalCount) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, PackageAnimalCount);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static GetShopListResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezes the item list; the count has no separate read-only state.
    /// </summary>
    private GetShopListResponse MakeReadOnly() {
      shopItem_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetShopListResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetShopListResponse, Builder> {
      private bool resultIsReadOnly;
      private GetShopListResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetShopListResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The new instance starts with an empty list and an unset count; MergeFrom(original) then
      /// appends the shared items and copies the count if it is set.
      /// </summary>
      private GetShopListResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          GetShopListResponse original = result;
          result = new GetShopListResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GetShopListResponse MessageBeingBuilt {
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
      
      public override GetShopListResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetShopListResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list in the returned message; later changes on this builder work on a fresh
      /// copy.
      /// </summary>
      public override GetShopListResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetShopListResponse) {
          return MergeFrom((GetShopListResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Items from other are appended after the ones held, so [x] merged with [y, z] gives [x, y,
      /// z], while a set count replaces this one. Merging the default instance returns early and
      /// forces no copy.
      /// </summary>
      public override Builder MergeFrom(GetShopListResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.GetShopListResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.shopItem_.Count != 0) {
          result.shopItem_.Add(other.shopItem_);
        }
        if (other.HasPackageAnimalCount) {
          PackageAnimalCount = other.PackageAnimalCount;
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
          if(tag == 0 && field_name != null) {
            // "shopItem" maps to tag 10 and "packageAnimalCount" to tag 16; any other name goes to
            // ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_getShopListResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getShopListResponseFieldTags[field_ordinal];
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
              // Each nested entry is parsed into a ShopItem built from ShopItem.DefaultInstance
              // with the same extension registry, and appended to the list.
              input.ReadMessageArray(tag, field_name, result.shopItem_, global::com.bravarex.pmg.proto.client.ShopItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The has-flag takes ReadInt32's result; a later tag 16 overwrites an earlier count.
              result.hasPackageAnimalCount = input.ReadInt32(ref result.packageAnimalCount_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Gives the builder's own writable list after the copy-on-write step, so items added through
      /// it land in the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.ShopItem> ShopItemList {
        get { return PrepareBuilder().shopItem_; }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a call rejected for null makes no copy and
      /// adds nothing.
      /// </summary>
      public Builder AddShopItem(global::com.bravarex.pmg.proto.client.ShopItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shopItem_.Add(value);
        return this;
      }
      
      public int PackageAnimalCount {
        get { return result.PackageAnimalCount; }
        set { SetPackageAnimalCount(value); }
      }
      /// <summary>
      /// Sets the flag with the value, so a count of 0 is still written.
      /// </summary>
      public Builder SetPackageAnimalCount(int value) {
        PrepareBuilder();
        result.hasPackageAnimalCount = true;
        result.packageAnimalCount_ = value;
        return this;
      }
    }
    /// <summary>
    /// Runs ClientProtocol's static initialization before this type is used.
    /// </summary>
    static GetShopListResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
