/*
 * Defines a message with one optional int32 field, friendPoint (field number 1), together with its
 * builder. The message exposes read-only accessors and writes or sizes the field only when its Has
 * flag is set. The nested Builder copies its result on the first write, sets the value through
 * SetFriendPoint, and can merge another instance or parse a stream into that result.
 * ParseFrom(byte[]) runs a fresh builder over the bytes and returns the built message.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShareGoldLuckyResponse : pb::GeneratedMessageLite<ShareGoldLuckyResponse, ShareGoldLuckyResponse.Builder> {
    private ShareGoldLuckyResponse() {}
    private static readonly ShareGoldLuckyResponse defaultInstance = new ShareGoldLuckyResponse().MakeReadOnly();
    private static readonly string[] _shareGoldLuckyResponseFieldNames = new string[] { "friendPoint" };
    /// <summary>
    /// Parallel to the name array: tag 8 is field number 1 shifted left three bits, combined with
    /// varint wire type 0.
    /// </summary>
    private static readonly uint[] _shareGoldLuckyResponseFieldTags = new uint[] { 8 };
    public static ShareGoldLuckyResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShareGoldLuckyResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShareGoldLuckyResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The flag tells a value sent as 0 apart from one not sent; only a set flag puts the field
    /// into the output and into MergeFrom.
    /// </summary>
    private bool hasFriendPoint;
    private int friendPoint_;
    public bool HasFriendPoint {
      get { return hasFriendPoint; }
    }
    public int FriendPoint {
      get { return friendPoint_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _shareGoldLuckyResponseFieldNames;
      if (hasFriendPoint) {
        // field_names[0] is passed so name-aware writers label the value "friendPoint"; binary
        // output uses field number 1.
        output.WriteInt32(1, field_names[0], FriendPoint);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The size is cached after the first call. Worked example: FriendPoint 5 takes 1 tag byte plus
    /// 1 value byte, so 2; 300 needs 2 value bytes, so 3; a negative int32 is written as a 10-byte
    /// varint, so 11.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasFriendPoint) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, FriendPoint);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static ShareGoldLuckyResponse ParseFrom(byte[] data) {
      // A fresh builder is used, so when the input sets nothing HasFriendPoint stays false and
      // FriendPoint reads 0.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private ShareGoldLuckyResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShareGoldLuckyResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShareGoldLuckyResponse, Builder> {
      private bool resultIsReadOnly;
      private ShareGoldLuckyResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShareGoldLuckyResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared or prototype result with a new instance before writing. The flag is
      /// cleared before MergeFrom(original) because MergeFrom calls back into PrepareBuilder.
      /// </summary>
      private ShareGoldLuckyResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          ShareGoldLuckyResponse original = result;
          result = new ShareGoldLuckyResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShareGoldLuckyResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Sharing is fine while result is read-only; otherwise the set field is copied so the two
      /// builders do not edit one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShareGoldLuckyResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ShareGoldLuckyResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the next setter copies first, so the message returned here keeps its
      /// FriendPoint.
      /// </summary>
      public override ShareGoldLuckyResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShareGoldLuckyResponse) {
          return MergeFrom((ShareGoldLuckyResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShareGoldLuckyResponse other) {
        // Only a field whose Has flag is set on other is copied. If other carries FriendPoint it
        // overwrites the builder's value; otherwise the builder's value stays.
        if (other == global::com.bravarex.pmg.proto.client.ShareGoldLuckyResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFriendPoint) {
          FriendPoint = other.FriendPoint;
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
            // Maps a field name to its tag, for input that identifies fields by name; an unknown
            // name is skipped through ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_shareGoldLuckyResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shareGoldLuckyResponseFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 fills friendPoint_ through ref, and its return value becomes the Has
              // flag. If tag 8 appears twice, the second value wins.
              result.hasFriendPoint = input.ReadInt32(ref result.friendPoint_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int FriendPoint {
        get { return result.FriendPoint; }
        set { SetFriendPoint(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first, so neither the shared default nor an already built message is
      /// ever written.
      /// </summary>
      public Builder SetFriendPoint(int value) {
        PrepareBuilder();
        result.hasFriendPoint = true;
        result.friendPoint_ = value;
        return this;
      }
    }
    static ShareGoldLuckyResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
