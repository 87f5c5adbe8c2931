/*
 * Holds a request made of two required 32-bit integers, userId and friendId, and converts it to
 * and from the protocol buffer wire format through the Google.ProtocolBuffers lite runtime. A
 * Builder collects values through setters, through MergeFrom from another message, or through
 * MergeFrom from an input stream, and hands out the finished message through BuildPartial or
 * BuildParsed. The builder copies its current message before its first change, so the shared
 * DefaultInstance and any prototype given to it are not altered by it. Each field keeps a has flag
 * beside its value, and serializing, equality and hashing only look at fields whose flag is set.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;

namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendHeartRequest : pb::GeneratedMessageLite<SendHeartRequest, SendHeartRequest.Builder> {
    private SendHeartRequest() {}
    /// <summary>
    /// Shared message with neither field set. Builders start from it, and MergeFrom treats it, by
    /// reference, as having nothing to copy.
    /// </summary>
    private static readonly SendHeartRequest defaultInstance = new SendHeartRequest().MakeReadOnly();
    
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch. The tag array is parallel, so "friendId" maps to 16 and "userId" to 8.
    /// Each tag is the field number shifted left by three with wire type 0 (varint): 1&lt;&lt;3 = 8
    /// and 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly string[] _sendHeartRequestFieldNames = new string[] { "friendId", "userId" };
    private static readonly uint[] _sendHeartRequestFieldTags = new uint[] { 16, 8 };
    public static SendHeartRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SendHeartRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SendHeartRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 can be told from an unset
    /// field.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    public const int FriendIdFieldNumber = 2;
    private bool hasFriendId;
    private int friendId_;
    public bool HasFriendId {
      get { return hasFriendId; }
    }
    public int FriendId {
      get { return friendId_; }
    }
    
    /// <summary>
    /// Both fields are required, so a message is complete only when both flags are set, whatever
    /// their values.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        if (!hasFriendId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// SerializedSize is read first so the cached size is filled in before writing. field_names is
    /// indexed by sorted position, so index 1 is "userId" and index 0 is "friendId". Unset fields
    /// are left out of the output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _sendHeartRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (hasFriendId) {
        output.WriteInt32(2, field_names[0], FriendId);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the encoded size of each present field once and keeps the total. With neither field set
    /// the size is 0.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasFriendId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, FriendId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present value, so unset fields add
    /// nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasFriendId) hash ^= friendId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match before values are compared. A message with userId explicitly set to 0 is
    /// not equal to one where userId is unset.
    /// </summary>
    public override bool Equals(object obj) {
      SendHeartRequest other = obj as SendHeartRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasFriendId != other.hasFriendId || (hasFriendId && !friendId_.Equals(other.friendId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each parse overload starts a fresh builder, merges the input into it and finishes with
    /// BuildParsed, which checks IsInitialized. Input lacking either field is therefore rejected at
    /// that step.
    /// </summary>
    public static SendHeartRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SendHeartRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SendHeartRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SendHeartRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SendHeartRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SendHeartRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and merges only that many bytes, so several messages can follow
    /// one another in one stream.
    /// </summary>
    public static SendHeartRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static SendHeartRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SendHeartRequest ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static SendHeartRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Returns the same object without freezing anything; read-only state lives only in the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private SendHeartRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SendHeartRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SendHeartRequest, Builder> {
      /// <summary>
      /// True while result may be referenced elsewhere, such as the default instance, a prototype
      /// or a message already handed out, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private SendHeartRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SendHeartRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// When result is shared, swaps in a new empty message, merges the old one into it and clears
      /// the flag. Every mutating member calls this before touching result. The flag is cleared
      /// before MergeFrom so that the nested PrepareBuilder call inside MergeFrom does not copy
      /// again.
      /// </summary>
      private SendHeartRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          SendHeartRequest original = result;
          result = new SendHeartRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }

      protected override SendHeartRequest MessageBeingBuilt {
        get {
          return PrepareBuilder();
        }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again. A private, still-changing result is copied
      /// into a new builder so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SendHeartRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.SendHeartRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so a later change on this builder copies first
      /// and the returned message keeps its values. Calling it twice with no change in between
      /// returns the same object.
      /// </summary>
      public override SendHeartRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field merge; other types go to the base
      /// class's handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SendHeartRequest) {
          return MergeFrom((SendHeartRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting the builder's values for those fields and
      /// leaving the rest. Merging the default instance does nothing, not even a copy.
      /// </summary>
      public override Builder MergeFrom(SendHeartRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.SendHeartRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasFriendId) {
          FriendId = other.FriendId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the stream is exhausted. A tag of 0 with a field name comes from readers
      /// that identify fields by name; the name is mapped to its tag through the sorted tables, and
      /// unknown names go to ParseUnknownField. A plain 0 tag throws, and an end-group tag ends
      /// this message inside an enclosing group. Any other unmatched tag is skipped as an unknown
      /// field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sendHeartRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sendHeartRequestFieldTags[field_ordinal];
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
              // The presence flag takes ReadInt32's return value, while the value is written
              // straight into the private field by reference.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasFriendId = input.ReadInt32(ref result.friendId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      public int UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Any int, including 0 or a negative number, is accepted and marks the field present.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0, so the field no longer counts towards
      /// IsInitialized, equality or output.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = 0;
        return this;
      }
      
      public bool HasFriendId {
        get { return result.hasFriendId; }
      }
      public int FriendId {
        get { return result.FriendId; }
        set { SetFriendId(value); }
      }
      public Builder SetFriendId(int value) {
        PrepareBuilder();
        result.hasFriendId = true;
        result.friendId_ = value;
        return this;
      }
      public Builder ClearFriendId() {
        PrepareBuilder();
        result.hasFriendId = false;
        result.friendId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads ClientProtocol.Descriptor only so that class's static initialization runs before this
    /// type is used; the comparison's result is discarded.
    /// </summary>
    static SendHeartRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612
