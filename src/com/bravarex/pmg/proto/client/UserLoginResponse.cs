/*
 * Holds one immutable protocol buffer message with six singular fields and one repeated string
 * field, together with a Builder that assembles it. Instances come from the Builder, either
 * through setter calls or through the static ParseFrom overloads. Each of those overloads creates
 * a builder, merges the input into it and calls BuildParsed. The Builder keeps one result message
 * and copies it on the first write, so messages it has already handed out stay unchanged. WriteTo
 * and SerializedSize walk the same presence flags in field-number order, and two sorted static
 * arrays map field names to wire tags for name-keyed input.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UserLoginResponse : pb::GeneratedMessageLite<UserLoginResponse, UserLoginResponse.Builder> {
    /// <summary>
    /// Shared empty message with every field unset and its URL list frozen; new builders start from
    /// it and Clear returns to it.
    /// </summary>
    private static readonly UserLoginResponse defaultInstance = new UserLoginResponse().MakeReadOnly();
    
    /// <summary>
    /// Field numbers as they appear on the wire. Each tag is the number shifted left three bits
    /// plus the wire type, so field 1 with length-delimited type 2 gives 1*8+2 = 10, matching case
    /// 10 in the parser.
    /// </summary>
    public const int UserInfoFieldNumber = 1;
    public const int HeartFieldNumber = 2;
    public const int TokenFieldNumber = 3;
    public const int MissionFieldNumber = 4;
    public const int ActivityUrlFieldNumber = 5;
    public const int CanInviteFieldNumber = 6;
    public const int FbShareTagFieldNumber = 7;
    /// <summary>
    /// Private, so new instances come only from the Builder or from the default instance.
    /// </summary>
    private UserLoginResponse() { }
    
    public static UserLoginResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UserLoginResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override UserLoginResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each singular field pairs a has-flag with a backing value; the flag, not the value, decides
    /// whether the field is written, hashed and compared.
    /// </summary>
    public bool HasUserInfo {
      get { return hasUserInfo; }
    }
    private bool hasUserInfo;
    private global::com.bravarex.pmg.proto.client.UserInfo userInfo_;
    public global::com.bravarex.pmg.proto.client.UserInfo UserInfo {
      // Falls back to the shared default UserInfo rather than null when the field was never set or
      // was cleared.
      get { return userInfo_ ?? global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance; }
    }

    public bool HasHeart {
      get { return hasHeart; }
    }
    private bool hasHeart;
    private com.bravarex.pmg.proto.client.HeartClass heart_;
    public com.bravarex.pmg.proto.client.HeartClass Heart {
      get { return heart_ ?? com.bravarex.pmg.proto.client.HeartClass.DefaultInstance; }
    }

    public bool HasToken {
      get { return hasToken; }
    }
    private bool hasToken;
    /// <summary>
    /// Starts as the empty string, so Token never returns null even while HasToken is false.
    /// </summary>
    private string token_ = "";
    public string Token {
      get { return token_; }
    }

    public bool HasMission {
      get { return hasMission; }
    }
    private bool hasMission;
    private global::com.bravarex.pmg.proto.client.PlayerMission mission_;
    public global::com.bravarex.pmg.proto.client.PlayerMission Mission {
      get { return mission_ ?? global::com.bravarex.pmg.proto.client.PlayerMission.DefaultInstance; }
    }

    public scg::IList<string> ActivityUrlList {
      // Wraps the list read-only, so callers cannot change the message through this property.
      get { return pbc::Lists.AsReadOnly(activityUrl_); }
    }
    /// <summary>
    /// MakeReadOnly freezes this list when the message is built; before that, only the Builder adds
    /// to it.
    /// </summary>
    private pbc::PopsicleList<string> activityUrl_ = new pbc::PopsicleList<string>();
    public int ActivityUrlCount {
      get { return activityUrl_.Count; }
    }
    /// <summary>
    /// An index outside 0 to ActivityUrlCount-1 throws through the list indexer.
    /// </summary>
    public string GetActivityUrl(int index) {
      return activityUrl_[index];
    }

    public bool HasCanInvite {
      get { return hasCanInvite; }
    }
    private bool hasCanInvite;
    private int canInvite_;
    public int CanInvite {
      get { return canInvite_; }
    }

    public bool HasFbShareTag {
      get { return hasFbShareTag; }
    }
    private bool hasFbShareTag;
    private int fbShareTag_;
    public int FbShareTag {
      get { return fbShareTag_; }
    }
    
    /// <summary>
    /// Only Heart is checked. The message counts as complete when Heart is present and itself
    /// complete, and every other field may be absent. ParseFrom relies on this through BuildParsed,
    /// which rejects input that fails the check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasHeart) return false;
        if (!Heart.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the memoized size before any field is written.
      int size = SerializedSize;
      // The names array is alphabetical, so field 1 uses index 6 ("userInfo") rather than 0.
      string[] field_names = _userLoginResponseFieldNames;
      if (hasUserInfo) {
        output.WriteMessage(1, field_names[6], UserInfo);
      }
      if (hasHeart) {
        output.WriteMessage(2, field_names[3], Heart);
      }
      if (hasToken) {
        output.WriteString(3, field_names[5], Token);
      }
      if (hasMission) {
        output.WriteMessage(4, field_names[4], Mission);
      }
      // The repeated field has no has-flag; it is written only when it holds at least one element,
      // and each element goes out as its own tag-5 entry.
      if (activityUrl_.Count > 0) {
        output.WriteStringArray(5, field_names[0], activityUrl_);
      }
      if (hasCanInvite) {
        output.WriteInt32(6, field_names[1], CanInvite);
      }
      if (hasFbShareTag) {
        output.WriteInt32(7, field_names[2], FbShareTag);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The first read caches the sum, and nothing in this
    /// class resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserInfo) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, UserInfo);
        }
        if (hasHeart) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Heart);
        }
        if (hasToken) {
          size += pb::CodedOutputStream.ComputeStringSize(3, Token);
        }
        if (hasMission) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, Mission);
        }
        {
          // Each URL costs its length prefix and bytes plus one tag byte, since tag 42 fits in a
          // single varint byte. For example, two 10-character ASCII URLs add (1+10)*2 + 2 = 24
          // bytes.
          int dataSize = 0;
          foreach (string element in ActivityUrlList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          size += 1 * activityUrl_.Count;
        }
        if (hasCanInvite) {
          // ComputeInt32Size gives at most 5 bytes for non-negative values but 10 for negative
          // ones, because negatives are sign-extended to 64 bits.
          size += pb::CodedOutputStream.ComputeInt32Size(6, CanInvite);
        }
        if (hasFbShareTag) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, FbShareTag);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XORs the type hash with each present field's hash. Because XOR ignores order, reordered URL
    /// lists hash the same and two equal URLs cancel out; Equals still tells such messages apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserInfo) hash ^= userInfo_.GetHashCode();
      if (hasHeart) hash ^= heart_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasMission) hash ^= mission_.GetHashCode();
      foreach(string i in activityUrl_)
        hash ^= i.GetHashCode();
      if (hasCanInvite) hash ^= canInvite_.GetHashCode();
      if (hasFbShareTag) hash ^= fbShareTag_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      UserLoginResponse other = obj as UserLoginResponse;
      if (other == null) return false;
      // A field matches only when both presence flags agree and, if the field is set, the values
      // are equal. An unset field never equals a set one, even if the set value is the default.
      if (hasUserInfo != other.hasUserInfo || (hasUserInfo && !userInfo_.Equals(other.userInfo_))) return false;
      if (hasHeart != other.hasHeart || (hasHeart && !heart_.Equals(other.heart_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasMission != other.hasMission || (hasMission && !mission_.Equals(other.mission_))) return false;
      // URLs are compared in order, element by element, after a length check.
      if(activityUrl_.Count != other.activityUrl_.Count) return false;
      for (int ix=0; ix < activityUrl_.Count; ix++) {
        if(!activityUrl_[ix].Equals(other.activityUrl_[ix])) return false;
      }
      if (hasCanInvite != other.hasCanInvite || (hasCanInvite && !canInvite_.Equals(other.canInvite_))) return false;
      if (hasFbShareTag != other.hasFbShareTag || (hasFbShareTag && !fbShareTag_.Equals(other.fbShareTag_))) return false;
      return true;
    }

    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input and calls BuildParsed,
    /// which throws when the result fails IsInitialized, for example when field 2 is missing.
    /// </summary>
    public static UserLoginResponse ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static UserLoginResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static UserLoginResponse ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static UserLoginResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static UserLoginResponse ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static UserLoginResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then exactly that many bytes, so several messages can follow one
    /// another in one stream.
    /// </summary>
    public static UserLoginResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static UserLoginResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static UserLoginResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static UserLoginResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Freezes the URL list so later adds to it fail; the message exposes no setters, so after this
    /// it cannot change.
    /// </summary>
    private UserLoginResponse MakeReadOnly() {
      activityUrl_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UserLoginResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds a message by copy-on-write. The result is shared and read-only until a mutating call,
    /// and BuildPartial hands it out and marks it read-only again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<UserLoginResponse, UserLoginResponse.Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype or an
      /// already built message) and so must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private UserLoginResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UserLoginResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutating method calls this first. When result is shared, it swaps in a new empty
      /// message and merges the old one into it, so earlier holders keep their unchanged copy.
      /// Later calls return the same private message. Merging the default instance returns at once,
      /// so a fresh builder starts empty.
      /// </summary>
      private UserLoginResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          UserLoginResponse original = result;
          result = new UserLoginResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UserLoginResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating; the next change creates a new message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied by merging, so
      /// the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override UserLoginResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.UserLoginResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so a further change on this builder copies it
      /// first and the returned message stays fixed. IsInitialized is not checked here.
      /// </summary>
      public override UserLoginResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UserLoginResponse) {
          return MergeFrom((UserLoginResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars from other overwrite, message fields merge recursively through MergeUserInfo,
      /// MergeHeart and MergeMission, and URLs are appended after the existing ones. Fields unset
      /// in other leave this builder's values alone.
      /// </summary>
      public override Builder MergeFrom(UserLoginResponse other) {
        // This is a reference check against the shared default, so merging an empty message does
        // nothing and does not copy result.
        if (other == global::com.bravarex.pmg.proto.client.UserLoginResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserInfo) {
          MergeUserInfo(other.UserInfo);
        }
        if (other.HasHeart) {
          MergeHeart(other.Heart);
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasMission) {
          MergeMission(other.Mission);
        }
        if (other.activityUrl_.Count != 0) {
          result.activityUrl_.Add(other.activityUrl_);
        }
        if (other.HasCanInvite) {
          CanInvite = other.CanInvite;
        }
        if (other.HasFbShareTag) {
          FbShareTag = other.FbShareTag;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives. A field met twice behaves
      /// like a merge: scalars keep the last value, message fields combine both occurrences, and
      /// URLs accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // Tag 0 with a field name comes from name-keyed input. The name is looked up in the
        // alphabetical array and mapped through the parallel tag array, so "token" at index 5
        // becomes tag 26. Unknown names are skipped as unknown fields.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_userLoginResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _userLoginResponseFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
            case 0: {
              // Tag 0 from binary input is never valid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; any other
              // unrecognised tag is skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              global::com.bravarex.pmg.proto.client.UserInfo.Builder subBuilder = global::com.bravarex.pmg.proto.client.UserInfo.CreateBuilder();
              // The existing UserInfo is merged in first, so a second field-1 entry combines with
              // what was read before.
              if (result.hasUserInfo) {
                subBuilder.MergeFrom(UserInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserInfo = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::com.bravarex.pmg.proto.client.HeartClass.Builder subBuilder = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder();
              if (result.hasHeart) {
                subBuilder.MergeFrom(Heart);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Heart = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // ReadString writes into the field directly, and its return value becomes the
              // presence flag.
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 34: {
              PlayerMission.Builder subBuilder = global::com.bravarex.pmg.proto.client.PlayerMission.CreateBuilder();
              if (result.hasMission) {
                subBuilder.MergeFrom(Mission);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Mission = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Appends each string read to the list; earlier entries stay.
              input.ReadStringArray(tag, field_name, result.activityUrl_);
              break;
            }
            case 48: {
              result.hasCanInvite = input.ReadInt32(ref result.canInvite_);
              break;
            }
            case 56: {
              result.hasFbShareTag = input.ReadInt32(ref result.fbShareTag_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read result without calling PrepareBuilder, so reading never
      /// triggers a copy.
      /// </summary>
      public bool HasUserInfo {
        get { return result.hasUserInfo; }
      }
      public global::com.bravarex.pmg.proto.client.UserInfo UserInfo {
        get { return result.UserInfo; }
        set { SetUserInfo(value); }
      }
      /// <summary>
      /// Throws for null and replaces any earlier value without merging.
      /// </summary>
      public Builder SetUserInfo(global::com.bravarex.pmg.proto.client.UserInfo value) {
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
        result.userInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the current UserInfo. When none is set, or the current one is the shared
      /// default instance, value is stored as it is.
      /// </summary>
      public Builder MergeUserInfo(global::com.bravarex.pmg.proto.client.UserInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUserInfo &&
            result.userInfo_ != global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance) {
            result.userInfo_ = global::com.bravarex.pmg.proto.client.UserInfo.CreateBuilder(result.userInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.userInfo_ = value;
        }
        result.hasUserInfo = true;
        return this;
      }
      /// <summary>
      /// Sets the value back to null so the getter falls back to the default instance.
      /// </summary>
      public Builder ClearUserInfo() {
        PrepareBuilder();
        result.hasUserInfo = false;
        result.userInfo_ = null;
        return this;
      }
      
      public bool HasHeart {
        get { return result.hasHeart; }
      }
      public com.bravarex.pmg.proto.client.HeartClass Heart {
        get { return result.Heart; }
        set { SetHeart(value); }
      }
      public Builder SetHeart(com.bravarex.pmg.proto.client.HeartClass value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeart = true;
        result.heart_ = value;
        return this;
      }
      public Builder SetHeart(com.bravarex.pmg.proto.client.HeartClass.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHeart = true;
        result.heart_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same merge-or-replace rule as MergeUserInfo.
      /// </summary>
      public Builder MergeHeart(com.bravarex.pmg.proto.client.HeartClass value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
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
        result.heart_ = null;
        return this;
      }
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      /// <summary>
      /// Rejects null; ClearToken unsets the field and restores the empty string.
      /// </summary>
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      public Builder ClearToken() {
        PrepareBuilder();
        result.hasToken = false;
        result.token_ = "";
        return this;
      }
      
      public bool HasMission {
        get { return result.hasMission; }
      }
      public PlayerMission Mission {
        get { return result.Mission; }
        set { SetMission(value); }
      }
      public Builder SetMission(global::com.bravarex.pmg.proto.client.PlayerMission value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMission = true;
        result.mission_ = value;
        return this;
      }
      public Builder SetMission(global::com.bravarex.pmg.proto.client.PlayerMission.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMission = true;
        result.mission_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same merge-or-replace rule as MergeUserInfo.
      /// </summary>
      public Builder MergeMission(global::com.bravarex.pmg.proto.client.PlayerMission value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMission &&
            result.mission_ != global::com.bravarex.pmg.proto.client.PlayerMission.DefaultInstance) {
            result.mission_ = global::com.bravarex.pmg.proto.client.PlayerMission.CreateBuilder(result.mission_).MergeFrom(value).BuildPartial();
        } else {
          result.mission_ = value;
        }
        result.hasMission = true;
        return this;
      }
      public Builder ClearMission() {
        PrepareBuilder();
        result.hasMission = false;
        result.mission_ = null;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own mutable list after PrepareBuilder, so changes made through it
      /// land in the message directly. A reference kept past BuildPartial points at the built
      /// message's frozen list.
      /// </summary>
      public pbc::IPopsicleList<string> ActivityUrlList {
        get { return PrepareBuilder().activityUrl_; }
      }
      public int ActivityUrlCount {
        get { return result.ActivityUrlCount; }
      }
      public string GetActivityUrl(int index) {
        return result.GetActivityUrl(index);
      }
      /// <summary>
      /// Overwrites an existing entry; the index must be below ActivityUrlCount.
      /// </summary>
      public Builder SetActivityUrl(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activityUrl_[index] = value;
        return this;
      }
      public Builder AddActivityUrl(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.activityUrl_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends all values in order after the current entries.
      /// </summary>
      public Builder AddRangeActivityUrl(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.activityUrl_.Add(values);
        return this;
      }
      public Builder ClearActivityUrl() {
        PrepareBuilder();
        result.activityUrl_.Clear();
        return this;
      }
      
      public bool HasCanInvite {
        get { return result.hasCanInvite; }
      }
      public int CanInvite {
        get { return result.CanInvite; }
        set { SetCanInvite(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0, which still sets the presence flag, so the field is
      /// written.
      /// </summary>
      public Builder SetCanInvite(int value) {
        PrepareBuilder();
        result.hasCanInvite = true;
        result.canInvite_ = value;
        return this;
      }
      public Builder ClearCanInvite() {
        PrepareBuilder();
        result.hasCanInvite = false;
        result.canInvite_ = 0;
        return this;
      }
      
      public bool HasFbShareTag {
        get { return result.hasFbShareTag; }
      }
      public int FbShareTag {
        get { return result.FbShareTag; }
        set { SetFbShareTag(value); }
      }
      public Builder SetFbShareTag(int value) {
        PrepareBuilder();
        result.hasFbShareTag = true;
        result.fbShareTag_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so the field is no longer written, hashed or
      /// compared.
      /// </summary>
      public Builder ClearFbShareTag() {
        PrepareBuilder();
        result.hasFbShareTag = false;
        result.fbShareTag_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads ClientProtocol.Descriptor only so that ClientProtocol's static initialisation runs
    /// before this type is used; the comparison result is discarded.
    /// </summary>
    static UserLoginResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    /// <summary>
    /// The names are kept in ordinal alphabetical order because the parser binary-searches them.
    /// _userLoginResponseFieldTags is parallel, with each tag at the same index as its name.
    /// </summary>
    static readonly string[] _userLoginResponseFieldNames = new string[] { "activityUrl", "canInvite", "fbShareTag", "heart", "mission", "token", "userInfo" };
    static readonly uint[] _userLoginResponseFieldTags = new uint[] { 42, 48, 56, 18, 34, 26, 10 };
  }
  
}
