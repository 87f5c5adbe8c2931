/*
 * Holds an immutable request with an optional int UserId and a repeated list of string friend ids.
 * The list is a PopsicleList that stays writable while the nested Builder owns the message.
 * MakeReadOnly makes the list read-only when BuildPartial hands the message out. Callers fill the
 * list through the builder's FriendsIDsList, which first runs the copy-on-write PrepareBuilder.
 * Merging appends to the list and overwrites UserId, and WriteTo emits the list only when it is
 * non-empty.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InviteListRequest : pb::GeneratedMessageLite<InviteListRequest, InviteListRequest.Builder> {
    private InviteListRequest() {}
    private static readonly InviteListRequest defaultInstance = new InviteListRequest().MakeReadOnly();
    private static readonly string[] _inviteListRequestFieldNames = new string[] { "friendsIDs", "userId" };
    /// <summary>
    /// Parallel to the sorted names: "friendsIDs" maps to 18 (field 2, length-delimited) and
    /// "userId" maps to 8 (field 1, varint).
    /// </summary>
    private static readonly uint[] _inviteListRequestFieldTags = new uint[] { 18, 8 };
    public static InviteListRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override InviteListRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override InviteListRequest ThisMessage {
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
    
    private pbc::PopsicleList<string> friendsIDs_ = new pbc::PopsicleList<string>();
    public scg::IList<string> FriendsIDsList {
      // Readers get a read-only view; changes go through the builder's FriendsIDsList.
      get { return pbc::Lists.AsReadOnly(friendsIDs_); }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// UserId (field 1) is written before the list (field 2). Each string is written with its own
    /// tag, and an empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _inviteListRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (friendsIDs_.Count > 0) {
        output.WriteStringArray(2, field_names[0], friendsIDs_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        {
          // Each element costs its length prefix plus its UTF-8 bytes, and then one byte for tag
          // 18. Example: ["ab", "c"] gives (1+2) + (1+1) = 5 data bytes plus 2 tag bytes, 7 in
          // all; an empty list adds 0.
          int dataSize = 0;
          foreach (string element in FriendsIDsList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          size += 1 * friendsIDs_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static InviteListRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so the built message cannot change through it; the builder's copy-on-write
    /// gives later edits a new list.
    /// </summary>
    private InviteListRequest MakeReadOnly() {
      friendsIDs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InviteListRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<InviteListRequest, Builder> {
      private bool resultIsReadOnly;
      private InviteListRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(InviteListRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before the first write, copies the shared message into a new instance. That instance has
      /// its own writable PopsicleList, which MergeFrom then fills.
      /// </summary>
      private InviteListRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          InviteListRequest original = result;
          result = new InviteListRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override InviteListRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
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
      
      public override InviteListRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.InviteListRequest.DefaultInstance; }
      }
      
      public override InviteListRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is InviteListRequest) {
          return MergeFrom((InviteListRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// UserId is overwritten when set in other, while lists are concatenated and duplicates are
      /// kept: merging ["b"] into ["a", "b"] gives ["a", "b", "b"].
      /// </summary>
      public override Builder MergeFrom(InviteListRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.InviteListRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.friendsIDs_.Count != 0) {
          result.friendsIDs_.Add(other.friendsIDs_);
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
            int field_ordinal = global::System.Array.BinarySearch(_inviteListRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _inviteListRequestFieldTags[field_ordinal];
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
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            // Each occurrence of tag 18 adds strings after those already in the list.
            case 18: {
              input.ReadStringArray(tag, field_name, result.friendsIDs_);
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
      
      /// <summary>
      /// Returns the working message's own list, after the copy-on-write step, so callers add ids
      /// to it directly. A reference kept across BuildPartial points at the built message's frozen
      /// list, not at the builder's next copy.
      /// </summary>
      public pbc::IPopsicleList<string> FriendsIDsList {
        get { return PrepareBuilder().friendsIDs_; }
      }
    }
    /// <summary>
    /// Reads ClientProtocol.Descriptor only so that class's static initialization runs first; the
    /// comparison result is discarded.
    /// </summary>
    static InviteListRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
