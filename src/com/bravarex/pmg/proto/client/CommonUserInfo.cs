/*
 * Holds an immutable protocol-buffer lite message with four optional fields. These are userId
 * (field 1, int32 on the wire but kept as uint), userToken (field 2, string), userDevice (field 3,
 * EDeviceType enum) and version (field 4, string). The message reports its memoized encoded size
 * and writes the fields that are present in field-number order. Its Builder uses copy-on-write: it
 * shares a read-only instance until a setter, merge or parse calls PrepareBuilder to make a
 * private copy. Parsing accepts both numeric tags and field names. Enum values are taken either by
 * number or by name.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CommonUserInfo : pb::GeneratedMessageLite<CommonUserInfo, CommonUserInfo.Builder> {
    private CommonUserInfo() {}
    /// <summary>
    /// All builders begin from this shared empty instance, and MergeFrom(CommonUserInfo) returns
    /// early when handed this exact object.
    /// </summary>
    private static readonly CommonUserInfo defaultInstance = new CommonUserInfo().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order for BinarySearch, not in field-number order, so index 0 is
    /// userDevice (field 3) and index 1 is userId (field 1).
    /// </summary>
    private static readonly string[] _commonUserInfoFieldNames = new string[] { "userDevice", "userId", "userToken", "version" };
    /// <summary>
    /// Tags line up with the names: 24 is field 3 as a varint, 8 is field 1 as a varint, 18 is
    /// field 2 as length-delimited (2 &lt;&lt; 3 | 2), and 34 is field 4 as length-delimited.
    /// </summary>
    private static readonly uint[] _commonUserInfoFieldTags = new uint[] { 24, 8, 18, 34 };
    public static CommonUserInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CommonUserInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CommonUserInfo ThisMessage {
      get { return this; }
    }
    
    private bool hasUserId;
    /// <summary>
    /// Kept as uint, although the wire form and the parser both go through int32 casts.
    /// </summary>
    private uint userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public uint UserId {
      get { return userId_; }
    }
    
    private bool hasUserToken;
    /// <summary>
    /// Strings default to empty so the getters never return null, even when the field is absent.
    /// </summary>
    private string userToken_ = "";
    public bool HasUserToken {
      get { return hasUserToken; }
    }
    public string UserToken {
      get { return userToken_; }
    }
    
    private bool hasUserDevice;
    private global::com.bravarex.pmg.proto.client.EDeviceType userDevice_;
    public bool HasUserDevice {
      get { return hasUserDevice; }
    }
    public global::com.bravarex.pmg.proto.client.EDeviceType UserDevice {
      get { return userDevice_; }
    }
    
    private bool hasVersion;
    private string version_ = "";
    public bool HasVersion {
      get { return hasVersion; }
    }
    public string Version {
      get { return version_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The local only serves to fill the size cache before writing starts.
      int size = SerializedSize;
      string[] field_names = _commonUserInfoFieldNames;
      if (hasUserId) {
        // field_names[1] is "userId" because of the sorted name order; the cast makes values above
        // int.MaxValue negative on the wire.
        output.WriteInt32(1, field_names[1], (int) UserId);
      }
      if (hasUserToken) {
        output.WriteString(2, field_names[2], UserToken);
      }
      if (hasUserDevice) {
        // The enum is written by number, and also passed in its enum form.
        output.WriteEnum(3, field_names[0], (int) UserDevice, UserDevice);
      }
      if (hasVersion) {
        output.WriteString(4, field_names[3], Version);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the first call to SerializedSize stores the total here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // For example, a UserId of 3000000000 casts to -1294967296, so it costs a 10-byte varint
          // plus 1 tag byte, 11 in all, while a UserId of 7 costs 2.
          size += pb::CodedOutputStream.ComputeInt32Size(1, (int) UserId);
        }
        if (hasUserToken) {
          // Each string costs a tag byte, a length varint and its UTF-8 bytes, so UserToken "abc"
          // costs 1 + 1 + 3 = 5.
          size += pb::CodedOutputStream.ComputeStringSize(2, UserToken);
        }
        if (hasUserDevice) {
          size += pb::CodedOutputStream.ComputeEnumSize(3, (int) UserDevice);
        }
        if (hasVersion) {
          size += pb::CodedOutputStream.ComputeStringSize(4, Version);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Returns this unchanged; the builder's resultIsReadOnly flag is what prevents later writes.
    /// </summary>
    private CommonUserInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CommonUserInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CommonUserInfo, Builder> {
      /// <summary>
      /// True while result is shared, so PrepareBuilder must copy it before any field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private CommonUserInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CommonUserInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private CommonUserInfo PrepareBuilder() {
        // resultIsReadOnly is set to false before MergeFrom so that the setters MergeFrom calls
        // find the builder already prepared and write straight into the new copy.
        if (resultIsReadOnly) {
          CommonUserInfo original = result;
          result = new CommonUserInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CommonUserInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result is shared with the clone; a mutable one is copied so later edits stay
        // separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CommonUserInfo DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.CommonUserInfo.DefaultInstance; }
      }
      
      public override CommonUserInfo BuildPartial() {
        // After this call the builder treats the returned object as shared and copies it before
        // the next change.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CommonUserInfo) {
          return MergeFrom((CommonUserInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(CommonUserInfo other) {
        // Merging copies only fields marked present on other, so absent fields never clear values
        // already in the builder.
        if (other == global::com.bravarex.pmg.proto.client.CommonUserInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasUserToken) {
          UserToken = other.UserToken;
        }
        if (other.HasUserDevice) {
          UserDevice = other.UserDevice;
        }
        if (other.HasVersion) {
          Version = other.Version;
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
          // Name-based input gives tag 0 plus a name; known names get their numeric tag, and
          // unknown ones are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_commonUserInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _commonUserInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is rejected with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message inside an enclosing group, so
              // parsing stops here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              int rawValue = 0;
              // The field is read as a signed int32 and cast back to uint, so a wire value of
              // -1294967296 is restored as 3000000000.
              result.hasUserId = input.ReadInt32(ref rawValue);
              result.userId_ = (uint) rawValue;
              break;
            }
            case 18: {
              // ReadString writes the text straight into the field and reports success as the
              // presence flag.
              result.hasUserToken = input.ReadString(ref result.userToken_);
              break;
            }
            case 24: {
              int unknownValue = 0;
              string readValue = null;
              // ReadEnum supplies either a name in readValue or a number in unknownValue, and
              // returns false when nothing was read.
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                try {
                  // A name is resolved with Enum.Parse; a number is cast directly, so numbers not
                  // listed in EDeviceType are still stored.
                  if(readValue != null)
                    result.userDevice_ = (global::com.bravarex.pmg.proto.client.EDeviceType) global::System.Enum.Parse(typeof(global::com.bravarex.pmg.proto.client.EDeviceType), readValue);
                  else
                    result.userDevice_ = (global::com.bravarex.pmg.proto.client.EDeviceType) unknownValue;
                  // If Enum.Parse throws on an unknown name, the empty catch skips this line,
                  // leaving the field unchanged and marked absent.
                  result.hasUserDevice = true;
                } catch {
                }
              }
              break;
            }
            case 34: {
              result.hasVersion = input.ReadString(ref result.version_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public uint UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(uint value) {
        // Copy-on-write first, so messages already built from this builder keep their old UserId.
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public string UserToken {
        get { return result.UserToken; }
        set { SetUserToken(value); }
      }
      public Builder SetUserToken(string value) {
        // A null string is rejected before the builder is touched, so a failed call leaves the
        // builder's state unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserToken = true;
        result.userToken_ = value;
        return this;
      }
      
      public global::com.bravarex.pmg.proto.client.EDeviceType UserDevice {
        get { return result.UserDevice; }
        set { SetUserDevice(value); }
      }
      public Builder SetUserDevice(global::com.bravarex.pmg.proto.client.EDeviceType value) {
        // Any EDeviceType value is accepted as given, without checking it against the enum's
        // members.
        PrepareBuilder();
        result.hasUserDevice = true;
        result.userDevice_ = value;
        return this;
      }
      
      public string Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      public Builder SetVersion(string value) {
        // Null is rejected here, the same way as for UserToken.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
    }
    static CommonUserInfo() {
      // Reading ClientProtocol.Descriptor makes ClientProtocol's static initialization run before
      // this type is first used.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
