/*
 * Pairs a nested PlayerHero message with two strings, facebookId and nickName, as a read-only
 * protocol buffer lite message built through a copy-on-write Builder. Each field has a has-flag.
 * Unset strings read as empty and an unset hero reads as PlayerHero's default instance, so the
 * getters give empty values rather than null. A second hero is merged into the first rather than
 * replacing it, whether it arrives through MergeFrom or as a repeated field 1 in the input.
 * Strings are simply overwritten.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FriendHero : pb::GeneratedMessageLite<FriendHero, FriendHero.Builder> {
    private FriendHero() {}
    private static readonly FriendHero defaultInstance = new FriendHero().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for binary search, with each name's tag at the same index: hero is
    /// field 1 and facebookId is field 2, so the arrays don't follow field number.
    /// </summary>
    private static readonly string[] _friendHeroFieldNames = new string[] { "facebookId", "hero", "nickName" };
    /// <summary>
    /// All three fields use length-delimited wire type 2: field 1 gives 1 × 8 + 2 = 10, field 2
    /// gives 18, and field 3 gives 26.
    /// </summary>
    private static readonly uint[] _friendHeroFieldTags = new uint[] { 18, 10, 26 };
    public static FriendHero DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override FriendHero DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override FriendHero ThisMessage {
      get { return this; }
    }
    
    private bool hasHero;
    private global::com.bravarex.pmg.proto.client.PlayerHero hero_;
    public bool HasHero {
      get { return hasHero; }
    }
    public global::com.bravarex.pmg.proto.client.PlayerHero Hero {
      // Falls back to PlayerHero's default instance, so callers get an empty hero instead of null
      // when none is set.
      get { return hero_ ?? global::com.bravarex.pmg.proto.client.PlayerHero.DefaultInstance; }
    }
    
    private bool hasFacebookId;
    /// <summary>
    /// Starts as an empty string, so the getter has a value before any set; HasFacebookId tells an
    /// unset id from an explicit empty one.
    /// </summary>
    private string facebookId_ = "";
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    private bool hasNickName;
    private string nickName_ = "";
    public bool HasNickName {
      get { return hasNickName; }
    }
    public string NickName {
      get { return nickName_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _friendHeroFieldNames;
      // Written in field number order, hero then facebookId then nickName; their names come from
      // sorted indices 1, 0 and 2.
      if (hasHero) {
        output.WriteMessage(1, field_names[1], Hero);
      }
      if (hasFacebookId) {
        output.WriteString(2, field_names[0], FacebookId);
      }
      if (hasNickName) {
        output.WriteString(3, field_names[2], NickName);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasHero) {
          // A nested message counts its tag, a length prefix and the hero's own serialized size.
          size += pb::CodedOutputStream.ComputeMessageSize(1, Hero);
        }
        if (hasFacebookId) {
          // Example: a five-character ASCII id costs 1 tag byte, 1 length byte and 5 bytes of
          // UTF-8, 7 in all.
          size += pb::CodedOutputStream.ComputeStringSize(2, FacebookId);
        }
        if (hasNickName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, NickName);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private FriendHero MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FriendHero prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<FriendHero, Builder> {
      private bool resultIsReadOnly;
      private FriendHero result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FriendHero cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write before any write; the flag is cleared before merging the original, because
      /// MergeFrom calls back into this method.
      /// </summary>
      private FriendHero PrepareBuilder() {
        if (resultIsReadOnly) {
          FriendHero original = result;
          result = new FriendHero();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override FriendHero MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Reuses a shared result; a private one is merged into a new builder, so later writes to
      /// either builder don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override FriendHero DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.FriendHero.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the working instance and marks it shared, so the next change on this builder
      /// starts a new copy.
      /// </summary>
      public override FriendHero BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is FriendHero) {
          return MergeFrom((FriendHero) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(FriendHero other) {
        if (other == global::com.bravarex.pmg.proto.client.FriendHero.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHero) {
          // The hero goes through MergeHero, so a hero already set here is combined field by field
          // with other's; the two strings are replaced outright.
          MergeHero(other.Hero);
        }
        if (other.HasFacebookId) {
          FacebookId = other.FacebookId;
        }
        if (other.HasNickName) {
          NickName = other.NickName;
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
          // A tag of 0 paired with a name is mapped to its wire tag by binary search; unknown
          // names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_friendHeroFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _friendHeroFieldTags[field_ordinal];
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
            case 10: {
              // Each occurrence of field 1 is read into a builder seeded with the current hero, so
              // a repeated hero merges into the earlier one instead of replacing it, matching
              // protobuf's rule for embedded messages.
              global::com.bravarex.pmg.proto.client.PlayerHero.Builder subBuilder = global::com.bravarex.pmg.proto.client.PlayerHero.CreateBuilder();
              if (result.hasHero) {
                subBuilder.MergeFrom(Hero);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetHero, which also sets the has-flag.
              Hero = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // ReadString returns whether a value was read, and that becomes the has-flag.
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
            case 26: {
              result.hasNickName = input.ReadString(ref result.nickName_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public global::com.bravarex.pmg.proto.client.PlayerHero Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      public Builder SetHero(global::com.bravarex.pmg.proto.client.PlayerHero value) {
        // Null is rejected before the builder copies or changes anything.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      public Builder MergeHero(global::com.bravarex.pmg.proto.client.PlayerHero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When no hero is set, or the current one is the shared default, value is stored as it is;
        // otherwise a PlayerHero builder seeded with the current hero merges value over it.
        if (result.hasHero &&
            result.hero_ != global::com.bravarex.pmg.proto.client.PlayerHero.DefaultInstance) {
            result.hero_ = global::com.bravarex.pmg.proto.client.PlayerHero.CreateBuilder(result.hero_).MergeFrom(value).BuildPartial();
        } else {
          result.hero_ = value;
        }
        result.hasHero = true;
        return this;
      }
      
      public string FacebookId {
        get { return result.FacebookId; }
        set { SetFacebookId(value); }
      }
      public Builder SetFacebookId(string value) {
        // Null is refused; an empty string is allowed and still marks the id present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookId = true;
        result.facebookId_ = value;
        return this;
      }
      
      public string NickName {
        get { return result.NickName; }
        set { SetNickName(value); }
      }
      public Builder SetNickName(string value) {
        // Same rule as FacebookId: null throws, and an empty string counts as set.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNickName = true;
        result.nickName_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor runs that class's static setup before this type is used.
    /// </summary>
    static FriendHero() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
