/*
 * Represents an outgoing message with two optional int32 fields, userId as field 1 and
 * monsterPosition as field 2, and its protocol buffers encoding. Values are put in through the
 * nested Builder, whose setters and merges all pass through PrepareBuilder so that a shared
 * instance is copied before being changed. BuildPartial hands out the builder's instance without
 * copying it. WriteTo then writes the fields that are present, in field-number order, and
 * SerializedSize gives the matching byte count, computed on first use and cached.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShareBossRequest : pb::GeneratedMessageLite<ShareBossRequest, ShareBossRequest.Builder> {
    private ShareBossRequest() {}
    private static readonly ShareBossRequest defaultInstance = new ShareBossRequest().MakeReadOnly();
    /// <summary>
    /// Ordinal order puts "monsterPosition" before "userId", which Array.BinarySearch in the parser
    /// relies on. Each position pairs with the tag at the same position below.
    /// </summary>
    private static readonly string[] _shareBossRequestFieldNames = new string[] { "monsterPosition", "userId" };
    /// <summary>
    /// monsterPosition is field 2, which gives tag 2&lt;&lt;3|0 = 16. userId is field 1, which
    /// gives tag 1&lt;&lt;3|0 = 8. Wire type 0 is varint.
    /// </summary>
    private static readonly uint[] _shareBossRequestFieldTags = new uint[] { 16, 8 };
    public static ShareBossRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShareBossRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShareBossRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Set by the builder or by parsing, and read by WriteTo, SerializedSize and merges to decide
    /// whether userId exists.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasMonsterPosition;
    private int monsterPosition_;
    public bool HasMonsterPosition {
      get { return hasMonsterPosition; }
    }
    public int MonsterPosition {
      get { return monsterPosition_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The name array is indexed by sorted position, so userId, written first as field 1, uses
    /// index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _shareBossRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (hasMonsterPosition) {
        output.WriteInt32(2, field_names[0], MonsterPosition);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 is the "not yet computed" marker. Any other value is returned without recounting.
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        // For example, userId 5 and monsterPosition 3 give 2 + 2 = 4 bytes. A negative int32 takes
        // 10 varint bytes plus the tag byte.
        if (hasMonsterPosition) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, MonsterPosition);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Builds through a fresh builder, so the bytes are merged over an empty message.
    /// </summary>
    public static ShareBossRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private ShareBossRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write, so this call does not copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShareBossRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShareBossRequest, Builder> {
      /// <summary>
      /// When true, result may be referenced elsewhere and must be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private ShareBossRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShareBossRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Returns the instance that writes may go to, replacing a shared one with a fresh copy of
      /// its set fields first.
      /// </summary>
      private ShareBossRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          ShareBossRequest original = result;
          result = new ShareBossRequest();
          // Cleared before MergeFrom(original), which calls PrepareBuilder itself; the cleared
          // flag ends that nested call at once.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShareBossRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current instance without touching it, so a message built earlier keeps its
      /// values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShareBossRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ShareBossRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the builder's own instance and flags it shared. Later setters then copy it instead
      /// of altering what was returned.
      /// </summary>
      public override ShareBossRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // A ShareBossRequest goes to the typed merge below. Any other message type is handed to
        // the base class's MergeFrom.
        if (other is ShareBossRequest) {
          return MergeFrom((ShareBossRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShareBossRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.ShareBossRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasMonsterPosition) {
          MonsterPosition = other.MonsterPosition;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result private first, since the cases below write its fields directly.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a name comes from name-keyed input. The name is resolved
          // here, so "userId" becomes tag 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shareBossRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shareBossRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag stops parsing of this message. Any other unknown tag is skipped
            // through ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // A later occurrence of tag 8 replaces the earlier userId value.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasMonsterPosition = input.ReadInt32(ref result.monsterPosition_);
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
      /// <summary>
      /// Any value, including 0, marks userId present so that it is serialized.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public int MonsterPosition {
        get { return result.MonsterPosition; }
        set { SetMonsterPosition(value); }
      }
      public Builder SetMonsterPosition(int value) {
        PrepareBuilder();
        result.hasMonsterPosition = true;
        result.monsterPosition_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that class to initialize before this type is used.
    /// The comparison result is discarded.
    /// </summary>
    static ShareBossRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
