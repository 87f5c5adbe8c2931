/*
 * Defines a message whose only field, friendPoint, is an optional int32 with field number 1, plus
 * its builder. Presence is tracked by a separate flag, and both WriteTo and SerializedSize skip
 * the field when the flag is clear. The nested Builder begins from the shared default, copies it
 * on the first change, and supports setting the value, merging another message and reading a coded
 * stream. ParseFrom(byte[]) combines a new builder with parsing to return a finished message.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShareRankUpResponse : pb::GeneratedMessageLite<ShareRankUpResponse, ShareRankUpResponse.Builder> {
    private ShareRankUpResponse() {}
    private static readonly ShareRankUpResponse defaultInstance = new ShareRankUpResponse().MakeReadOnly();
    private static readonly string[] _shareRankUpResponseFieldNames = new string[] { "friendPoint" };
    /// <summary>
    /// Tag 8 is (1 &lt;&lt; 3) | 0: field 1 carried as a varint, at the same index as "friendPoint"
    /// in the name array.
    /// </summary>
    private static readonly uint[] _shareRankUpResponseFieldTags = new uint[] { 8 };
    public static ShareRankUpResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShareRankUpResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShareRankUpResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Keeping a flag beside the value separates 0 that was sent from a field that was never set.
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
      string[] field_names = _shareRankUpResponseFieldNames;
      // Nothing is written when the field is unset, so the default instance encodes as zero bytes.
      if (hasFriendPoint) {
        output.WriteInt32(1, field_names[0], FriendPoint);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// -1 marks a size not computed yet, since 0 is a real size for an empty message. Worked
    /// example: FriendPoint 10 is 1 tag byte plus 1 value byte, 2 in all; 20000 takes 3 value
    /// bytes, so 4; any negative value takes 10 value bytes, so 11.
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
    
    /// <summary>
    /// A new builder parses the bytes; if no tag 8 arrives, HasFriendPoint is false and FriendPoint
    /// is 0.
    /// </summary>
    public static ShareRankUpResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private ShareRankUpResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShareRankUpResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShareRankUpResponse, Builder> {
      private bool resultIsReadOnly;
      private ShareRankUpResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShareRankUpResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is swapped for a new instance that receives the original's
      /// fields. Clearing the flag first stops MergeFrom from calling back into this step again.
      /// </summary>
      private ShareRankUpResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          ShareRankUpResponse original = result;
          result = new ShareRankUpResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShareRankUpResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back to the shared default; nothing is allocated until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Read-only results are shared, writable ones copied, so edits through one builder never
      /// show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShareRankUpResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ShareRankUpResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Once handed out, the result is marked read-only, so a later SetFriendPoint copies it
      /// first.
      /// </summary>
      public override ShareRankUpResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShareRankUpResponse) {
          return MergeFrom((ShareRankUpResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShareRankUpResponse other) {
        // Reference equality with the default skips the copy; otherwise friendPoint is taken from
        // other only when it is set there.
        if (other == global::com.bravarex.pmg.proto.client.ShareRankUpResponse.DefaultInstance) return this;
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
          // Named fields come in with tag 0 and are mapped to tag 8 through BinarySearch; any
          // other name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shareRankUpResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shareRankUpResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that was not resolved from a name cannot be valid, so parsing throws.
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
              // The flag is set from ReadInt32's return value, with the value read by ref; a later
              // tag 8 overwrites an earlier one.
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
      /// PrepareBuilder runs before the assignment, so the shared default and built messages are
      /// never written.
      /// </summary>
      public Builder SetFriendPoint(int value) {
        PrepareBuilder();
        result.hasFriendPoint = true;
        result.friendPoint_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reads ClientProtocol.Descriptor so that class's static initialization runs first; the
    /// comparison result is discarded.
    /// </summary>
    static ShareRankUpResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
