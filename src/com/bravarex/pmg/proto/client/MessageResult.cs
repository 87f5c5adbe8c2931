/*
 * Defines two lite protocol-buffer messages, each with its own builder: a response with a repeated
 * list of friend ID strings, a repeated list of Animal messages and an optional invite count, and
 * a request with a required user id and a required friend ID. A built message does not change; its
 * Builder first points at a shared read-only instance and copies it into a fresh private message
 * on the first change, then freezes that message again in BuildPartial. Parsing goes through each
 * Builder's MergeFrom loop, which maps wire tags to fields. WriteTo and SerializedSize emit and
 * measure those same tags, and hashing and equality look only at fields that are set.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  /// <summary>
  /// Message with two repeated fields (friend ID strings and Animal messages) and one optional
  /// int32; the static default instance is shared and frozen, and all changes go through Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InviteListResponse : Google.ProtocolBuffers.GeneratedMessageLite<InviteListResponse, InviteListResponse.Builder> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance; MakeReadOnly freezes its lists so no
    /// caller can add to them.
    /// </summary>
    private static readonly InviteListResponse defaultInstance = new InviteListResponse().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order, as Array.BinarySearch in the parser requires; index 0
    /// is animals, 1 is friendsIDs and 2 is inviteNum, and WriteTo indexes this array by those
    /// positions.
    /// </summary>
    private static readonly string[] _inviteListResponseFieldNames = new string[] { "animals", "friendsIDs", "inviteNum" };
    /// <summary>
    /// Wire tags parallel to the names array, computed as field number shifted left by three plus
    /// wire type: friendsIDs is (1&lt;&lt;3)|2 = 10, animals is (2&lt;&lt;3)|2 = 18, inviteNum is
    /// (3&lt;&lt;3)|0 = 24.
    /// </summary>
    private static readonly uint[] _inviteListResponseFieldTags = new uint[] { 18, 10, 24 };
    
    private InviteListResponse() { }
    
    public const int FriendsIDsFieldNumber = 1;
    /// <summary>
    /// Backing list for field 1; once the message is frozen, MakeReadOnly makes further adds throw.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<string> friendsIDs_ = new Google.ProtocolBuffers.Collections.PopsicleList<string>();
    public scg::IList<string> FriendsIDsList {
      // Callers get a read-only wrapper, so the list cannot be changed through the message.
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(friendsIDs_); }
    }
    public int FriendsIDsCount {
      get { return friendsIDs_.Count; }
    }
    public string GetFriendsIDs(int index) {
      return friendsIDs_[index];
    }
    
    public const int AnimalsFieldNumber = 2;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.bravarex.pmg.proto.client.Animal> animals_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.bravarex.pmg.proto.client.Animal>();
    public scg::IList<global::com.bravarex.pmg.proto.client.Animal> AnimalsList {
      get { return animals_; }
    }
    public int AnimalsCount {
      get { return animals_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.Animal GetAnimals(int index) {
      return animals_[index];
    }
    
    public const int InviteNumFieldNumber = 3;
    private bool hasInviteNum;
    /// <summary>
    /// Holds the value only when hasInviteNum is true; otherwise it stays 0, and Equals and
    /// GetHashCode ignore it.
    /// </summary>
    private int inviteNum_ = 0;
    public bool HasInviteNum {
      get { return hasInviteNum; }
    }
    public int InviteNum {
      get { return inviteNum_; }
    }
    
    public static InviteListResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override InviteListResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override InviteListResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Only the nested Animal messages are checked, because this message has no required fields of
    /// its own; a single uninitialized Animal makes the whole response uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.bravarex.pmg.proto.client.Animal element in AnimalsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order; empty lists and an unset count write nothing, so a
    /// default message serializes to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the memoized size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _inviteListResponseFieldNames;
      if (friendsIDs_.Count > 0) {
        // field_names[1] is friendsIDs because the names array is sorted, not ordered by field
        // number.
        output.WriteStringArray(1, field_names[1], friendsIDs_);
      }
      if (animals_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], animals_);
      }
      if (hasInviteNum) {
        output.WriteInt32(3, field_names[2], InviteNum);
      }
    }
    
    /// <summary>
    /// Minus one means not yet computed; a real size is never negative, so it cannot collide with a
    /// cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // The cache is never cleared, which relies on the message being frozen before its size is
        // first read.
        if (size != -1) return size;
        
        size = 0;
        {
          int dataSize = 0;
          foreach (string element in FriendsIDsList) {
            // Size of each string without its tag: a length varint plus the UTF-8 bytes, so "ab"
            // counts 3 and "xyz" counts 4.
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          // Adds one tag byte per element, since tag 10 fits in a single varint byte; for the two
          // strings above the total is 7 + 2 = 9.
          size += 1 * friendsIDs_.Count;
        }
        foreach (global::com.bravarex.pmg.proto.client.Animal element in AnimalsList) {
          // Each Animal counts its tag, a length prefix and its own serialized size.
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (hasInviteNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, InviteNum);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in every list element and the count only when set, so
    /// equal messages get equal hashes; the result does not depend on list order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(string i in friendsIDs_)
        hash ^= i.GetHashCode();
      foreach(global::com.bravarex.pmg.proto.client.Animal i in animals_)
        hash ^= i.GetHashCode();
      if (hasInviteNum) hash ^= inviteNum_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in length and element by element in order; the count is compared only when
    /// both sides have it set.
    /// </summary>
    public override bool Equals(object obj) {
      InviteListResponse other = obj as InviteListResponse;
      if (other == null) return false;
      if(friendsIDs_.Count != other.friendsIDs_.Count) return false;
      for(int ix=0; ix < friendsIDs_.Count; ix++)
        if(!friendsIDs_[ix].Equals(other.friendsIDs_[ix])) return false;
      if(animals_.Count != other.animals_.Count) return false;
      for(int ix=0; ix < animals_.Count; ix++)
        if(!animals_[ix].Equals(other.animals_[ix])) return false;
      // Messages differ if one has the count set and the other does not, even when the stored
      // values are both 0.
      if (hasInviteNum != other.hasInviteNum || (hasInviteNum && !inviteNum_.Equals(other.inviteNum_))) return false;
      return true;
    }
    
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload merges the input into a new builder and then calls BuildParsed,
    /// which reports a missing required field as a parse error.
    /// </summary>
    public static InviteListResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static InviteListResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static InviteListResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static InviteListResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static InviteListResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static InviteListResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message, so several messages can be read one after another from the
    /// same stream.
    /// </summary>
    public static InviteListResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static InviteListResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static InviteListResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static InviteListResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists so that later Add or index-set calls fail; the scalar field needs nothing
    /// because no public setter exists on the message.
    /// </summary>
    private InviteListResponse MakeReadOnly() {
      friendsIDs_.MakeReadOnly();
      animals_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InviteListResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: resultIsReadOnly marks when result is shared (the default instance, a
    /// prototype or an already built message) and must be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<InviteListResponse, Builder> {
      private bool resultIsReadOnly;
      private InviteListResponse result;
      
      public Builder() {
        result = InviteListResponse.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(InviteListResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override InviteListResponse.Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutator calls this first; when result is shared, it replaces result with a new
      /// message and merges the old fields into it, so the shared instance is never changed.
      /// </summary>
      private InviteListResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          InviteListResponse original = result;
          result = new InviteListResponse();
          // The flag is cleared before MergeFrom, because MergeFrom calls PrepareBuilder again;
          // with the flag still set it would copy again without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override InviteListResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default without allocating; the next change makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = InviteListResponse.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders, since each copies it before changing
        // it.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A result still being changed is copied field by field, so the two builders do not
          // share lists.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override InviteListResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.InviteListResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared result as is when nothing has changed; otherwise it freezes the message
      /// and sets the flag, so later builder calls copy it instead of changing the returned
      /// message.
      /// </summary>
      public override InviteListResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is InviteListResponse) {
          return MergeFrom((InviteListResponse) other);
        } else {
          // A message of another type is passed to the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(InviteListResponse other) {
        // Merging the default instance would add nothing, so it returns early and skips the
        // copy-on-write step.
        if (other == global::com.bravarex.pmg.proto.client.InviteListResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated fields are appended, not replaced: merging a message with IDs [c] into a
        // builder with [a, b] gives [a, b, c].
        if (other.friendsIDs_.Count != 0) {
          result.friendsIDs_.Add(other.friendsIDs_);
        }
        if (other.animals_.Count != 0) {
          result.animals_.Add(other.animals_);
        }
        // The scalar is overwritten only when the source has it set, so an unset count in the
        // source keeps this builder's value.
        if (other.HasInviteNum) {
          InviteNum = other.InviteNum;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input, and sends each tag to the
      /// field it names or to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a stream that reports fields by name; the name is
          // looked up in the sorted names array and replaced by its wire tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_inviteListResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _inviteListResponseFieldTags[field_ordinal];
            else {
              // A name not in the array is skipped as an unknown field, and the loop moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left over at this point is not a valid field, so parsing stops with an
              // error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group, and control
              // goes back to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends each string read to the list, so repeated occurrences across the input add
              // up.
              input.ReadStringArray(tag, field_name, result.friendsIDs_);
              break;
            }
            case 18: {
              // Each element is parsed as an Animal, starting from Animal's default instance, and
              // appended.
              input.ReadMessageArray(tag, field_name, result.animals_, global::com.bravarex.pmg.proto.client.Animal.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // ReadInt32 fills the value through the ref argument; its return value becomes the
              // has-flag, and a later occurrence overwrites an earlier one.
              result.hasInviteNum = input.ReadInt32(ref result.inviteNum_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder because callers may change the returned list directly.
      /// </summary>
      public pbc::IPopsicleList<string> FriendsIDsList {
        get { return PrepareBuilder().friendsIDs_; }
      }
      public int FriendsIDsCount {
        // Read-only getters use result without copying, so reading never triggers the
        // copy-on-write step.
        get { return result.FriendsIDsCount; }
      }
      public string GetFriendsIDs(int index) {
        return result.GetFriendsIDs(index);
      }
      public Builder SetFriendsIDs(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendsIDs_[index] = value;
        return this;
      }
      public Builder AddFriendsIDs(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendsIDs_.Add(value);
        return this;
      }
      public Builder AddRangeFriendsIDs(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.friendsIDs_.Add(values);
        return this;
      }
      public Builder ClearFriendsIDs() {
        PrepareBuilder();
        result.friendsIDs_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.Animal> AnimalsList {
        get { return PrepareBuilder().animals_; }
      }
      public int AnimalsCount {
        get { return result.AnimalsCount; }
      }
      public global::com.bravarex.pmg.proto.client.Animal GetAnimals(int index) {
        return result.GetAnimals(index);
      }
      public Builder SetAnimals(int index, global::com.bravarex.pmg.proto.client.Animal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.animals_[index] = value;
        return this;
      }
      public Builder SetAnimals(int index, global::com.bravarex.pmg.proto.client.Animal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built first, and the finished Animal message is stored.
        result.animals_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAnimals(global::com.bravarex.pmg.proto.client.Animal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.animals_.Add(value);
        return this;
      }
      public Builder AddAnimals(global::com.bravarex.pmg.proto.client.Animal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.animals_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAnimals(scg::IEnumerable<global::com.bravarex.pmg.proto.client.Animal> values) {
        PrepareBuilder();
        // Adds all the given values at the end, in order.
        result.animals_.Add(values);
        return this;
      }
      public Builder ClearAnimals() {
        PrepareBuilder();
        result.animals_.Clear();
        return this;
      }
      
      public bool HasInviteNum {
        get { return result.hasInviteNum; }
      }
      /// <summary>
      /// Setting InviteNum goes through SetInviteNum, which also sets the has-flag.
      /// </summary>
      public int InviteNum {
        get { return result.InviteNum; }
        set { SetInviteNum(value); }
      }
      public Builder SetInviteNum(int value) {
        PrepareBuilder();
        result.hasInviteNum = true;
        result.inviteNum_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and sets the value back to 0, so the message looks the same as one where
      /// the count was never set.
      /// </summary>
      public Builder ClearInviteNum() {
        PrepareBuilder();
        result.hasInviteNum = false;
        result.inviteNum_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads ClientProtocol.Descriptor so that its static initializer runs before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static InviteListResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Message with two required scalar fields; IsInitialized fails until both are set, so parsing
  /// input that lacks either one fails.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InviteRequest : Google.ProtocolBuffers.GeneratedMessageLite<InviteRequest, InviteRequest.Builder> {
    private static readonly InviteRequest defaultInstance = new InviteRequest().MakeReadOnly();
    /// <summary>
    /// Sorted names for binary search: index 0 is friendsID and index 1 is userId.
    /// </summary>
    private static readonly string[] _inviteRequestFieldNames = new string[] { "friendsID", "userId" };
    /// <summary>
    /// Tags parallel to the names: friendsID is (2&lt;&lt;3)|2 = 18 and userId is (1&lt;&lt;3)|0 =
    /// 8.
    /// </summary>
    private static readonly uint[] _inviteRequestFieldTags = new uint[] { 18, 8 };
    
    private InviteRequest() { }
    
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private int userId_ = 0;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    public const int FriendsIDFieldNumber = 2;
    private bool hasFriendsID;
    private string friendsID_ = "";
    public bool HasFriendsID {
      get { return hasFriendsID; }
    }
    public string FriendsID {
      get { return friendsID_; }
    }
    
    public static InviteRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override InviteRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override InviteRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Both fields are required, so a builder with only one of them set is not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUserId) return false;
        if (!hasFriendsID) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _inviteRequestFieldNames;
      if (hasUserId) {
        // field_names[1] is userId because of the sorted order.
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (hasFriendsID) {
        output.WriteString(2, field_names[0], FriendsID);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Same memoization as the response: minus one means not yet computed.
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // One tag byte plus the varint of the value; for example, 300 needs two varint bytes, so
          // the field counts 3.
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasFriendsID) {
          // Includes the tag, the length prefix and the UTF-8 bytes of the string.
          size += pb::CodedOutputStream.ComputeStringSize(2, FriendsID);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XORs in only the fields that are set, matching what Equals compares.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasFriendsID) hash ^= friendsID_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      InviteRequest other = obj as InviteRequest;
      if (other == null) return false;
      // Each field must agree on whether it is set, and when set, on its value.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasFriendsID != other.hasFriendsID || (hasFriendsID && !friendsID_.Equals(other.friendsID_))) return false;
      return true;
    }
    
    #endregion
    
    public static InviteRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static InviteRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static InviteRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static InviteRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static InviteRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static InviteRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static InviteRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static InviteRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static InviteRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static InviteRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no lists to freeze, so this only returns the instance.
    /// </summary>
    private InviteRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InviteRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<InviteRequest, Builder> {
      private bool resultIsReadOnly;
      private InviteRequest result;
      
      public Builder() {
        result = InviteRequest.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(InviteRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override InviteRequest.Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Same copy-on-write step as the response builder; the flag is cleared before MergeFrom to
      /// avoid calling PrepareBuilder again.
      /// </summary>
      private InviteRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          InviteRequest original = result;
          result = new InviteRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override InviteRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = InviteRequest.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A result still being changed is copied into a new builder, so later changes in either
          // one stay separate.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override InviteRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.InviteRequest.DefaultInstance; }
      }
      
      public override InviteRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is InviteRequest) {
          return MergeFrom((InviteRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(InviteRequest other) {
        // Merging the shared default is a no-op, which avoids an unneeded copy.
        if (other == global::com.bravarex.pmg.proto.client.InviteRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in the source overwrite this builder's values.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasFriendsID) {
          FriendsID = other.FriendsID;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the response parser, with name lookup for named fields, unknown fields
      /// skipped and an end-group tag returning early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_inviteRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _inviteRequestFieldTags[field_ordinal];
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
              // Tag 8 is field 1 as a varint; the bool returned by ReadInt32 becomes the has-flag.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 18: {
              // Tag 18 is field 2, length-delimited; a later occurrence replaces an earlier one.
              result.hasFriendsID = input.ReadString(ref result.friendsID_);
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
      /// Sets the flag together with the value, so a value of 0 still counts as set and is written
      /// out.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        result.userId_ = 0;
        return this;
      }
      
      public bool HasFriendsID {
        get { return result.hasFriendsID; }
      }
      public string FriendsID {
        get { return result.FriendsID; }
        set { SetFriendsID(value); }
      }
      /// <summary>
      /// Null is rejected before the copy-on-write step, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetFriendsID(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendsID = true;
        result.friendsID_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and puts back the field's default, so the result equals a message where
      /// the field was never set.
      /// </summary>
      public Builder ClearFriendsID() {
        PrepareBuilder();
        result.hasFriendsID = false;
        result.friendsID_ = "";
        return this;
      }
    }
    /// <summary>
    /// Forces ClientProtocol's type initialization through its Descriptor before this message type
    /// is first used.
    /// </summary>
    static InviteRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}
