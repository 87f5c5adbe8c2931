/*
 * Carries the PayDiamondShop request, one optional string data as field 1, and converts it to and
 * from protocol buffer bytes. A built instance is not edited in place. Changes go through the
 * nested Builder, which copies a shared instance into a private one on its first write.
 * SerializedSize and WriteTo count the string only when its has-flag is set, and the stream
 * MergeFrom sets that flag again when field 1 is read.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayDiamondShopRequest : pb::GeneratedMessageLite<PayDiamondShopRequest, PayDiamondShopRequest.Builder> {
    private PayDiamondShopRequest() {}
    private static readonly PayDiamondShopRequest defaultInstance = new PayDiamondShopRequest().MakeReadOnly();
    /// <summary>
    /// Same sorted-name and parallel-tag layout the parser searches, here with one entry. Tag 10 is
    /// field 1 shifted left three bits, plus wire type 2 for length-delimited data.
    /// </summary>
    private static readonly string[] _payDiamondShopRequestFieldNames = new string[] { "data" };
    private static readonly uint[] _payDiamondShopRequestFieldTags = new uint[] { 10 };
    public static PayDiamondShopRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PayDiamondShopRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PayDiamondShopRequest ThisMessage {
      get { return this; }
    }
    
    private bool hasData;
    /// <summary>
    /// Starts as the empty string, so an unset Data reads as "" rather than null. HasData tells
    /// that apart from an empty string that was explicitly set.
    /// </summary>
    private string data_ = "";
    public bool HasData {
      get { return hasData; }
    }
    public string Data {
      get { return data_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _payDiamondShopRequestFieldNames;
      // An empty string that was set is still written, as a tag followed by a zero length.
      if (hasData) {
        output.WriteString(1, field_names[0], Data);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // A stored size is returned at once; -1 means it has not been computed.
        if (size != -1) return size;
        
        size = 0;
        if (hasData) {
          // The size is one tag byte, the length varint and the UTF-8 bytes. "abc" gives 1 + 1 + 3
          // = 5, and a 200-byte string needs a two-byte length, giving 203.
          size += pb::CodedOutputStream.ComputeStringSize(1, Data);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static PayDiamondShopRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private PayDiamondShopRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PayDiamondShopRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PayDiamondShopRequest, Builder> {
      private bool resultIsReadOnly;
      private PayDiamondShopRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PayDiamondShopRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every write path calls this first. Clearing the flag before MergeFrom(original) stops the
      /// inner SetData call from copying again, and the shared original is only read, never
      /// changed.
      /// </summary>
      private PayDiamondShopRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          PayDiamondShopRequest original = result;
          result = new PayDiamondShopRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PayDiamondShopRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can go to the clone unchanged, because either builder copies it before
      /// writing. A private result is copied so that the two builders edit separate instances.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PayDiamondShopRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PayDiamondShopRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the result and marks it shared, so a later SetData works on a fresh copy. With
      /// no edits, this returns the default instance.
      /// </summary>
      public override PayDiamondShopRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PayDiamondShopRequest) {
          return MergeFrom((PayDiamondShopRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Takes Data from other only when other has it set, replacing any string the builder already
      /// holds.
      /// </summary>
      public override Builder MergeFrom(PayDiamondShopRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.PayDiamondShopRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasData) {
          Data = other.Data;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports no more tags. If field 1 appears more than once, the last
      /// string wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is mapped to its tag: "data" is found at index 0 and becomes tag 10. An
          // unknown name is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_payDiamondShopRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _payDiamondShopRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is rejected, and an end-group tag ends this message. Any tag other than 10 is
          // passed to ParseUnknownField rather than failing the parse.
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
              result.hasData = input.ReadString(ref result.data_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public string Data {
        get { return result.Data; }
        set { SetData(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetData(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasData = true;
        result.data_ = value;
        return this;
      }
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor makes its static initialization run before this type is
    /// first used; the comparison's value is ignored.
    /// </summary>
    static PayDiamondShopRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
