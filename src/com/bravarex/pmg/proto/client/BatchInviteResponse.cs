/*
 * Defines a message with one optional 32-bit integer as field 1, plus its builder. The field
 * carries its own set flag, and that flag decides whether the value is counted in the size,
 * written out, or copied by a merge. An explicit zero is therefore still sent, while an unset
 * value is left out. The builder keeps pointing at the frozen default until a setter or merge
 * calls PrepareBuilder, which gives it a private copy. BuildPartial then freezes that copy.
 * ParseFrom wraps the same path for a byte array.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BatchInviteResponse : pb::GeneratedMessageLite<BatchInviteResponse, BatchInviteResponse.Builder> {
    private BatchInviteResponse() {}
    private static readonly BatchInviteResponse defaultInstance = new BatchInviteResponse().MakeReadOnly();
    private static readonly string[] _batchInviteResponseFieldNames = new string[] { "friendPoint" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _batchInviteResponseFieldTags = new uint[] { 8 };
    public static BatchInviteResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override BatchInviteResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BatchInviteResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// True only after SetFriendPoint or a successful read. While it is false, FriendPoint reads 0.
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
      string[] field_names = _batchInviteResponseFieldNames;
      // Checks the flag rather than the value, so a FriendPoint of 0 that was set is still
      // written.
      if (hasFriendPoint) {
        output.WriteInt32(1, field_names[0], FriendPoint);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet known. It is filled in on the first read of SerializedSize and
    /// reused after that.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasFriendPoint) {
          // For example, FriendPoint 200 costs 3 bytes: one for the tag and two for the value,
          // since 200 is above 127. A negative value costs 11 bytes, because it is sign-extended
          // to a 10-byte varint.
          size += pb::CodedOutputStream.ComputeInt32Size(1, FriendPoint);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static BatchInviteResponse ParseFrom(byte[] data) {
      // Builds a new message from raw bytes. If field 1 is missing from the data, HasFriendPoint
      // is false and FriendPoint is 0.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private BatchInviteResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BatchInviteResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<BatchInviteResponse, Builder> {
      private bool resultIsReadOnly;
      private BatchInviteResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BatchInviteResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the shared result is replaced by a fresh instance, and the old value is
      /// merged back in. The flag is cleared before the merge because the merge goes through
      /// SetFriendPoint, which calls this method again.
      /// </summary>
      private BatchInviteResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          BatchInviteResponse original = result;
          result = new BatchInviteResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override BatchInviteResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default, which drops any value without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both builders. An editable one is merged into a new
      /// builder so that later writes stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override BatchInviteResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.BatchInviteResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the result without copying it. The builder's next write copies first,
      /// so the returned message keeps its value.
      /// </summary>
      public override BatchInviteResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BatchInviteResponse) {
          return MergeFrom((BatchInviteResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(BatchInviteResponse other) {
        // The default has no value set, so merging it changes nothing and makes no copy.
        if (other == global::com.bravarex.pmg.proto.client.BatchInviteResponse.DefaultInstance) return this;
        PrepareBuilder();
        // A message whose FriendPoint is unset leaves the builder's value alone. A set one
        // overwrites it, even with 0.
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
          // "friendPoint" maps to tag 8. Any other name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_batchInviteResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _batchInviteResponseFieldTags[field_ordinal];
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
              // The flag records ReadInt32's result, so the field counts as set only when a value
              // was reported as read.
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
      /// Always copies before writing and marks the field as set, so even 0 is sent.
      /// </summary>
      public Builder SetFriendPoint(int value) {
        PrepareBuilder();
        result.hasFriendPoint = true;
        result.friendPoint_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static setup run before this type is
    /// first used.
    /// </summary>
    static BatchInviteResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
