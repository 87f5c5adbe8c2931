/*
 * Defines a message with seven optional fields, six int32 values (id, count, discount,
 * activityDiscount, price, isActivity) and a string key numbered 1 to 7, together with its
 * builder. Each field has a Has flag, and only flagged fields are written, sized, merged or
 * copied. Names are kept in one alphabetical array and wire tags in a parallel array. WriteTo
 * therefore emits fields in number order but picks each name by its alphabetical index. The
 * Builder copies its result on first change and fills it through setters, MergeFrom with another
 * item, or parsing from a coded stream.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShopPriceItem : pb::GeneratedMessageLite<ShopPriceItem, ShopPriceItem.Builder> {
    private ShopPriceItem() {}
    private static readonly ShopPriceItem defaultInstance = new ShopPriceItem().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so BinarySearch works in the parser. Each tag sits at the same index
    /// as its name: "key" at index 5 pairs with 58 = (7 &lt;&lt; 3) | 2, field 7 length-delimited,
    /// and "price" at index 6 with 40 = (5 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly string[] _shopPriceItemFieldNames = new string[] { "activityDiscount", "count", "discount", "id", "isActivity", "key", "price" };
    private static readonly uint[] _shopPriceItemFieldTags = new uint[] { 32, 16, 24, 8, 48, 58, 40 };
    public static ShopPriceItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShopPriceItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShopPriceItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Every field keeps a bool next to its value so an explicit 0 is kept apart from a field never
    /// set; only set fields reach the wire.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    private bool hasCount;
    private int count_;
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    private bool hasDiscount;
    private int discount_;
    public bool HasDiscount {
      get { return hasDiscount; }
    }
    public int Discount {
      get { return discount_; }
    }
    
    private bool hasActivityDiscount;
    private int activityDiscount_;
    public bool HasActivityDiscount {
      get { return hasActivityDiscount; }
    }
    public int ActivityDiscount {
      get { return activityDiscount_; }
    }
    
    private bool hasPrice;
    private int price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public int Price {
      get { return price_; }
    }
    
    private bool hasIsActivity;
    /// <summary>
    /// isActivity is an int, not a bool, so any int32 value is stored and sent as given.
    /// </summary>
    private int isActivity_;
    public bool HasIsActivity {
      get { return hasIsActivity; }
    }
    public int IsActivity {
      get { return isActivity_; }
    }
    
    private bool hasKey;
    /// <summary>
    /// Starts as the empty string, so Key never reads null when unset; HasKey tells an absent key
    /// from an empty one that was set.
    /// </summary>
    private string key_ = "";
    public bool HasKey {
      get { return hasKey; }
    }
    public string Key {
      get { return key_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in ascending number order 1 to 7, while the name indexes follow the
    /// alphabetical array, for example Id uses index 3 and Price index 6. Changing the order of
    /// field_names means updating every index here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _shopPriceItemFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[3], Id);
      }
      if (hasCount) {
        output.WriteInt32(2, field_names[1], Count);
      }
      if (hasDiscount) {
        output.WriteInt32(3, field_names[2], Discount);
      }
      if (hasActivityDiscount) {
        output.WriteInt32(4, field_names[0], ActivityDiscount);
      }
      if (hasPrice) {
        output.WriteInt32(5, field_names[6], Price);
      }
      if (hasIsActivity) {
        output.WriteInt32(6, field_names[4], IsActivity);
      }
      if (hasKey) {
        output.WriteString(7, field_names[5], Key);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums only the set fields and caches the total. Example with Id 3, Price 1200 and Key "ab":
    /// Id is 1 tag byte + 1 byte = 2; Price is 1 + 2 bytes, since 1200 is at least 128 but below
    /// 16384, = 3; Key is 1 tag + 1 length + 2 bytes = 4; total 9.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasCount) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
        }
        if (hasDiscount) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Discount);
        }
        if (hasActivityDiscount) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, ActivityDiscount);
        }
        if (hasPrice) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, Price);
        }
        if (hasIsActivity) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, IsActivity);
        }
        if (hasKey) {
          size += pb::CodedOutputStream.ComputeStringSize(7, Key);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private ShopPriceItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShopPriceItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShopPriceItem, Builder> {
      private bool resultIsReadOnly;
      private ShopPriceItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShopPriceItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before the first write, a shared or prototype result is replaced by a new instance and the
      /// original's set fields are merged in. The flag is cleared first because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private ShopPriceItem PrepareBuilder() {
        if (resultIsReadOnly) {
          ShopPriceItem original = result;
          result = new ShopPriceItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShopPriceItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default at once; a copy is made only when a setter runs next.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared by the clone; a writable one is copied field by field through
      /// MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShopPriceItem DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ShopPriceItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before handing it out, so later setters copy it and leave the
      /// returned item unchanged.
      /// </summary>
      public override ShopPriceItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShopPriceItem) {
          return MergeFrom((ShopPriceItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field set on other overwrites the builder's value through the matching property, and
      /// unset fields keep their current values. Key goes through SetKey and its null check like
      /// any direct call.
      /// </summary>
      public override Builder MergeFrom(ShopPriceItem other) {
        if (other == global::com.bravarex.pmg.proto.client.ShopPriceItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        if (other.HasDiscount) {
          Discount = other.Discount;
        }
        if (other.HasActivityDiscount) {
          ActivityDiscount = other.ActivityDiscount;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasIsActivity) {
          IsActivity = other.IsActivity;
        }
        if (other.HasKey) {
          Key = other.Key;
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
          // Input that names fields arrives with tag 0; the name is turned into its wire tag
          // through the sorted name array, and an unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shopPriceItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shopPriceItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Case labels are full wire tags. 8 to 48 are varints for fields 1 to 6, and 58 is the
          // length-delimited key; a known field number with another wire type, such as tag 10 for
          // field 1, falls to default and is skipped as unknown.
          switch (tag) {
            case 0: {
              // A zero tag that no name resolved cannot be valid, so parsing fails with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a message that was read as a group, so parsing returns at
              // that point.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each ReadInt32 fills its value by ref and its result becomes the Has flag; a tag
              // that repeats leaves its last value.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
            case 24: {
              result.hasDiscount = input.ReadInt32(ref result.discount_);
              break;
            }
            case 32: {
              result.hasActivityDiscount = input.ReadInt32(ref result.activityDiscount_);
              break;
            }
            case 40: {
              result.hasPrice = input.ReadInt32(ref result.price_);
              break;
            }
            case 48: {
              result.hasIsActivity = input.ReadInt32(ref result.isActivity_);
              break;
            }
            case 58: {
              // The key is read as a length-delimited string into key_, and the call's result sets
              // hasKey.
              result.hasKey = input.ReadString(ref result.key_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder before writing, so the shared default and already built
      /// items are never changed; the flag and value are set together.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      
      public int Discount {
        get { return result.Discount; }
        set { SetDiscount(value); }
      }
      public Builder SetDiscount(int value) {
        PrepareBuilder();
        result.hasDiscount = true;
        result.discount_ = value;
        return this;
      }
      
      public int ActivityDiscount {
        get { return result.ActivityDiscount; }
        set { SetActivityDiscount(value); }
      }
      public Builder SetActivityDiscount(int value) {
        PrepareBuilder();
        result.hasActivityDiscount = true;
        result.activityDiscount_ = value;
        return this;
      }
      
      public int Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      public Builder SetPrice(int value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      
      public int IsActivity {
        get { return result.IsActivity; }
        set { SetIsActivity(value); }
      }
      /// <summary>
      /// Accepts any int32; nothing limits IsActivity to 0 or 1.
      /// </summary>
      public Builder SetIsActivity(int value) {
        PrepareBuilder();
        result.hasIsActivity = true;
        result.isActivity_ = value;
        return this;
      }
      
      public string Key {
        get { return result.Key; }
        set { SetKey(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder and its
      /// result unchanged.
      /// </summary>
      public Builder SetKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasKey = true;
        result.key_ = value;
        return this;
      }
    }
    /// <summary>
    /// Accessing ClientProtocol.Descriptor makes that class's static initialization run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static ShopPriceItem() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
