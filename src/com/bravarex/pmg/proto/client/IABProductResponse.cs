/*
 * Holds an immutable reply with four optional fields: an int Rmb, an IABResult, a string order id
 * and a float UmRmb. Each field has a has-flag, and that flag decides whether the field is written
 * or merged. Instances come from the nested Builder. The Builder first shares a read-only message,
 * either the default instance or a prototype, and copies it into a fresh one on its first write.
 * Bytes flow in through MergeFrom(ICodedInputStream), which fills the working message field by
 * field. BuildPartial then hands that message out and marks it read-only, so later edits copy
 * again.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IABProductResponse : pb::GeneratedMessageLite<IABProductResponse, IABProductResponse.Builder> {
    private IABProductResponse() {}
    private static readonly IABProductResponse defaultInstance = new IABProductResponse().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order, as Array.BinarySearch in the parser requires. The tag
    /// array beside it is parallel, so "result" at index 1 maps to tag 16.
    /// </summary>
    private static readonly string[] _iABProductResponseFieldNames = new string[] { "orderId", "result", "rmb", "umRmb" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type: 8 is field 1 varint, 16 is field 2
    /// varint, 26 is field 3 length-delimited (3*8+2) and 37 is field 4 fixed 32-bit (4*8+5).
    /// </summary>
    private static readonly uint[] _iABProductResponseFieldTags = new uint[] { 26, 16, 8, 37 };
    public static IABProductResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override IABProductResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override IABProductResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has-flag, not the value, decides serialization and merging, so an Rmb of 0 is still
    /// written when HasRmb is true.
    /// </summary>
    private bool hasRmb;
    private int rmb_;
    public bool HasRmb {
      get { return hasRmb; }
    }
    public int Rmb {
      get { return rmb_; }
    }
    
    private bool hasResult;
    private global::com.bravarex.pmg.proto.client.IABResult result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::com.bravarex.pmg.proto.client.IABResult Result {
      get { return result_; }
    }
    
    private bool hasOrderId;
    private string orderId_ = "";
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public string OrderId {
      get { return orderId_; }
    }
    
    private bool hasUmRmb;
    private float umRmb_;
    public bool HasUmRmb {
      get { return hasUmRmb; }
    }
    public float UmRmb {
      get { return umRmb_; }
    }
    
    /// <summary>
    /// No field is checked, so every instance, including the empty default, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field number, each only when its has-flag is set. field_names is
    /// indexed by sorted position, so field 1 uses index 2, "rmb".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _iABProductResponseFieldNames;
      if (hasRmb) {
        output.WriteInt32(1, field_names[2], Rmb);
      }
      if (hasResult) {
        output.WriteEnum(2, field_names[1], (int) Result, Result);
      }
      if (hasOrderId) {
        output.WriteString(3, field_names[0], OrderId);
      }
      if (hasUmRmb) {
        output.WriteFloat(4, field_names[3], UmRmb);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The getter stores the total on its first call and
    /// returns the cached value afterwards, so the message must not change once it has been sized.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasRmb) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Rmb);
        }
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Result);
        }
        if (hasOrderId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, OrderId);
        }
        if (hasUmRmb) {
          size += pb::CodedOutputStream.ComputeFloatSize(4, UmRmb);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses a whole message from bytes through a fresh builder; fields absent from the data keep
    /// their has-flags false.
    /// </summary>
    public static IABProductResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// There is no list field to freeze here, so this only returns the instance.
    /// </summary>
    private IABProductResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(IABProductResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: while resultIsReadOnly is true, result may be shared with other code,
    /// so PrepareBuilder must run before any write to it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<IABProductResponse, Builder> {
      private bool resultIsReadOnly;
      private IABProductResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(IABProductResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after construction, Clear or BuildPartial, this swaps result for a new
      /// instance and merges the old one in. Example: a builder made from a prototype with Rmb 5
      /// calls SetRmb(7). The 5 is copied into a new message and then overwritten by 7, and the
      /// prototype keeps 5. The flag is cleared before MergeFrom, so the nested PrepareBuilder call
      /// does nothing.
      /// </summary>
      private IABProductResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          IABProductResponse original = result;
          result = new IABProductResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override IABProductResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instance rather than clearing fields; the
      /// next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, but a writable one is copied so the two
      /// builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override IABProductResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.IABProductResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not consult IsInitialized. It marks result read-only before returning it, so a later
      /// setter copies instead of changing the message already handed out.
      /// </summary>
      public override IABProductResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is IABProductResponse) {
          return MergeFrom((IABProductResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields flagged in other, overwriting current values; fields unset in other
      /// leave this builder alone. The default instance is skipped by reference because it has no
      /// flags set.
      /// </summary>
      public override Builder MergeFrom(IABProductResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.IABProductResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRmb) {
          Rmb = other.Rmb;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasOrderId) {
          OrderId = other.OrderId;
        }
        if (other.HasUmRmb) {
          UmRmb = other.UmRmb;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none remain. A zero tag that arrives with a field name
      /// comes from named input: the name is looked up in the sorted array and replaced by its tag,
      /// or skipped as unknown when absent.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_iABProductResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _iABProductResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A zero tag with no name throws. An end-group tag ends this message and returns. Any
          // other unrecognised tag is passed to ParseUnknownField.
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
              result.hasRmb = input.ReadInt32(ref result.rmb_);
              break;
            }
            // An enum given by name goes through Enum.Parse; otherwise the integer is cast. If
            // parsing a name throws, the empty catch swallows it, and result_ and hasResult keep
            // their earlier values.
            case 16: {
              int unknownValue = 0;
              string readValue = null;
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                try {
                  if(readValue != null)
                    result.result_ = (global::com.bravarex.pmg.proto.client.IABResult) global::System.Enum.Parse(typeof(global::com.bravarex.pmg.proto.client.IABResult), readValue);
                  else
                    result.result_ = (global::com.bravarex.pmg.proto.client.IABResult) unknownValue;
                  result.hasResult = true;
                } catch {
                }
              }
              break;
            }
            case 26: {
              result.hasOrderId = input.ReadString(ref result.orderId_);
              break;
            }
            case 37: {
              result.hasUmRmb = input.ReadFloat(ref result.umRmb_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Rmb {
        get { return result.Rmb; }
        set { SetRmb(value); }
      }
      /// <summary>
      /// Each setter runs the copy-on-write step, raises the has-flag and stores the value, then
      /// returns the builder for chaining.
      /// </summary>
      public Builder SetRmb(int value) {
        PrepareBuilder();
        result.hasRmb = true;
        result.rmb_ = value;
        return this;
      }
      
      public global::com.bravarex.pmg.proto.client.IABResult Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::com.bravarex.pmg.proto.client.IABResult value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      public string OrderId {
        get { return result.OrderId; }
        set { SetOrderId(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetOrderId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOrderId = true;
        result.orderId_ = value;
        return this;
      }
      
      public float UmRmb {
        get { return result.UmRmb; }
        set { SetUmRmb(value); }
      }
      public Builder SetUmRmb(float value) {
        PrepareBuilder();
        result.hasUmRmb = true;
        result.umRmb_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reads ClientProtocol.Descriptor only so that class's static initialization runs before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static IABProductResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
