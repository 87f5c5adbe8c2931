/*
 * Carries the PayDiamondShop reply and converts it to and from protocol buffer bytes. It has four
 * optional fields: an IPAResult enum (field 1), a string data (field 2), a float umRmb (field 3)
 * and an int32 diamond (field 4). The nested Builder edits a private copy and shares it once
 * built, so later edits do not change a finished message. Serialization writes only fields whose
 * has-flag is set, in field-number order. The stream parser restores the flags and accepts the
 * enum either as a name or as a number.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayDiamondShopResponse : pb::GeneratedMessageLite<PayDiamondShopResponse, PayDiamondShopResponse.Builder> {
    private PayDiamondShopResponse() {}
    private static readonly PayDiamondShopResponse defaultInstance = new PayDiamondShopResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order for the binary search. Tags match by index, so "umRmb" at index
    /// 3 gets tag 29 and "result" at index 2 gets tag 8.
    /// </summary>
    private static readonly string[] _payDiamondShopResponseFieldNames = new string[] { "data", "diamond", "result", "umRmb" };
    /// <summary>
    /// Each tag is the field number times eight, plus the wire type. 8 is field 1 as a varint, 18
    /// is field 2 length-delimited, 29 is field 3 as a fixed 32-bit value, and 32 is field 4 as a
    /// varint.
    /// </summary>
    private static readonly uint[] _payDiamondShopResponseFieldTags = new uint[] { 18, 32, 8, 29 };
    public static PayDiamondShopResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PayDiamondShopResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PayDiamondShopResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasResult;
    /// <summary>
    /// Holds the enum's zero value until set, so check HasResult before trusting it.
    /// </summary>
    private global::com.bravarex.pmg.proto.client.IPAResult result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::com.bravarex.pmg.proto.client.IPAResult Result {
      get { return result_; }
    }
    
    private bool hasData;
    /// <summary>
    /// Unset Data reads as the empty string, not null.
    /// </summary>
    private string data_ = "";
    public bool HasData {
      get { return hasData; }
    }
    public string Data {
      get { return data_; }
    }
    
    private bool hasUmRmb;
    /// <summary>
    /// A float always takes four fixed bytes on the wire, whatever its value.
    /// </summary>
    private float umRmb_;
    public bool HasUmRmb {
      get { return hasUmRmb; }
    }
    public float UmRmb {
      get { return umRmb_; }
    }
    
    private bool hasDiamond;
    private int diamond_;
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _payDiamondShopResponseFieldNames;
      if (hasResult) {
        // Writes fields 1 to 4 in order, each looked up by its sorted name index. For example,
        // result uses index 2 and umRmb uses index 3.
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasData) {
        output.WriteString(2, field_names[0], Data);
      }
      if (hasUmRmb) {
        output.WriteFloat(3, field_names[3], UmRmb);
      }
      if (hasDiamond) {
        output.WriteInt32(4, field_names[1], Diamond);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 marks a size not yet computed; otherwise the stored total is returned.
        if (size != -1) return size;
        
        size = 0;
        // Example: a Result whose numeric value is 1, Data "ok", UmRmb 2.5 and Diamond 10 give 2 +
        // (1 + 1 + 2) + (1 + 4) + 2 = 13 bytes.
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        if (hasData) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Data);
        }
        if (hasUmRmb) {
          size += pb::CodedOutputStream.ComputeFloatSize(3, UmRmb);
        }
        if (hasDiamond) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Diamond);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static PayDiamondShopResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private PayDiamondShopResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PayDiamondShopResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PayDiamondShopResponse, Builder> {
      private bool resultIsReadOnly;
      private PayDiamondShopResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PayDiamondShopResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutator calls this first. A shared result is replaced by a new instance, and the
      /// flag is cleared before the old fields are merged in, so the setters that MergeFrom calls
      /// do not copy again.
      /// </summary>
      private PayDiamondShopResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          PayDiamondShopResponse original = result;
          result = new PayDiamondShopResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PayDiamondShopResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be handed to the clone as is, since both builders copy before writing.
      /// A private result is merged into a new builder so that the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PayDiamondShopResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PayDiamondShopResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result and marks it shared, so the builder's next change goes to a copy. A
      /// builder that was never changed returns DefaultInstance.
      /// </summary>
      public override PayDiamondShopResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PayDiamondShopResponse) {
          return MergeFrom((PayDiamondShopResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field set in other goes through this builder's setter, so Data still gets its null
      /// check. Fields that other leaves unset keep the builder's current values.
      /// </summary>
      public override Builder MergeFrom(PayDiamondShopResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.PayDiamondShopResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasData) {
          Data = other.Data;
        }
        if (other.HasUmRmb) {
          UmRmb = other.UmRmb;
        }
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports the end. A repeated field overwrites its earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field given by name is turned into its tag: "diamond" is found at index 1 and
          // becomes tag 32. An unknown name is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_payDiamondShopResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _payDiamondShopResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 throws, and an end-group tag returns. Any other unexpected tag is passed to
          // ParseUnknownField.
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
              // ReadEnum reports the value either as a name in readValue or as a number in
              // unknownValue, and the code below handles both.
              int unknownValue = 0;
              string readValue = null;
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                try {
                  // A name is converted with Enum.Parse, which throws for a name that IPAResult
                  // does not define. A number is cast directly, and C# accepts any int in such a
                  // cast, even one with no named member.
                  if(readValue != null)
                    result.result_ = (global::com.bravarex.pmg.proto.client.IPAResult) global::System.Enum.Parse(typeof(global::com.bravarex.pmg.proto.client.IPAResult), readValue);
                  else
                    result.result_ = (global::com.bravarex.pmg.proto.client.IPAResult) unknownValue;
                  // The flag is set only after a successful conversion. If Enum.Parse throws, the
                  // empty catch drops the value, and the previous Result and HasResult stay as
                  // they were.
                  result.hasResult = true;
                } catch {
                }
              }
              break;
            }
            case 18: {
              result.hasData = input.ReadString(ref result.data_);
              break;
            }
            case 29: {
              // Tag 29 means wire type 5, so exactly four bytes are read as the float.
              result.hasUmRmb = input.ReadFloat(ref result.umRmb_);
              break;
            }
            case 32: {
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public global::com.bravarex.pmg.proto.client.IPAResult Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// IPAResult is a value type, so no null check is needed, unlike SetData.
      /// </summary>
      public Builder SetResult(global::com.bravarex.pmg.proto.client.IPAResult value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      public string Data {
        get { return result.Data; }
        set { SetData(value); }
      }
      /// <summary>
      /// Null is refused before any copy is made, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetData(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasData = true;
        result.data_ = value;
        return this;
      }
      
      public float UmRmb {
        get { return result.UmRmb; }
        set { SetUmRmb(value); }
      }
      /// <summary>
      /// Any float is stored, NaN and infinities included; no range is checked.
      /// </summary>
      public Builder SetUmRmb(float value) {
        PrepareBuilder();
        result.hasUmRmb = true;
        result.umRmb_ = value;
        return this;
      }
      
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static initialization run before this
    /// one is used; the comparison result is thrown away.
    /// </summary>
    static PayDiamondShopResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
