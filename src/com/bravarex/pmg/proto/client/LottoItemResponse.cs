/*
 * Carries an optional 32-bit free value and an optional nested ShopPriceItem in a lite protocol
 * buffer message that does not change once built, with a copy-on-write Builder. ParseFrom feeds
 * bytes through the builder's stream MergeFrom and builds the result. WriteTo writes field 1 and
 * then field 2, each only if its has-flag is set. The nested message follows protobuf merge rules:
 * a second occurrence in the input, or MergePriceItem on a builder that already holds one, merges
 * into the existing value instead of replacing it. The builder copies its shared result only on
 * the first write and freezes it again in BuildPartial.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LottoItemResponse : pb::GeneratedMessageLite<LottoItemResponse, LottoItemResponse.Builder> {
    private LottoItemResponse() {}
    private static readonly LottoItemResponse defaultInstance = new LottoItemResponse().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order for binary search, with tags in parallel. Tag 8 is
    /// field 1 as a varint ((1 &lt;&lt; 3) | 0), and tag 18 is field 2 as length-delimited ((2
    /// &lt;&lt; 3) | 2).
    /// </summary>
    private static readonly string[] _lottoItemResponseFieldNames = new string[] { "free", "priceItem" };
    private static readonly uint[] _lottoItemResponseFieldTags = new uint[] { 8, 18 };
    public static LottoItemResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LottoItemResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LottoItemResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasFree;
    private int free_;
    public bool HasFree {
      get { return hasFree; }
    }
    public int Free {
      get { return free_; }
    }
    
    private bool hasPriceItem;
    private global::com.bravarex.pmg.proto.client.ShopPriceItem priceItem_;
    public bool HasPriceItem {
      get { return hasPriceItem; }
    }
    public global::com.bravarex.pmg.proto.client.ShopPriceItem PriceItem {
      // Never returns null. An unset nested message reads as ShopPriceItem.DefaultInstance, so use
      // HasPriceItem to tell an absent value from an empty one.
      get { return priceItem_ ?? global::com.bravarex.pmg.proto.client.ShopPriceItem.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Forces the size to be computed and cached before any field is written; the local is not
      // used afterwards.
      int size = SerializedSize;
      string[] field_names = _lottoItemResponseFieldNames;
      if (hasFree) {
        output.WriteInt32(1, field_names[0], Free);
      }
      if (hasPriceItem) {
        output.WriteMessage(2, field_names[1], PriceItem);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The size is cached on first read and reused after that.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasFree) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Free);
        }
        if (hasPriceItem) {
          // ComputeMessageSize counts the tag, a length prefix and the nested message's own size,
          // so even an empty ShopPriceItem costs 2 bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(2, PriceItem);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static LottoItemResponse ParseFrom(byte[] data) {
      // Merges the bytes into a fresh builder and builds the message from it. Fields absent from
      // the data keep their has-flag false.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; only the builder's flag marks it read-only.
    /// </summary>
    private LottoItemResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LottoItemResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LottoItemResponse, Builder> {
      private bool resultIsReadOnly;
      private LottoItemResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LottoItemResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// itself; in the other order it would recurse without end.
      /// </summary>
      private LottoItemResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          LottoItemResponse original = result;
          result = new LottoItemResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LottoItemResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared as is, while a writable one is copied so the two builders
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LottoItemResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LottoItemResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the builder treats the result as shared, so a later SetFree or
      /// SetPriceItem copies it first.
      /// </summary>
      public override LottoItemResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LottoItemResponse) {
          return MergeFrom((LottoItemResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LottoItemResponse other) {
        // Free is overwritten when it is set in other. PriceItem goes through MergePriceItem, so a
        // nested value already held here is merged, not replaced.
        if (other == global::com.bravarex.pmg.proto.client.LottoItemResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFree) {
          Free = other.Free;
        }
        if (other.HasPriceItem) {
          MergePriceItem(other.PriceItem);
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
          // A field given by name is mapped to its numeric tag through the sorted name table; for
          // example "priceItem" is found at index 1 and becomes tag 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lottoItemResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lottoItemResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be decoded.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to an enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the value ReadInt32 returns, so it is set only when a value was
              // actually read.
              result.hasFree = input.ReadInt32(ref result.free_);
              break;
            }
            case 18: {
              global::com.bravarex.pmg.proto.client.ShopPriceItem.Builder subBuilder = global::com.bravarex.pmg.proto.client.ShopPriceItem.CreateBuilder();
              // When a price item is already present, its fields are copied into the sub-builder
              // first so the incoming bytes merge into it. This is the protobuf rule for a nested
              // message that appears twice.
              if (result.hasPriceItem) {
                subBuilder.MergeFrom(PriceItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property calls SetPriceItem, which sets the has-flag and
              // stores the built value.
              PriceItem = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Free {
        get { return result.Free; }
        set { SetFree(value); }
      }
      public Builder SetFree(int value) {
        PrepareBuilder();
        result.hasFree = true;
        result.free_ = value;
        return this;
      }
      
      public global::com.bravarex.pmg.proto.client.ShopPriceItem PriceItem {
        get { return result.PriceItem; }
        set { SetPriceItem(value); }
      }
      public Builder SetPriceItem(global::com.bravarex.pmg.proto.client.ShopPriceItem value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPriceItem = true;
        result.priceItem_ = value;
        return this;
      }
      public Builder MergePriceItem(global::com.bravarex.pmg.proto.client.ShopPriceItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // With an existing non-default value, a copy of it is merged with value. Otherwise value
        // is stored directly, so an unset field, or one holding the default instance, simply takes
        // the argument.
        if (result.hasPriceItem &&
            result.priceItem_ != global::com.bravarex.pmg.proto.client.ShopPriceItem.DefaultInstance) {
            result.priceItem_ = global::com.bravarex.pmg.proto.client.ShopPriceItem.CreateBuilder(result.priceItem_).MergeFrom(value).BuildPartial();
        } else {
          result.priceItem_ = value;
        }
        result.hasPriceItem = true;
        return this;
      }
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor makes that class initialize before this type is used; the
    /// result of the comparison is ignored.
    /// </summary>
    static LottoItemResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
