/*
 * Holds a user number and a list of item numbers as a protocol buffers lite message, with a nested
 * builder that fills it from code, from another message or from a coded input stream. A builder
 * starts out pointing at a shared read-only instance and copies it into a private, writable one on
 * its first change (PrepareBuilder). BuildPartial makes that copy read-only again. WriteTo and
 * SerializedSize turn a message back into bytes, with field 1 for the user and field 2 for each
 * item.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StartGameRequest : pb::GeneratedMessageLite<StartGameRequest, StartGameRequest.Builder> {
    private StartGameRequest() {}
    /// <summary>
    /// The shared empty instance, with its item list frozen; builders and merges only copy from it
    /// and never write into it.
    /// </summary>
    private static readonly StartGameRequest defaultInstance = new StartGameRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary-search them, and each one pairs
    /// with the tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _startGameRequestFieldNames = new string[] { "itemId", "userId" };
    /// <summary>
    /// A tag is the field number shifted left by three plus the wire type, so 8 is field 1 and 16
    /// is field 2, both as varints.
    /// </summary>
    private static readonly uint[] _startGameRequestFieldTags = new uint[] { 16, 8 };
    public static StartGameRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StartGameRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override StartGameRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Set whenever a user value is assigned or read, so a user id of zero is still written when
    /// present.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    /// <summary>
    /// A repeated field; ItemIdList hands out a read-only view, so callers cannot change a message
    /// through it.
    /// </summary>
    private pbc::PopsicleList<int> itemId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ItemIdList {
      get { return pbc::Lists.AsReadOnly(itemId_); }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the memoized size before any field is written.
      int size = SerializedSize;
      string[] field_names = _startGameRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      // An empty list writes nothing; otherwise each item goes out with its own field-2 tag rather
      // than as one packed block.
      if (itemId_.Count > 0) {
        output.WriteInt32Array(2, field_names[0], itemId_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative.
    /// </summary>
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
          int dataSize = 0;
          foreach (int element in ItemIdList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          // Adds one tag byte per item, because tag 16 fits in a single varint byte. Example: user
          // 5 with items 3 and 300 gives 2 bytes for the user, 1 + 2 data bytes and 2 tag bytes
          // for the items, 7 in all.
          size += 1 * itemId_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static StartGameRequest ParseFrom(byte[] data) {
      // Merges the bytes into a fresh builder and builds from it, so the returned message is
      // read-only.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private StartGameRequest MakeReadOnly() {
      // Freezes the list, so any later change must go through a builder, which copies it first.
      itemId_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StartGameRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<StartGameRequest, Builder> {
      private bool resultIsReadOnly;
      private StartGameRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StartGameRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutating builder call runs this copy-on-write step first. If the builder still
      /// shares a read-only message, it swaps in a new one and merges the old values into it.
      /// resultIsReadOnly is cleared before the merge, so the nested MergeFrom does not come back
      /// here and copy again.
      /// </summary>
      private StartGameRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          StartGameRequest original = result;
          result = new StartGameRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override StartGameRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, but a writable one is copied so the
      /// clone and this builder change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override StartGameRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.StartGameRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and hands it out; the builder's next change copies it first, so
      /// the returned message stays as built.
      /// </summary>
      public override StartGameRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StartGameRequest) {
          return MergeFrom((StartGameRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(StartGameRequest other) {
        // A reference check: merging the shared empty instance changes nothing and skips the copy
        // in PrepareBuilder.
        if (other == global::com.bravarex.pmg.proto.client.StartGameRequest.DefaultInstance) return this;
        PrepareBuilder();
        // The user value is overwritten only when the other message has one, while items are
        // appended, so merging items 2, 3 into items 1 gives 1, 2, 3.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.itemId_.Count != 0) {
          result.itemId_.Add(other.itemId_);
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
        // Reads until the stream ends; a later user value replaces an earlier one, and each item
        // read is appended.
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the field came by name. The name is looked up and turned
          // into its tag, and an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_startGameRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _startGameRequestFieldTags[field_ordinal];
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
              // An end-group tag ends this message inside an enclosing group; any other unknown
              // tag is passed to ParseUnknownField and reading goes on.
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
            // Tag 16 is one unpacked item and 18 is field 2 as a length-delimited packed block;
            // both are accepted and appended to the list.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.itemId_);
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
      
      public Builder AddItemId(int value) {
        PrepareBuilder();
        result.itemId_.Add(value);
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that type's static initialization run before this
    /// one is used; the comparison result is discarded.
    /// </summary>
    static StartGameRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
