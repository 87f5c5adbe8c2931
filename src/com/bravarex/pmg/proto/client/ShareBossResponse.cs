/*
 * Holds a message with a single optional int32 field, gold as field 1, and converts it to and from
 * the protocol buffers wire format. Bytes pass through ParseFrom into the nested Builder's stream
 * MergeFrom, and the Builder hands out its own instance when it builds. The Builder keeps the
 * message it edits in result, copying a shared instance before the first write. WriteTo writes
 * gold only when its has-flag is set, so an empty message encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShareBossResponse : pb::GeneratedMessageLite<ShareBossResponse, ShareBossResponse.Builder> {
    private ShareBossResponse() {}
    private static readonly ShareBossResponse defaultInstance = new ShareBossResponse().MakeReadOnly();
    /// <summary>
    /// The only field is "gold", and it maps to tag 8 at the same index in the next array.
    /// </summary>
    private static readonly string[] _shareBossResponseFieldNames = new string[] { "gold" };
    /// <summary>
    /// Tag 8 is field 1 shifted left three bits with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _shareBossResponseFieldTags = new uint[] { 8 };
    public static ShareBossResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShareBossResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShareBossResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Records whether gold was set or parsed, so an explicit 0 differs from an absent field.
    /// </summary>
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// With the flag unset nothing is written, and SerializedSize is then 0 to match.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _shareBossResponseFieldNames;
      if (hasGold) {
        output.WriteInt32(1, field_names[0], Gold);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasGold) {
          // For example, gold 1000 costs 1 tag byte plus 2 varint bytes, 3 in all.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Gold);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// The message comes from a new builder's MergeFrom and BuildParsed, so fields not present in
    /// the bytes stay unset.
    /// </summary>
    public static ShareBossResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private ShareBossResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShareBossResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShareBossResponse, Builder> {
      /// <summary>
      /// A true value means result may be shared and has to be copied before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private ShareBossResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShareBossResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private ShareBossResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          ShareBossResponse original = result;
          result = new ShareBossResponse();
          // The flag is cleared before the merge because MergeFrom calls PrepareBuilder, and a
          // true flag there would recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShareBossResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied into the new builder, so the two builders never write to one
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShareBossResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ShareBossResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared, so any later setter copies it and leaves the returned message alone.
      /// </summary>
      public override ShareBossResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShareBossResponse) {
          return MergeFrom((ShareBossResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShareBossResponse other) {
        // The default instance has no gold, so merging it is skipped by a reference check.
        if (other == global::com.bravarex.pmg.proto.client.ShareBossResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Copies gold only when the other message has it set, and otherwise keeps this builder's
        // value.
        if (other.HasGold) {
          Gold = other.Gold;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Runs until ReadTag reports end of input, or until an end-group tag returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name is resolved through the name table, so "gold" becomes 8.
          // Unknown names are skipped through ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shareBossResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shareBossResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left after the name lookup is invalid and aborts the parse.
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
              // The has-flag takes ReadInt32's return value, and repeated occurrences keep the
              // last value.
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks gold present so that it is written.
      /// </summary>
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor triggers that class's static initialization first.
    /// </summary>
    static ShareBossResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
