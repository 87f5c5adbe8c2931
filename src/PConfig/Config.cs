/*
 * A protocol-buffer lite message with three optional fields: user info (field 1), server info
 * (field 2) and the string facebookId (field 3). Each field has a has-flag, and an unset message
 * field reads as that type's default instance. Built messages are not changed afterwards. A
 * Builder holds a result that stays shared until the first change, when PrepareBuilder copies it.
 * Parsing reads tags, turns field names into tags when the input supplies names, and merges
 * repeated message fields into what was read before.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace PConfig {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Config : pb::GeneratedMessageLite<Config, Config.Builder> {
    private Config() {}
    /// <summary>
    /// The default instance has every field unset, and MakeReadOnly returns it unchanged.
    /// </summary>
    private static readonly Config defaultInstance = new Config().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order so BinarySearch can find them, and the tags run in parallel:
    /// facebookId gives 26 (field 3 &lt;&lt; 3 | 2), serverInfo gives 18 and userInfo gives 10.
    /// </summary>
    private static readonly string[] _configFieldNames = new string[] { "facebookId", "serverInfo", "userInfo" };
    private static readonly uint[] _configFieldTags = new uint[] { 26, 18, 10 };
    public static Config DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Config DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Config ThisMessage {
      get { return this; }
    }
    
    private bool hasUserInfo;
    private global::PConfig.UserInfo userInfo_;
    public bool HasUserInfo {
      get { return hasUserInfo; }
    }
    public global::PConfig.UserInfo UserInfo {
      // An unset field returns the default UserInfo rather than null; HasUserInfo tells the two
      // apart.
      get { return userInfo_ ?? global::PConfig.UserInfo.DefaultInstance; }
    }
    
    private bool hasServerInfo;
    private global::PConfig.ServerInfo serverInfo_;
    public bool HasServerInfo {
      get { return hasServerInfo; }
    }
    public global::PConfig.ServerInfo ServerInfo {
      get { return serverInfo_ ?? global::PConfig.ServerInfo.DefaultInstance; }
    }
    
    private bool hasFacebookId;
    private string facebookId_ = "";
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    /// <summary>
    /// No field is required, so any message counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _configFieldNames;
      if (hasUserInfo) {
        // Fields are written in field-number order, so userInfo takes field_names[2] and
        // facebookId takes field_names[0] from the sorted name array.
        output.WriteMessage(1, field_names[2], UserInfo);
      }
      if (hasServerInfo) {
        output.WriteMessage(2, field_names[1], ServerInfo);
      }
      if (hasFacebookId) {
        output.WriteString(3, field_names[0], FacebookId);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; after the first computation it is cached for
    /// good.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserInfo) {
          // ComputeMessageSize counts the tag and the length prefix as well as the nested message.
          size += pb::CodedOutputStream.ComputeMessageSize(1, UserInfo);
        }
        if (hasServerInfo) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, ServerInfo);
        }
        if (hasFacebookId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, FacebookId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private Config MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Config prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Config, Builder> {
      /// <summary>
      /// While true, result is shared with the default instance, a source message or an already
      /// built message, so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private Config result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Config cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: a fresh Config receives the shared one's set fields. For example,
      /// SetFacebookId on a builder made from a built message first copies that message's user and
      /// server info, then sets the id, and the source message stays as it was.
      /// </summary>
      private Config PrepareBuilder() {
        if (resultIsReadOnly) {
          Config original = result;
          result = new Config();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Config MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again; a result being changed is copied into a new builder,
      /// so the two builders don't affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Config DefaultInstanceForType {
        get { return global::PConfig.Config.DefaultInstance; }
      }
      
      /// <summary>
      /// The result is marked shared again, so a later setter on this builder copies it first and
      /// the returned message is not changed.
      /// </summary>
      public override Config BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Config) {
          return MergeFrom((Config) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Config other) {
        // Merging the default instance (compared by reference) changes nothing and doesn't copy.
        if (other == global::PConfig.Config.DefaultInstance) return this;
        PrepareBuilder();
        // Message fields are merged field by field, while the string is replaced.
        if (other.HasUserInfo) {
          MergeUserInfo(other.UserInfo);
        }
        if (other.HasServerInfo) {
          MergeServerInfo(other.ServerInfo);
        }
        if (other.HasFacebookId) {
          FacebookId = other.FacebookId;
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
          // Tag 0 together with a field name means the input identifies fields by name. The name
          // is mapped to its tag, and a name not in the list is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_configFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _configFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot be parsed and throws.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another one.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A second occurrence of field 1 merges into the value read earlier rather than
              // replacing it.
              global::PConfig.UserInfo.Builder subBuilder = global::PConfig.UserInfo.CreateBuilder();
              if (result.hasUserInfo) {
                subBuilder.MergeFrom(UserInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserInfo = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              global::PConfig.ServerInfo.Builder subBuilder = global::PConfig.ServerInfo.CreateBuilder();
              if (result.hasServerInfo) {
                subBuilder.MergeFrom(ServerInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ServerInfo = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // ReadString fills the field and returns whether a value was read, which becomes the
              // has-flag.
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public global::PConfig.UserInfo UserInfo {
        get { return result.UserInfo; }
        set { SetUserInfo(value); }
      }
      public Builder SetUserInfo(global::PConfig.UserInfo value) {
        // A null value throws. Set replaces the whole field, while MergeUserInfo combines it with
        // what is already there.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserInfo = true;
        result.userInfo_ = value;
        return this;
      }
      public Builder MergeUserInfo(global::PConfig.UserInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default value is already set, a merged copy is built; otherwise the given
        // message is stored as it is.
        if (result.hasUserInfo &&
            result.userInfo_ != global::PConfig.UserInfo.DefaultInstance) {
            result.userInfo_ = global::PConfig.UserInfo.CreateBuilder(result.userInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.userInfo_ = value;
        }
        result.hasUserInfo = true;
        return this;
      }
      
      public global::PConfig.ServerInfo ServerInfo {
        get { return result.ServerInfo; }
        set { SetServerInfo(value); }
      }
      public Builder SetServerInfo(global::PConfig.ServerInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasServerInfo = true;
        result.serverInfo_ = value;
        return this;
      }
      public Builder SetServerInfo(global::PConfig.ServerInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasServerInfo = true;
        result.serverInfo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeServerInfo(global::PConfig.ServerInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasServerInfo &&
            result.serverInfo_ != global::PConfig.ServerInfo.DefaultInstance) {
            result.serverInfo_ = global::PConfig.ServerInfo.CreateBuilder(result.serverInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.serverInfo_ = value;
        }
        result.hasServerInfo = true;
        return this;
      }
      
      public string FacebookId {
        get { return result.FacebookId; }
        set { SetFacebookId(value); }
      }
      public Builder SetFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookId = true;
        result.facebookId_ = value;
        return this;
      }
    }
    static Config() {
      // Reading the Descriptor property runs the static set-up of PConfig.Proto.Config before
      // Config is first used; the comparison result is thrown away.
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
