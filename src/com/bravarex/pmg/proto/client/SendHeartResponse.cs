/*
 * Carries two optional int32 values, nextSendHeartTime as field 1 and friendPoint as field 2,
 * between memory and the protocol buffers wire format. A caller either parses bytes with ParseFrom
 * or fills a Builder through its setters and builds. The Builder and the message share one
 * instance: the builder copies it on the first write and treats it as shared again once
 * BuildPartial hands it out. WriteTo and SerializedSize both cover only fields whose has-flag is
 * set, and the size is summed once and cached.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendHeartResponse : pb::GeneratedMessageLite<SendHeartResponse, SendHeartResponse.Builder> {
    private SendHeartResponse() {}
    private static readonly SendHeartResponse defaultInstance = new SendHeartResponse().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally ("friendPoint" before "nextSendHeartTime") for binary search.
    /// Their tags sit at the same index in the next array: friendPoint is 16 and nextSendHeartTime
    /// is 8.
    /// </summary>
    private static readonly string[] _sendHeartResponseFieldNames = new string[] { "friendPoint", "nextSendHeartTime" };
    private static readonly uint[] _sendHeartResponseFieldTags = new uint[] { 16, 8 };
    public static SendHeartResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SendHeartResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SendHeartResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// A field counts as present only through this flag. A message holding 0 with the flag unset
    /// writes nothing for this field.
    /// </summary>
    private bool hasNextSendHeartTime;
    private int nextSendHeartTime_;
    public bool HasNextSendHeartTime {
      get { return hasNextSendHeartTime; }
    }
    public int NextSendHeartTime {
      get { return nextSendHeartTime_; }
    }
    
    private bool hasFriendPoint;
    private int friendPoint_;
    public bool HasFriendPoint {
      get { return hasFriendPoint; }
    }
    public int FriendPoint {
      get { return friendPoint_; }
    }
    
    /// <summary>
    /// Returns true unconditionally, so a message with neither field set still passes completeness
    /// checks.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _sendHeartResponseFieldNames;
      if (hasNextSendHeartTime) {
        output.WriteInt32(1, field_names[1], NextSendHeartTime);
      }
      if (hasFriendPoint) {
        output.WriteInt32(2, field_names[0], FriendPoint);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasNextSendHeartTime) {
          // Tag 8 fits in one byte. For example, nextSendHeartTime 100 costs 1 + 1 = 2 bytes, and
          // 200 costs 1 + 2 = 3 bytes because varints hold 7 bits per byte.
          size += pb::CodedOutputStream.ComputeInt32Size(1, NextSendHeartTime);
        }
        if (hasFriendPoint) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, FriendPoint);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static SendHeartResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezes nothing and returns the same instance. Read-only status exists only as the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private SendHeartResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SendHeartResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SendHeartResponse, Builder> {
      /// <summary>
      /// When this flag is true, result may be the default instance, a prototype or an already
      /// built message, and it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private SendHeartResponse result;
      
      /// <summary>
      /// Starts from the shared empty instance. No allocation happens until the first setter or
      /// merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SendHeartResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private SendHeartResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          SendHeartResponse original = result;
          result = new SendHeartResponse();
          // The flag is set false before the merge below, because that merge calls PrepareBuilder
          // again and would otherwise recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SendHeartResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can stay shared between both builders. A private one is copied so that
      /// edits to one builder never reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SendHeartResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.SendHeartResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// If nothing was written, this returns the shared instance it started from. Otherwise it
      /// marks result shared and returns it.
      /// </summary>
      public override SendHeartResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SendHeartResponse) {
          return MergeFrom((SendHeartResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SendHeartResponse other) {
        // Merging the empty default instance is detected by reference and changes nothing, so no
        // copy is made.
        if (other == global::com.bravarex.pmg.proto.client.SendHeartResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Only set fields overwrite this builder's values, for example a message with only
        // friendPoint leaves nextSendHeartTime as it was.
        if (other.HasNextSendHeartTime) {
          NextSendHeartTime = other.NextSendHeartTime;
        }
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
          // Name-keyed input arrives with tag 0 and a field name. The name is looked up and
          // replaced by its numeric tag before the switch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sendHeartResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sendHeartResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag still left after the name lookup cannot be valid, so parsing stops with
            // an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, so parsing
              // returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised tags are passed to ParseUnknownField instead of failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasNextSendHeartTime = input.ReadInt32(ref result.nextSendHeartTime_);
              break;
            }
            case 16: {
              result.hasFriendPoint = input.ReadInt32(ref result.friendPoint_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int NextSendHeartTime {
        get { return result.NextSendHeartTime; }
        set { SetNextSendHeartTime(value); }
      }
      /// <summary>
      /// Setting any value, including 0, marks the field present so that it is serialized.
      /// </summary>
      public Builder SetNextSendHeartTime(int value) {
        PrepareBuilder();
        result.hasNextSendHeartTime = true;
        result.nextSendHeartTime_ = value;
        return this;
      }
      
      public int FriendPoint {
        get { return result.FriendPoint; }
        set { SetFriendPoint(value); }
      }
      public Builder SetFriendPoint(int value) {
        PrepareBuilder();
        result.hasFriendPoint = true;
        result.friendPoint_ = value;
        return this;
      }
    }
    /// <summary>
    /// Touching ClientProtocol.Descriptor makes that class initialize before this type's statics
    /// are used.
    /// </summary>
    static SendHeartResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
