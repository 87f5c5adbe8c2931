/*
 * A protocol-buffer lite message with a required int32 status (field 1), an optional UserInfo
 * message (field 2) and a required HeartClass message (field 3), with its Builder. The Builder
 * shares a frozen result until the first change, when PrepareBuilder copies it, and BuildPartial
 * freezes the result again. Builder.MergeFrom turns each tag into a field and builds nested
 * messages through their own builders; an embedded message read twice is merged into the earlier
 * one. Writing, sizing, hashing and equality cover only the fields present, in field-number order.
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
  public sealed class AcceptUserMessageResponse : pb::GeneratedMessageLite<AcceptUserMessageResponse, AcceptUserMessageResponse.Builder> {
    private static readonly AcceptUserMessageResponse defaultInstance = new AcceptUserMessageResponse().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for the binary search in MergeFrom, and the tag array lines up
    /// with them. "heart" maps to 26 (field 3, length-delimited), "status" to 8 (field 1, varint)
    /// and "userInfo" to 18 (field 2, length-delimited).
    /// </summary>
    private static readonly string[] _acceptUserMessageResponseFieldNames = new string[] { "heart", "status", "userInfo" };
    private static readonly uint[] _acceptUserMessageResponseFieldTags = new uint[] { 26, 8, 18 };

    #region Construction
    static AcceptUserMessageResponse() {
      // Reading ClientProtocol.Descriptor forces that class's static initialization before this
      // type is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    private AcceptUserMessageResponse() { }
    #endregion
    
    public static AcceptUserMessageResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AcceptUserMessageResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AcceptUserMessageResponse ThisMessage {
      get { return this; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    public const int UserInfoFieldNumber = 2;
    private bool hasUserInfo;
    /// <summary>
    /// Null until set. The UserInfo property falls back to the shared default instance, so readers
    /// never get null.
    /// </summary>
    private global::com.bravarex.pmg.proto.client.UserInfo userInfo_;
    public bool HasUserInfo {
      get { return hasUserInfo; }
    }
    public global::com.bravarex.pmg.proto.client.UserInfo UserInfo {
      get { return userInfo_ ?? global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance; }
    }
    
    public const int HeartFieldNumber = 3;
    private bool hasHeart;
    /// <summary>
    /// Same null fallback as userInfo_, through the Heart property.
    /// </summary>
    private global::com.bravarex.pmg.proto.client.HeartClass heart_;
    public bool HasHeart {
      get { return hasHeart; }
    }
    public global::com.bravarex.pmg.proto.client.HeartClass Heart {
      get { return heart_ ?? global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasStatus) return false;
        // Heart must be present and itself initialized. UserInfo is optional, and its contents are
        // not checked here.
        if (!hasHeart) return false;
        if (!Heart.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize caches the size before any bytes are written; the local itself is
      // never used.
      int size = SerializedSize;
      string[] field_names = _acceptUserMessageResponseFieldNames;
      if (hasStatus) {
        // In the sorted names, index 1 is "status", 2 is "userInfo" and 0 is "heart".
        output.WriteInt32(1, field_names[1], Status);
      }
      if (hasUserInfo) {
        // A nested message is written as its tag, a length prefix and then its own bytes.
        output.WriteMessage(2, field_names[2], UserInfo);
      }
      if (hasHeart) {
        output.WriteMessage(3, field_names[0], Heart);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        
        size = 0;
        if (hasStatus) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
        }
        if (hasUserInfo) {
          // Each nested message adds its tag, its length prefix and its own size, so a 4-byte
          // UserInfo adds 1 + 1 + 4 = 6. With Status = 0 (2 bytes) and a 3-byte Heart (5 bytes),
          // the total is 13.
          size += pb::CodedOutputStream.ComputeMessageSize(2, UserInfo);
        }
        if (hasHeart) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, Heart);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }

    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStatus) hash ^= status_.GetHashCode();
      // Whenever a flag is set its field is non-null, because every path that sets the flag also
      // stores a message.
      if (hasUserInfo) hash ^= userInfo_.GetHashCode();
      if (hasHeart) hash ^= heart_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      AcceptUserMessageResponse other = obj as AcceptUserMessageResponse;
      if (other == null) return false;
      if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
      // Nested messages are compared with their own Equals.
      if (hasUserInfo != other.hasUserInfo || (hasUserInfo && !userInfo_.Equals(other.userInfo_))) return false;
      if (hasHeart != other.hasHeart || (hasHeart && !heart_.Equals(other.heart_))) return false;
      return true;
    }
    
    public static AcceptUserMessageResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      // A length prefix is read first, and then only that many bytes, so several messages can
      // share one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptUserMessageResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private AcceptUserMessageResponse MakeReadOnly() {
      // There is no repeated field, so there is no list to freeze and the message is returned as
      // is.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AcceptUserMessageResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AcceptUserMessageResponse, Builder> {
      private bool resultIsReadOnly;
      private AcceptUserMessageResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AcceptUserMessageResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      private AcceptUserMessageResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          AcceptUserMessageResponse original = result;
          result = new AcceptUserMessageResponse();
          // The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
          // again, and with the flag still set it would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AcceptUserMessageResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // The current result is dropped rather than cleared in place, because a built message may
        // still be using it.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A frozen result can be shared again. An owned one is copied, so the two builders never
        // edit the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override AcceptUserMessageResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.AcceptUserMessageResponse.DefaultInstance; }
      }
      
      public override AcceptUserMessageResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After freezing, the flag is set again, so later edits copy first and the returned
        // message stays fixed.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AcceptUserMessageResponse) {
          return MergeFrom((AcceptUserMessageResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(AcceptUserMessageResponse other) {
        // This is a reference check against the default instance, so merging an empty message does
        // nothing.
        if (other == global::com.bravarex.pmg.proto.client.AcceptUserMessageResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          // Status is overwritten, while UserInfo and Heart go through the Merge methods and are
          // combined field by field with any existing value.
          Status = other.Status;
        }
        if (other.HasUserInfo) {
          MergeUserInfo(other.UserInfo);
        }
        if (other.HasHeart) {
          MergeHeart(other.Heart);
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
        // ReadTag returns false at end of input. A tag of 0 with a name is mapped to its field tag
        // by name, and an unknown name is skipped through ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_acceptUserMessageResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _acceptUserMessageResponseFieldTags[field_ordinal];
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
            // flag.
            result.hasStatus = input.ReadInt32(ref result.status_);
            break;
          }
          case 18: {
            global::com.bravarex.pmg.proto.client.UserInfo.Builder subBuilder = global::com.bravarex.pmg.proto.client.UserInfo.CreateBuilder();
            // If field 2 was already read, the sub-builder starts from that value, so a second
            // occurrence is merged into it instead of replacing it.
            if (result.hasUserInfo) {
              subBuilder.MergeFrom(UserInfo);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // BuildPartial does not check the nested message's required fields. Assigning through
            // the UserInfo property also sets hasUserInfo.
            UserInfo = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::com.bravarex.pmg.proto.client.HeartClass.Builder subBuilder = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder();
            // Same merge-on-repeat rule as field 2. Heart's own required fields are checked later,
            // through this message's IsInitialized.
            if (result.hasHeart) {
              subBuilder.MergeFrom(Heart);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Heart = subBuilder.BuildPartial();
            break;
          }
        }
        }
        return this;
      }
      
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      public int Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = 0;
        return this;
      }
      
      public bool HasUserInfo {
        get { return result.hasUserInfo; }
      }
      public global::com.bravarex.pmg.proto.client.UserInfo UserInfo {
        get { return result.UserInfo; }
        set { SetUserInfo(value); }
      }
      public Builder SetUserInfo(global::com.bravarex.pmg.proto.client.UserInfo value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserInfo = true;
        result.userInfo_ = value;
        return this;
      }
      public Builder SetUserInfo(global::com.bravarex.pmg.proto.client.UserInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserInfo = true;
        // Build, unlike the BuildPartial used while parsing, enforces the nested message's
        // required fields.
        result.userInfo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUserInfo(global::com.bravarex.pmg.proto.client.UserInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A present, non-default value is combined with the new one, and fields set in value take
        // precedence. Otherwise value is stored as it is. Either way the field becomes present.
        if (result.hasUserInfo &&
            result.userInfo_ != global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance) {
            result.userInfo_ = global::com.bravarex.pmg.proto.client.UserInfo.CreateBuilder(result.userInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.userInfo_ = value;
        }
        result.hasUserInfo = true;
        return this;
      }
      public Builder ClearUserInfo() {
        PrepareBuilder();
        result.hasUserInfo = false;
        // Storing null restores the default-instance fallback of the UserInfo getter.
        result.userInfo_ = null;
        return this;
      }
      
      public bool HasHeart {
        get { return result.hasHeart; }
      }
      public global::com.bravarex.pmg.proto.client.HeartClass Heart {
        get { return result.Heart; }
        set { SetHeart(value); }
      }
      public Builder SetHeart(global::com.bravarex.pmg.proto.client.HeartClass value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeart = true;
        result.heart_ = value;
        return this;
      }
      public Builder SetHeart(global::com.bravarex.pmg.proto.client.HeartClass.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHeart = true;
        // Build enforces HeartClass's required fields here, before the value is stored.
        result.heart_ = builderForValue.Build();
        return this;
      }
      public Builder MergeHeart(global::com.bravarex.pmg.proto.client.HeartClass value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A present, non-default heart is combined with value, and fields set in value take
        // precedence. Otherwise value is stored directly.
        if (result.hasHeart &&
            result.heart_ != global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance) {
            result.heart_ = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder(result.heart_).MergeFrom(value).BuildPartial();
        } else {
          result.heart_ = value;
        }
        result.hasHeart = true;
        return this;
      }
      public Builder ClearHeart() {
        PrepareBuilder();
        result.hasHeart = false;
        // Clearing makes the message uninitialized, because Heart is required.
        result.heart_ = null;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
