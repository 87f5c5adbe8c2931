/*
 * Defines an immutable protocol buffer lite message holding six optional strings, numbered 1 to 6:
 * orderId, productId, packageName, developerPayload, purchaseTime and purchaseToken. It includes
 * the Builder that creates and merges them. ParseFrom decodes bytes through a fresh Builder.
 * Builders share a read-only instance until the first change and then copy it, so a built message
 * never changes. WriteTo emits set fields in field-number order, and SerializedSize sums the same
 * fields. The Builder's stream MergeFrom maps wire tags or field names to fields, overwriting only
 * what the input contains.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IABProductRequest : pb::GeneratedMessageLite<IABProductRequest, IABProductRequest.Builder> {
    private IABProductRequest() {}
    /// <summary>
    /// Shared empty instance: every has-flag is false and every string is "". Builders start from
    /// it, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly IABProductRequest defaultInstance = new IABProductRequest().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order so MergeFrom can binary-search them, and the tag array is
    /// parallel by index. Each tag is field number &lt;&lt; 3 | 2, a length-delimited type. So
    /// developerPayload (field 4) is 34, orderId (1) is 10, packageName (3) is 26, productId (2) is
    /// 18, purchaseTime (5) is 42 and purchaseToken (6) is 50.
    /// </summary>
    private static readonly string[] _iABProductRequestFieldNames = new string[] { "developerPayload", "orderId", "packageName", "productId", "purchaseTime", "purchaseToken" };
    private static readonly uint[] _iABProductRequestFieldTags = new uint[] { 34, 10, 26, 18, 42, 50 };
    public static IABProductRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override IABProductRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override IABProductRequest ThisMessage {
      get { return this; }
    }
    
    private bool hasOrderId;
    /// <summary>
    /// Each string starts as "" so its getter never returns null. The matching has-flag tells an
    /// explicit empty value from an unset one.
    /// </summary>
    private string orderId_ = "";
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public string OrderId {
      get { return orderId_; }
    }
    
    private bool hasProductId;
    private string productId_ = "";
    public bool HasProductId {
      get { return hasProductId; }
    }
    public string ProductId {
      get { return productId_; }
    }
    
    private bool hasPackageName;
    private string packageName_ = "";
    public bool HasPackageName {
      get { return hasPackageName; }
    }
    public string PackageName {
      get { return packageName_; }
    }
    
    private bool hasDeveloperPayload;
    private string developerPayload_ = "";
    public bool HasDeveloperPayload {
      get { return hasDeveloperPayload; }
    }
    public string DeveloperPayload {
      get { return developerPayload_; }
    }
    
    private bool hasPurchaseTime;
    /// <summary>
    /// Held as a string like the other fields, and written and read with string wire calls.
    /// </summary>
    private string purchaseTime_ = "";
    public bool HasPurchaseTime {
      get { return hasPurchaseTime; }
    }
    public string PurchaseTime {
      get { return purchaseTime_; }
    }
    
    private bool hasPurchaseToken;
    private string purchaseToken_ = "";
    public bool HasPurchaseToken {
      get { return hasPurchaseToken; }
    }
    public string PurchaseToken {
      get { return purchaseToken_; }
    }
    
    public override bool IsInitialized {
      get {
        // No field is required, so every instance is complete and building cannot fail on a
        // missing field.
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order 1 to 6, while each name is fetched by its sorted index.
    /// For example, orderId is field 1 but sits at index 1, and productId is field 2 at index 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _iABProductRequestFieldNames;
      if (hasOrderId) {
        output.WriteString(1, field_names[1], OrderId);
      }
      if (hasProductId) {
        output.WriteString(2, field_names[3], ProductId);
      }
      if (hasPackageName) {
        output.WriteString(3, field_names[2], PackageName);
      }
      if (hasDeveloperPayload) {
        output.WriteString(4, field_names[0], DeveloperPayload);
      }
      if (hasPurchaseTime) {
        output.WriteString(5, field_names[4], PurchaseTime);
      }
      if (hasPurchaseToken) {
        output.WriteString(6, field_names[5], PurchaseToken);
      }
    }
    
    /// <summary>
    /// -1 marks an uncomputed size. The first SerializedSize call stores the sum, and later calls
    /// return it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasOrderId) {
          // Each set field adds one tag byte, a varint length and its UTF-8 bytes. For example,
          // orderId "A1" and productId "gem" give (1+1+2) + (1+1+3) = 9 bytes, and unset fields
          // add nothing.
          size += pb::CodedOutputStream.ComputeStringSize(1, OrderId);
        }
        if (hasProductId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, ProductId);
        }
        if (hasPackageName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, PackageName);
        }
        if (hasDeveloperPayload) {
          size += pb::CodedOutputStream.ComputeStringSize(4, DeveloperPayload);
        }
        if (hasPurchaseTime) {
          size += pb::CodedOutputStream.ComputeStringSize(5, PurchaseTime);
        }
        if (hasPurchaseToken) {
          size += pb::CodedOutputStream.ComputeStringSize(6, PurchaseToken);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static IABProductRequest ParseFrom(byte[] data) {
      // The builder starts from the shared default and copies it before the bytes are merged in.
      // IsInitialized is always true, so no required-field check can reject the result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// All six fields are immutable strings, so nothing needs freezing. The Builder's flag guards
    /// against writes.
    /// </summary>
    private IABProductRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(IABProductRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<IABProductRequest, Builder> {
      /// <summary>
      /// True while result is shared (the default, a prototype or a built message). PrepareBuilder
      /// must then copy it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private IABProductRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(IABProductRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write. A fresh instance replaces the shared one and the old values are merged into
      /// it. The flag is cleared first because MergeFrom calls PrepareBuilder again, and with the
      /// flag still set the two would recurse without end.
      /// </summary>
      private IABProductRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          IABProductRequest original = result;
          result = new IABProductRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override IABProductRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared default. The next setter copies
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is passed on as is. A private one is copied field by field so the clone
      /// and this builder evolve separately.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override IABProductRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.IABProductRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared. Later setters on this builder then work on a new copy
      /// and leave the returned message as it is.
      /// </summary>
      public override IABProductRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is IABProductRequest) {
          return MergeFrom((IABProductRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(IABProductRequest other) {
        // Merging the empty default does nothing and avoids a copy.
        if (other == global::com.bravarex.pmg.proto.client.IABProductRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite this builder. For example, merging a message with
        // just orderId set into a builder holding productId keeps productId and replaces orderId.
        if (other.HasOrderId) {
          OrderId = other.OrderId;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasPackageName) {
          PackageName = other.PackageName;
        }
        if (other.HasDeveloperPayload) {
          DeveloperPayload = other.DeveloperPayload;
        }
        if (other.HasPurchaseTime) {
          PurchaseTime = other.PurchaseTime;
        }
        if (other.HasPurchaseToken) {
          PurchaseToken = other.PurchaseToken;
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
        // Reads tags until end of input. A tag of 0 with a field name is resolved by binary search
        // in the sorted names. For example, "packageName" is found at index 2, becomes tag 26 and
        // lands in that case below. An unmatched name goes to ParseUnknownField and the loop
        // continues.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_iABProductRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _iABProductRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field tag, so parsing aborts with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message when it is being read as a group. Every
              // other unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field by reference and its return value becomes the has-flag.
              // A field seen twice keeps the later value.
              result.hasOrderId = input.ReadString(ref result.orderId_);
              break;
            }
            case 18: {
              result.hasProductId = input.ReadString(ref result.productId_);
              break;
            }
            case 26: {
              result.hasPackageName = input.ReadString(ref result.packageName_);
              break;
            }
            case 34: {
              result.hasDeveloperPayload = input.ReadString(ref result.developerPayload_);
              break;
            }
            case 42: {
              result.hasPurchaseTime = input.ReadString(ref result.purchaseTime_);
              break;
            }
            case 50: {
              result.hasPurchaseToken = input.ReadString(ref result.purchaseToken_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public string OrderId {
        get { return result.OrderId; }
        set { SetOrderId(value); }
      }
      public Builder SetOrderId(string value) {
        // Null is rejected before PrepareBuilder, so a failing call leaves the builder's state
        // unchanged. Each of the other five setters below follows the same steps.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOrderId = true;
        result.orderId_ = value;
        return this;
      }
      
      public string ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      public Builder SetProductId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      
      public string PackageName {
        get { return result.PackageName; }
        set { SetPackageName(value); }
      }
      public Builder SetPackageName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPackageName = true;
        result.packageName_ = value;
        return this;
      }
      
      public string DeveloperPayload {
        get { return result.DeveloperPayload; }
        set { SetDeveloperPayload(value); }
      }
      public Builder SetDeveloperPayload(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeveloperPayload = true;
        result.developerPayload_ = value;
        return this;
      }
      
      public string PurchaseTime {
        get { return result.PurchaseTime; }
        set { SetPurchaseTime(value); }
      }
      public Builder SetPurchaseTime(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPurchaseTime = true;
        result.purchaseTime_ = value;
        return this;
      }
      
      public string PurchaseToken {
        get { return result.PurchaseToken; }
        set { SetPurchaseToken(value); }
      }
      public Builder SetPurchaseToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPurchaseToken = true;
        result.purchaseToken_ = value;
        return this;
      }
    }
    static IABProductRequest() {
      // Reads ClientProtocol.Descriptor only so that ClientProtocol's static setup runs when this
      // type is first used. The comparison result is discarded.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
