/*
 * A protocol-buffer lite message carrying a required int32 user id (field 1) and a repeated int32
 * list of message ids (field 2), with its Builder. A message is fixed once built. The Builder
 * shares a frozen result until the first change, when PrepareBuilder copies it, and BuildPartial
 * freezes the result again. Parsing runs through Builder.MergeFrom, which maps each wire tag or
 * field name to a field. Writing and sizing walk the same fields in field-number order, and
 * equality and hashing compare presence and values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AcceptUserMessageRequest : pb::GeneratedMessageLite<AcceptUserMessageRequest, AcceptUserMessageRequest.Builder> {
    /// <summary>
    /// The shared empty message, frozen when the type is initialized. New builders start from it,
    /// and MergeFrom treats a reference to it as having nothing to merge.
    /// </summary>
    private static readonly AcceptUserMessageRequest defaultInstance = new AcceptUserMessageRequest().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because the parser looks them up with
    /// Array.BinarySearch. Each entry of the tag array below is the wire tag for the name at the
    /// same index, so "userId" at index 1 maps to tag 8, which is field 1 as a varint.
    /// </summary>
    private static readonly string[] _acceptUserMessageRequestFieldNames = new string[] { "messageId", "userId" };
    /// <summary>
    /// Tag 16 is (2 &lt;&lt; 3) | 0, the unpacked form of field 2, so a name lookup never yields
    /// the packed tag 18.
    /// </summary>
    private static readonly uint[] _acceptUserMessageRequestFieldTags = new uint[] { 16, 8 };

    #region Construction
    static AcceptUserMessageRequest() {
      // Reading ClientProtocol.Descriptor forces that class's static initialization before this
      // type is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    private AcceptUserMessageRequest() { }
    #endregion
    
    public static AcceptUserMessageRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AcceptUserMessageRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AcceptUserMessageRequest ThisMessage {
      get { return this; }
    }
    
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    public const int MessageIdFieldNumber = 2;
    /// <summary>
    /// Backing list for field 2. It can be changed while a builder owns the message, and
    /// MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<int> messageId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> MessageIdList {
      // Callers get a read-only view, so the ids of a built message cannot be edited through this
      // property.
      get { return pbc::Lists.AsReadOnly(messageId_); }
    }
    public int MessageIdCount {
      get { return messageId_.Count; }
    }
    public int GetMessageId(int index) {
      return messageId_[index];
    }
    
    public override bool IsInitialized {
      get {
        // Only field 1 is required, so an empty id list still counts as initialized.
        if (!hasUserId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written; the
      // local itself is never used.
      int size = SerializedSize;
      string[] field_names = _acceptUserMessageRequestFieldNames;
      if (hasUserId) {
        // The name array is sorted, so index 1 is "userId" and index 0 is "messageId".
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (messageId_.Count > 0) {
        // Each id is written with its own tag, which is why SerializedSize counts one tag byte per
        // element rather than a packed length prefix.
        output.WriteInt32Array(2, field_names[0], messageId_);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet, since any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        
        size = 0;
        if (hasUserId) {
          // The tag and varint value are counted together: UserId = 5 gives 1 + 1 = 2 bytes, while
          // a negative id takes 10 value bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        {
          int dataSize = 0;
          foreach (int element in MessageIdList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          // Example: ids [3, 300] have data sizes 1 + 2 = 3, and 2 one-byte tags raise that to 5.
          // With UserId = 5 as well, the total is 7.
          size += 1 * messageId_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Values are combined with XOR, so id order does not change the hash and two equal ids cancel
    /// out: [7, 7] hashes like an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      foreach(int i in messageId_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      AcceptUserMessageRequest other = obj as AcceptUserMessageRequest;
      if (other == null) return false;
      // Presence must match, and the values are compared only when both messages have one.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      // The id lists must match element by element, in the same order.
      if(messageId_.Count != other.messageId_.Count) return false;
      for(int ix=0; ix < messageId_.Count; ix++) {
        if(!messageId_[ix].Equals(other.messageId_[ix])) return false;
      }
      return true;
    }
    
    public static AcceptUserMessageRequest ParseFrom(pb::ByteString data) {
      // Each parse overload fills a fresh builder and finishes with BuildParsed, which checks
      // IsInitialized, so input lacking field 1 does not yield a message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      // A length prefix is read first, and then only that many bytes, so several messages can
      // follow one another in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptUserMessageRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private AcceptUserMessageRequest MakeReadOnly() {
      // Freezes the id list so that later edits to it fail. BuildPartial calls this when it hands
      // over an owned result.
      messageId_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message read-only and copies it only when it is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AcceptUserMessageRequest prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AcceptUserMessageRequest, Builder> {
      private bool resultIsReadOnly;
      private AcceptUserMessageRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AcceptUserMessageRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      private AcceptUserMessageRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          AcceptUserMessageRequest original = result;
          result = new AcceptUserMessageRequest();
          // The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
          // again, and with the flag still set it would copy without end. Merging from the default
          // instance returns at once and leaves the new empty message.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AcceptUserMessageRequest MessageBeingBuilt {
        // Base-class operations always receive the owned copy, so they never change a shared
        // message.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // The current result is dropped rather than cleared in place, because an already built
        // message may still be using it.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A frozen result can simply be shared again. An owned one is copied, so the two builders
        // never edit the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override AcceptUserMessageRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.AcceptUserMessageRequest.DefaultInstance; }
      }
      
      public override AcceptUserMessageRequest BuildPartial() {
        // After freezing, the flag is set again, so the next edit on this builder copies first and
        // the returned message never changes.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AcceptUserMessageRequest) {
          return MergeFrom((AcceptUserMessageRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(AcceptUserMessageRequest other) {
        // This is a reference check against the default instance, so merging an empty message does
        // nothing.
        if (other == global::com.bravarex.pmg.proto.client.AcceptUserMessageRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          // A present user id overwrites the current one, while ids are appended: [1, 2] merged
          // with [3] gives [1, 2, 3].
          UserId = other.UserId;
        }
        if (other.messageId_.Count != 0) {
          result.messageId_.Add(other.messageId_);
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
        // ReadTag returns false at end of input. A tag of 0 with a name comes from input that
        // identifies fields by name; the name is mapped to its tag, and an unknown name is passed
        // to ParseUnknownField and skipped.
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_acceptUserMessageRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _acceptUserMessageRequestFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A tag of 0 without a name is never a valid field.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes an enclosing group, so parsing stops and the caller
            // continues from there.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // ReadInt32 reports whether a value was read, and that result becomes the presence
            // flag. If field 1 appears twice, the last value wins.
            result.hasUserId = input.ReadInt32(ref result.userId_);
            break;
          }
          case 16:
          // 16 is a single unpacked id and 18 the packed, length-delimited form; both append to
          // the existing list.
          case 18: {
            input.ReadInt32Array(tag, field_name, result.messageId_);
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
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Both the flag and the value are reset, so the message stays uninitialized until
        // SetUserId runs again.
        result.userId_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<int> MessageIdList {
        // Returns the owned list itself rather than a view, so edits through it change the message
        // being built.
        get { return PrepareBuilder().messageId_; }
      }
      public int MessageIdCount {
        // Reads go straight to result and never trigger a copy.
        get { return result.MessageIdCount; }
      }
      public int GetMessageId(int index) {
        return result.GetMessageId(index);
      }
      public Builder SetMessageId(int index, int value) {
        PrepareBuilder();
        // Replaces an existing entry, so index must already be within the list.
        result.messageId_[index] = value;
        return this;
      }
      public Builder AddMessageId(int value) {
        PrepareBuilder();
        result.messageId_.Add(value);
        return this;
      }
      public Builder AddRangeMessageId(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.messageId_.Add(values);
        return this;
      }
      public Builder ClearMessageId() {
        PrepareBuilder();
        result.messageId_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
