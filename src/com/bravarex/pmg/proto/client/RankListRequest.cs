/*
 * Defines a protocol buffers lite message with a repeated string field (number 1) and an int field
 * (number 2), plus a mutable Builder used to create and parse it. Every ParseFrom and
 * ParseDelimitedFrom overload makes a fresh Builder, merges the input into it and returns
 * BuildParsed. The Builder is copy-on-write: it starts out pointing at a shared read-only message
 * and copies it only on the first change. BuildPartial then freezes the result and hands it out.
 * IsInitialized reports false until userId has been set.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RankListRequest : pb::GeneratedMessageLite<RankListRequest, RankListRequest.Builder> {
    private RankListRequest() { }
    /// <summary>
    /// Frozen shared empty instance; builders start from it, and MergeFrom treats it as having
    /// nothing to merge.
    /// </summary>
    private static readonly RankListRequest defaultInstance = new RankListRequest().MakeReadOnly();
    /// <summary>
    /// Parallel to the tags array below and kept in ordinal sorted order, because the Builder looks
    /// names up with Array.BinarySearch. Tag 10 is field 1 with the length-delimited wire type, and
    /// 16 is field 2 with the varint wire type.
    /// </summary>
    private static readonly string[] _rankListRequestFieldNames = new string[] { "friendFBID", "userId" };
    private static readonly uint[] _rankListRequestFieldTags = new uint[] { 10, 16 };
    public static RankListRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RankListRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RankListRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The message exposes only a read-only view of this list, and MakeReadOnly freezes the list
    /// itself.
    /// </summary>
    private pbc::PopsicleList<string> friendFBID_ = new pbc::PopsicleList<string>();
    public scg::IList<string> FriendFBIDList {
      get { return pbc::Lists.AsReadOnly(friendFBID_); }
    }
    public int FriendFBIDCount {
      get { return friendFBID_.Count; }
    }
    public string GetFriendFBID(int index) {
      return friendFBID_[index];
    }
    
    public const int FriendFBIDFieldNumber = 1;
    
    public const int UserIdFieldNumber = 2;
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    /// <summary>
    /// Only userId is checked, so a message with an empty friend list still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order; the list is written only when non-empty, and
    /// userId only when it has been set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _rankListRequestFieldNames;
      if (friendFBID_.Count > 0) {
        output.WriteStringArray(1, field_names[0], friendFBID_);
      }
      if (hasUserId) {
        output.WriteInt32(2, field_names[1], UserId);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. Once stored, the size is reused and no longer follows
    /// later field changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        {
          int dataSize = 0;
        foreach (string element in FriendFBIDList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        // Each element costs its length-prefixed bytes plus a one-byte tag. For example, "ab" and
        // "cde" give (1+2)+(1+3)=7 data bytes, plus 2 tag bytes, for 9.
        size += 1 * friendFBID_.Count;
        }
        if (hasUserId) {
          // The size includes the tag byte. For example, userId 5 takes 2 bytes, while any
          // negative value is sign-extended to a 10-byte varint and takes 11.
          size += pb::CodedOutputStream.ComputeInt32Size(2, UserId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      // XOR ignores element order, so lists that Equals considers equal always hash alike. Two
      // identical IDs cancel each other out.
      int hash = GetType().GetHashCode();
      foreach(string i in friendFBID_)
        hash ^= i.GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// The lists are compared in order, element by element. userId values are compared only when
    /// both messages have it set.
    /// </summary>
    public override bool Equals(object obj) {
      RankListRequest other = obj as RankListRequest;
      if (other == null) return false;
      if(friendFBID_.Count != other.friendFBID_.Count) return false;
      for (int ix=0; ix < friendFBID_.Count; ix++) { if (!friendFBID_[ix].Equals(other.friendFBID_[ix])) return false; }
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      return true;
    }
    
    public static RankListRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RankListRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RankListRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RankListRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RankListRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RankListRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages written back to back can be read from one
    /// stream.
    /// </summary>
    public static RankListRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RankListRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RankListRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RankListRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the list; the scalar fields have no setter on the message, so after this call the
    /// instance cannot be changed through its own API.
    /// </summary>
    private RankListRequest MakeReadOnly() {
      friendFBID_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RankListRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RankListRequest, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private RankListRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RankListRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom runs. If it were still true, MergeFrom would call
      /// PrepareBuilder again and recurse without end.
      /// </summary>
      private RankListRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          RankListRequest original = result;
          result = new RankListRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RankListRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back to the shared default instead of clearing fields, so the old result, possibly
      /// already handed out, stays untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between builders. A mutable one must be copied, or both
      /// builders would edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RankListRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.RankListRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. The next change through this builder copies the frozen
      /// result first, so a returned message never changes.
      /// </summary>
      public override RankListRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RankListRequest) {
          return MergeFrom((RankListRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(RankListRequest other) {
        // This is a reference comparison with the default instance. After it, list entries are
        // appended rather than replacing existing ones, and userId is overwritten only when the
        // other message has it set.
        if (other == global::com.bravarex.pmg.proto.client.RankListRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.friendFBID_.Count != 0) {
          result.friendFBID_.Add(other.friendFBID_);
        }
        if (other.HasUserId) {
          UserId = other.UserId;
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
        // The loop runs until ReadTag reports no more input, or until an end-group tag returns
        // early.
        while (input.ReadTag(out tag, out field_name)) {
        // Some inputs report a field name with tag 0. The name is mapped to its wire tag, and
        // names that are not known are skipped as unknown fields.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_rankListRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _rankListRequestFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
           switch (tag) {
            // Tag 0 with no name to resolve is not a valid field.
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
              // Appends to the existing list, so parsing into a builder that already has entries
              // adds to them.
              input.ReadStringArray(tag, field_name, result.friendFBID_);
              break;
            }
            case 16: {
              // The presence flag takes the return value of ReadInt32.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own mutable list, so edits made through it go into the result and
      /// are frozen at the next build.
      /// </summary>
      public pbc::IPopsicleList<string> FriendFBIDList {
        get { return PrepareBuilder().friendFBID_; }
      }
      public int FriendFBIDCount {
        // Reads go straight to result without PrepareBuilder, since reading needs no copy.
        get { return result.FriendFBIDCount; }
      }
      public string GetFriendFBID(int index) {
        return result.GetFriendFBID(index);
      }
      public Builder SetFriendFBID(int index, string value) {
        // Null is rejected here because the list stores the value as given.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendFBID_[index] = value;
        return this;
      }
      public Builder AddFriendFBID(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendFBID_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value to the list.
      /// </summary>
      public Builder AddRangeFriendFBID(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.friendFBID_.Add(values);
        return this;
      }
      public Builder ClearFriendFBID() {
        PrepareBuilder();
        result.friendFBID_.Clear();
        return this;
      }
      
      public bool HasUserId {
        get { return result.hasUserId; }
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
      /// <summary>
      /// Resets the value to 0 and clears presence, so serialization, hashing and Equals treat
      /// userId as absent.
      /// </summary>
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that class's static initialization before this type
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static RankListRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
