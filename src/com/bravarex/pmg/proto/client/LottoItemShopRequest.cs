/*
 * Carries two optional 32-bit integers, userId as field 1 and type as field 2, in a lite protocol
 * buffer message that does not change once built, with a copy-on-write Builder. ParseFrom sends
 * bytes through the builder's stream MergeFrom, which maps each tag, or a field name when the tag
 * is zero, to the matching field. WriteTo and SerializedSize include only fields whose has-flag is
 * set. The builder writes into a private copy made on the first change and freezes it in
 * BuildPartial, so a built message never changes afterwards.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LottoItemShopRequest : pb::GeneratedMessageLite<LottoItemShopRequest, LottoItemShopRequest.Builder> {
    private LottoItemShopRequest() {}
    private static readonly LottoItemShopRequest defaultInstance = new LottoItemShopRequest().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally, so "type" comes before "userId". The tag array follows that order, giving
    /// type tag 16 ((2 &lt;&lt; 3) | 0) and userId tag 8.
    /// </summary>
    private static readonly string[] _lottoItemShopRequestFieldNames = new string[] { "type", "userId" };
    private static readonly uint[] _lottoItemShopRequestFieldTags = new uint[] { 16, 8 };
    public static LottoItemShopRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LottoItemShopRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LottoItemShopRequest ThisMessage {
      get { return this; }
    }
    
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Names are looked up by sorted index, so field 1 uses field_names[1] and field 2 uses
      // field_names[0]. The writes still go out in field-number order.
      string[] field_names = _lottoItemShopRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[0], Type);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasType) {
          // Example: UserId 7 and Type 3 give 2 + 2 = 4 bytes, while an unset field adds nothing.
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static LottoItemShopRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; read-only state lives in the builder's flag.
    /// </summary>
    private LottoItemShopRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LottoItemShopRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LottoItemShopRequest, Builder> {
      private bool resultIsReadOnly;
      private LottoItemShopRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LottoItemShopRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// resultIsReadOnly is cleared before MergeFrom(original) because MergeFrom calls back into
      /// PrepareBuilder; the reverse order would recurse without end.
      /// </summary>
      private LottoItemShopRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          LottoItemShopRequest original = result;
          result = new LottoItemShopRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LottoItemShopRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, but a writable one is copied so that
      /// writes stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LottoItemShopRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LottoItemShopRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Re-marking the result read-only means the next setter copies it, which keeps the returned
      /// message fixed.
      /// </summary>
      public override LottoItemShopRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LottoItemShopRequest) {
          return MergeFrom((LottoItemShopRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LottoItemShopRequest other) {
        // Merging the default instance does nothing. Otherwise each field set in other overwrites
        // the value here, including a value of 0.
        if (other == global::com.bravarex.pmg.proto.client.LottoItemShopRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasType) {
          Type = other.Type;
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
          // For a field sent by name, binary search turns the name into its tag; for example
          // "type" is found at index 0 and becomes 16. Unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lottoItemShopRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lottoItemShopRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops parsing and returns to an enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag is whatever ReadInt32 returns, and a later duplicate overwrites this
              // value.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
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
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write so a shared or built message is never modified.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor runs that class's static setup first; the comparison
    /// result is discarded.
    /// </summary>
    static LottoItemShopRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
