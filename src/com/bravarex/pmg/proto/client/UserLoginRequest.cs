/*
 * Holds a login request message with seven optional fields, six strings and one device-type enum,
 * and converts it to and from the protocol buffer wire format. Each field pairs a value with a
 * has-flag, and only flagged fields are written, counted in the size, hashed and compared.
 * Messages are made through the nested Builder, which shares a read-only message until the first
 * change and then copies it into a fresh one. It hands that message out from BuildPartial and
 * marks it shared again. The ParseFrom methods create a builder, merge the input tag by tag into
 * it, and build the result.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.bravarex.pmg.proto.client {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UserLoginRequest : pb::GeneratedMessageLite<UserLoginRequest, UserLoginRequest.Builder> {
    /// <summary>
    /// Private so that instances come only from the static default and from the Builder's
    /// copy-on-write step.
    /// </summary>
    private UserLoginRequest() { }
    /// <summary>
    /// Every has-flag is false here and every value is at its field default. Builder() and Clear()
    /// point at this shared instance, and MergeFrom returns early when given it.
    /// </summary>
    private static readonly UserLoginRequest defaultInstance = new UserLoginRequest().MakeReadOnly();
    
    /// <summary>
    /// Sorted in ordinal order because MergeFrom binary-searches this array. The name at index i
    /// belongs to the wire tag at the same index of _userLoginRequestFieldTags, so the two arrays
    /// must change together.
    /// </summary>
    static readonly string[] _userLoginRequestFieldNames = new string[] { "deviceId", "deviceType", "email", "facebookId", "nickName", "pmgtoken", "token" };
    /// <summary>
    /// Each tag is the field number shifted left by three plus the wire type. For example, 42 =
    /// 5&lt;&lt;3 | 2 is DeviceId as a length-delimited string, and 32 = 4&lt;&lt;3 | 0 is
    /// DeviceType as a varint.
    /// </summary>
    static readonly uint[] _userLoginRequestFieldTags = new uint[] { 42, 32, 58, 10, 26, 50, 18 };
    public static UserLoginRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UserLoginRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override UserLoginRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field below follows one pattern: a field number, a has-flag, a backing value defaulting
    /// to "" (or EDeviceType.None), and read-only getters. The value reaches the wire only when its
    /// flag is set.
    /// </summary>
    public const int FacebookIdFieldNumber = 1;
    private bool hasFacebookId;
    private string facebookId_ = "";
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    public const int TokenFieldNumber = 2;
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    public const int NickNameFieldNumber = 3;
    private bool hasNickName;
    private string nickName_ = "";
    public bool HasNickName {
      get { return hasNickName; }
    }
    public string NickName {
      get { return nickName_; }
    }
    
    public const int DeviceTypeFieldNumber = 4;
    private bool hasDeviceType;
    /// <summary>
    /// This default is what DeviceType returns while the field is unset, and ClearDeviceType resets
    /// to it.
    /// </summary>
    private global::com.bravarex.pmg.proto.client.EDeviceType deviceType_ = global::com.bravarex.pmg.proto.client.EDeviceType.None;
    public bool HasDeviceType {
      get { return hasDeviceType; }
    }
    public global::com.bravarex.pmg.proto.client.EDeviceType DeviceType {
      get { return deviceType_; }
    }
    
    public const int DeviceIdFieldNumber = 5;
    private bool hasDeviceId;
    private string deviceId_ = "";
    public bool HasDeviceId {
      get { return hasDeviceId; }
    }
    public string DeviceId {
      get { return deviceId_; }
    }
    
    public const int PmgtokenFieldNumber = 6;
    private bool hasPmgtoken;
    private string pmgtoken_ = "";
    public bool HasPmgtoken {
      get { return hasPmgtoken; }
    }
    public string Pmgtoken {
      get { return pmgtoken_; }
    }
    
    public const int EmailFieldNumber = 7;
    private bool hasEmail;
    private string email_ = "";
    public bool HasEmail {
      get { return hasEmail; }
    }
    public string Email {
      get { return email_; }
    }
    
    /// <summary>
    /// No field is required, so any instance counts as initialized, the default included.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in ascending field-number order. field_names is indexed by position in the
    /// sorted name array, not by field number, so index 3 is "facebookId" and index 6 is "token".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _userLoginRequestFieldNames;
      if (hasFacebookId) {
        output.WriteString(1, field_names[3], FacebookId);
      }
      if (hasToken) {
        output.WriteString(2, field_names[6], Token);
      }
      if (hasNickName) {
        output.WriteString(3, field_names[4], NickName);
      }
      if (hasDeviceType) {
        // Both the numeric value and the enum itself are passed, so the stream can write whichever
        // form it uses.
        output.WriteEnum(4, field_names[1], (int) DeviceType, DeviceType);
      }
      if (hasDeviceId) {
        output.WriteString(5, field_names[0], DeviceId);
      }
      if (hasPmgtoken) {
        output.WriteString(6, field_names[5], Pmgtoken);
      }
      if (hasEmail) {
        output.WriteString(7, field_names[2], Email);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since any real size is zero or more. The default instance, for
    /// example, computes 0 once and caches it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // Later calls return the cached total. Worked example: with only Token set to "ab", field
        // 2 costs one tag byte, one length byte and two data bytes, for a total of 4.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasFacebookId) {
          size += pb::CodedOutputStream.ComputeStringSize(1, FacebookId);
        }
        if (hasToken) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Token);
        }
        if (hasNickName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, NickName);
        }
        if (hasDeviceType) {
          size += pb::CodedOutputStream.ComputeEnumSize(4, (int) DeviceType);
        }
        if (hasDeviceId) {
          size += pb::CodedOutputStream.ComputeStringSize(5, DeviceId);
        }
        if (hasPmgtoken) {
          size += pb::CodedOutputStream.ComputeStringSize(6, Pmgtoken);
        }
        if (hasEmail) {
          size += pb::CodedOutputStream.ComputeStringSize(7, Email);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field. Unset fields add
    /// nothing, which keeps the hash consistent with Equals, since Equals also ignores the values
    /// of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFacebookId) hash ^= facebookId_.GetHashCode();
      if (hasToken) hash ^= token_.GetHashCode();
      if (hasNickName) hash ^= nickName_.GetHashCode();
      if (hasDeviceType) hash ^= deviceType_.GetHashCode();
      if (hasDeviceId) hash ^= deviceId_.GetHashCode();
      if (hasPmgtoken) hash ^= pmgtoken_.GetHashCode();
      if (hasEmail) hash ^= email_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every has-flag matches and every set field's value matches. The
    /// value behind an unset flag is never compared.
    /// </summary>
    public override bool Equals(object obj) {
      UserLoginRequest other = obj as UserLoginRequest;
      if (other == null) return false;
      if (hasFacebookId != other.hasFacebookId || (hasFacebookId && !facebookId_.Equals(other.facebookId_))) return false;
      if (hasToken != other.hasToken || (hasToken && !token_.Equals(other.token_))) return false;
      if (hasNickName != other.hasNickName || (hasNickName && !nickName_.Equals(other.nickName_))) return false;
      if (hasDeviceType != other.hasDeviceType || (hasDeviceType && !deviceType_.Equals(other.deviceType_))) return false;
      if (hasDeviceId != other.hasDeviceId || (hasDeviceId && !deviceId_.Equals(other.deviceId_))) return false;
      if (hasPmgtoken != other.hasPmgtoken || (hasPmgtoken && !pmgtoken_.Equals(other.pmgtoken_))) return false;
      if (hasEmail != other.hasEmail || (hasEmail && !email_.Equals(other.email_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the whole input into it, and returns
    /// the built message. The overloads differ only in the input source and the extension registry.
    /// </summary>
    public static UserLoginRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static UserLoginRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static UserLoginRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static UserLoginRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static UserLoginRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static UserLoginRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static UserLoginRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static UserLoginRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static UserLoginRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static UserLoginRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance. Whether a message may still be written is tracked by the
    /// builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private UserLoginRequest MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the prototype without copying it until the
    /// first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UserLoginRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<UserLoginRequest, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype, or a message already
      /// handed out) and must not be written. PrepareBuilder clears this flag by copying.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction. Setters and the parser write its private fields directly.
      /// </summary>
      private UserLoginRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UserLoginRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: on the first change, this swaps the shared result for a new message and
      /// copies the set fields into it. The flag is cleared before MergeFrom because MergeFrom and
      /// the setters it calls invoke PrepareBuilder again; with the flag still true they would copy
      /// again without end.
      /// </summary>
      private UserLoginRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          UserLoginRequest original = result;
          result = new UserLoginRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UserLoginRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating. The next setter then copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied into a new builder, so
      /// the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override UserLoginRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.UserLoginRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so later setters on this builder copy it first
      /// and the returned message stays unchanged. Calling this twice with no change in between
      /// returns the same instance.
      /// </summary>
      public override UserLoginRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UserLoginRequest) {
          return MergeFrom((UserLoginRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only the fields set in other overwrite; the rest keep this builder's values. For example,
      /// a builder with Token "a" and Email "x", merged with another holding only Token "b", ends
      /// with Token "b" and Email "x".
      /// </summary>
      public override Builder MergeFrom(UserLoginRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.UserLoginRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFacebookId) {
          FacebookId = other.FacebookId;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasNickName) {
          NickName = other.NickName;
        }
        if (other.HasDeviceType) {
          DeviceType = other.DeviceType;
        }
        if (other.HasDeviceId) {
          DeviceId = other.DeviceId;
        }
        if (other.HasPmgtoken) {
          Pmgtoken = other.Pmgtoken;
        }
        if (other.HasEmail) {
          Email = other.Email;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty registry, so extension fields are not recognised.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end or an end-group tag arrives. Known tags write
      /// straight into result's fields and flags, bypassing the setters, which is why
      /// PrepareBuilder runs first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name occurs when the stream identifies fields by name. The name is
          // mapped to its wire tag through the sorted arrays; "email" is found at index 2, for
          // example, which gives tag 58.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_userLoginRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _userLoginRequestFieldTags[field_ordinal];
            else {
              // Names not in the array go to ParseUnknownField, and the loop skips the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag still zero at this point is rejected, and parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message, and the builder returns without reading
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The value returned by ReadString becomes the has-flag, so the field is set only
              // when a string was actually read.
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
            case 18: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 26: {
              result.hasNickName = input.ReadString(ref result.nickName_);
              break;
            }
            case 32: {
              // The enum may arrive either as a number or as a name, and ReadEnum fills whichever
              // one the stream provides.
              int rawValue = 0;
              string rawName = null;
              if (input.ReadEnum(ref rawValue, ref rawName)) {
                try {
			// A name is mapped with Enum.Parse, and a number is cast directly; a C# cast accepts
			// any int, even one with no named member. If the name matches no member, Parse throws,
			// the catch absorbs it, and the field and flag keep their earlier state.
			if(rawName != null)
			{
				result.deviceType_ = (global::com.bravarex.pmg.proto.client.EDeviceType) global::System.Enum.Parse(typeof(global::com.bravarex.pmg.proto.client.EDeviceType), rawName);
			}
			else
			{
                  result.deviceType_ = (global::com.bravarex.pmg.proto.client.EDeviceType) rawValue;
			}
                  result.hasDeviceType = true;
                } catch {
                }
              }
              break;
            }
            case 42: {
              result.hasDeviceId = input.ReadString(ref result.deviceId_);
              break;
            }
            case 50: {
              result.hasPmgtoken = input.ReadString(ref result.pmgtoken_);
              break;
            }
            case 58: {
              result.hasEmail = input.ReadString(ref result.email_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The Builder's getters read through to result, which may still be shared; reading never
      /// triggers a copy.
      /// </summary>
      public bool HasFacebookId {
        get { return result.hasFacebookId; }
      }
      public string FacebookId {
        get { return result.FacebookId; }
        set { SetFacebookId(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failing call leaves the builder
      /// untouched. Like every setter, it returns the builder for chaining.
      /// </summary>
      public Builder SetFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookId = true;
        result.facebookId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared field behaves exactly like one that was
      /// never set, in Equals and GetHashCode included.
      /// </summary>
      public Builder ClearFacebookId() {
        PrepareBuilder();
        result.hasFacebookId = false;
        result.facebookId_ = "";
        return this;
      }
      
      public bool HasToken {
        get { return result.hasToken; }
      }
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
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
      
      public bool HasNickName {
        get { return result.hasNickName; }
      }
      public string NickName {
        get { return result.NickName; }
        set { SetNickName(value); }
      }
      public Builder SetNickName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNickName = true;
        result.nickName_ = value;
        return this;
      }
      public Builder ClearNickName() {
        PrepareBuilder();
        result.hasNickName = false;
        result.nickName_ = "";
        return this;
      }
      
      public bool HasDeviceType {
        get { return result.hasDeviceType; }
      }
      public global::com.bravarex.pmg.proto.client.EDeviceType DeviceType {
        get { return result.DeviceType; } 
        set { SetDeviceType(value); }
      }
      /// <summary>
      /// No null check here, because the enum is a value type.
      /// </summary>
      public Builder SetDeviceType(global::com.bravarex.pmg.proto.client.EDeviceType value) {
        PrepareBuilder();
        result.hasDeviceType = true;
        result.deviceType_ = value;
        return this;
      }
      public Builder ClearDeviceType() {
        PrepareBuilder();
        result.hasDeviceType = false;
        result.deviceType_ = global::com.bravarex.pmg.proto.client.EDeviceType.None;
        return this;
      }
      
      public bool HasDeviceId {
        get { return result.hasDeviceId; }
      }
      public string DeviceId {
        get { return result.DeviceId; }
        set { SetDeviceId(value); }
      }
      public Builder SetDeviceId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeviceId = true;
        result.deviceId_ = value;
        return this;
      }
      public Builder ClearDeviceId() {
        PrepareBuilder();
        result.hasDeviceId = false;
        result.deviceId_ = "";
        return this;
      }
      
      public bool HasPmgtoken {
        get { return result.hasPmgtoken; }
      }
      public string Pmgtoken {
        get { return result.Pmgtoken; }
        set { SetPmgtoken(value); }
      }
      public Builder SetPmgtoken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPmgtoken = true;
        result.pmgtoken_ = value;
        return this;
      }
      public Builder ClearPmgtoken() {
        PrepareBuilder();
        result.hasPmgtoken = false;
        result.pmgtoken_ = "";
        return this;
      }
      
      public bool HasEmail {
        get { return result.hasEmail; }
      }
      public string Email {
        get { return result.Email; }
        set { SetEmail(value); }
      }
      public Builder SetEmail(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEmail = true;
        result.email_ = value;
        return this;
      }
      public Builder ClearEmail() {
        PrepareBuilder();
        result.hasEmail = false;
        result.email_ = "";
        return this;
      }
    }
  /// <summary>
  /// Reads ClientProtocol.Descriptor and discards the result. Touching that static member makes
  /// ClientProtocol's static initialization run before this type is used.
  /// </summary>
  static UserLoginRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
