/*
 * Defines an immutable protocol-buffer message holding a repeated list of int friend ids, and a
 * Builder that appends to it. The message exposes the ids only through a read-only wrapper, while
 * AddFriendId, merges and parsing all add through the builder. Building freezes the list, and the
 * builder copies it on its next change, so a built request never changes. Ids are counted for size
 * as one tag byte plus a varint each, and the parser accepts both one-tag-per-element and packed
 * input.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RankUpRequest : pb::GeneratedMessageLite<RankUpRequest, RankUpRequest.Builder> {
    private RankUpRequest() {}
    private static readonly RankUpRequest defaultInstance = new RankUpRequest().MakeReadOnly();
    /// <summary>
    /// Only one field, so the search always finds index 0 or misses; tag 8 is field 1 as a varint.
    /// </summary>
    private static readonly string[] _rankUpRequestFieldNames = new string[] { "friendId" };
    private static readonly uint[] _rankUpRequestFieldTags = new uint[] { 8 };
    public static RankUpRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RankUpRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RankUpRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The backing list; it is frozen by MakeReadOnly once the message is built.
    /// </summary>
    private pbc::PopsicleList<int> friendId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Returns a read-only view, so callers add ids only through the builder.
    /// </summary>
    public scg::IList<int> FriendIdList {
      get { return pbc::Lists.AsReadOnly(friendId_); }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _rankUpRequestFieldNames;
      // An empty list writes nothing, not even a tag.
      if (friendId_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], friendId_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        {
          // Sums the varint size of each id and then adds one tag byte per id. For example, ids
          // [5, 300] give 1 + 2 data bytes plus 2 tag bytes = 5; a negative id takes 10 data
          // bytes.
          int dataSize = 0;
          foreach (int element in FriendIdList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * friendId_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static RankUpRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so the built request's ids can no longer change.
    /// </summary>
    private RankUpRequest MakeReadOnly() {
      friendId_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RankUpRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RankUpRequest, Builder> {
      private bool resultIsReadOnly;
      private RankUpRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RankUpRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies a shared or frozen request into a new one, with its own list, before any id is
      /// added; the flag is cleared before the merge so it does not recurse.
      /// </summary>
      private RankUpRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          RankUpRequest original = result;
          result = new RankUpRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RankUpRequest MessageBeingBuilt {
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
      
      public override RankUpRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.RankUpRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list through MakeReadOnly and marks the result shared, so the next AddFriendId
      /// makes a fresh copy.
      /// </summary>
      public override RankUpRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RankUpRequest) {
          return MergeFrom((RankUpRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's ids after ours, in order and keeping duplicates; the default instance is
      /// skipped without copying.
      /// </summary>
      public override Builder MergeFrom(RankUpRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.RankUpRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.friendId_.Count != 0) {
          result.friendId_.Add(other.friendId_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until input ends, mapping a field name to its tag when the input supplies names.
      /// Unknown names and unlisted tags go to ParseUnknownField, tag 0 throws, and an end-group
      /// tag returns control to the enclosing reader.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rankUpRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _rankUpRequestFieldTags[field_ordinal];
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
            // 8 is one id per tag and 10 (field 1, length-delimited) is a packed run;
            // ReadInt32Array gets the actual tag so it can read either form and append to the
            // list.
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.friendId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Appends, never replaces; duplicates are kept.
      /// </summary>
      public Builder AddFriendId(int value) {
        PrepareBuilder();
        result.friendId_.Add(value);
        return this;
      }
    }
    /// <summary>
    /// Forces ClientProtocol's static initialization to run first by reading its Descriptor.
    /// </summary>
    static RankUpRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
