/*
 * Carries three optional fields as an immutable lite protocol buffer message: an int Id and the
 * strings Token and Language, numbered 1, 2 and 3. The nested Builder holds one UserInfo and
 * copies it before its first change, so messages already built or given as prototypes stay as they
 * were. BuildPartial hands that instance out and marks it shared. Parsing fills fields by wire tag
 * through Builder.MergeFrom, and writing goes through WriteTo in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace PConfig {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UserInfo : pb::GeneratedMessageLite<UserInfo, UserInfo.Builder> {
    private UserInfo() {}
    private static readonly UserInfo defaultInstance = new UserInfo().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for Array.BinarySearch, and each tag sits at its name's index: id
    /// is field 1 varint (1&lt;&lt;3|0 = 8), language field 3 length-delimited (3&lt;&lt;3|2 = 26),
    /// token field 2 length-delimited (18).
    /// </summary>
    private static readonly string[] _userInfoFieldNames = new string[] { "id", "language", "token" };
    private static readonly uint[] _userInfoFieldTags = new uint[] { 8, 26, 18 };
    public static UserInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UserInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override UserInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each has-flag separates an unset field from one set to its default, such as Id 0 or an empty
    /// Token; only set fields are written.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    private bool hasToken;
    private string token_ = "";
    public bool HasToken {
      get { return hasToken; }
    }
    public string Token {
      get { return token_; }
    }
    
    private bool hasLanguage;
    private string language_ = "";
    public bool HasLanguage {
      get { return hasLanguage; }
    }
    public string Language {
      get { return language_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in number order 1, 2, 3, but names are taken by their sorted index, so Token
    /// uses field_names[2] and Language field_names[1].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _userInfoFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasToken) {
        output.WriteString(2, field_names[2], Token);
      }
      if (hasLanguage) {
        output.WriteString(3, field_names[1], Language);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: Id 5 and Token "abc" with no Language give 2 + 5 = 7 bytes (tag and one varint
    /// byte, then tag, length and three bytes); a negative Id takes ten varint bytes, 11 in all.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasToken) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Token);
        }
        if (hasLanguage) {
          size += pb::CodedOutputStream.ComputeStringSize(3, Language);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private UserInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UserInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<UserInfo, Builder> {
      private bool resultIsReadOnly;
      private UserInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UserInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// After the flag is cleared, MergeFrom(original) copies each set field through the setters,
      /// whose own PrepareBuilder calls then do nothing.
      /// </summary>
      private UserInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          UserInfo original = result;
          result = new UserInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UserInfo MessageBeingBuilt {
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
      
      public override UserInfo DefaultInstanceForType {
        get { return global::PConfig.UserInfo.DefaultInstance; }
      }
      
      public override UserInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UserInfo) {
          return MergeFrom((UserInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(UserInfo other) {
        // Merging the shared empty instance is a no-op. Otherwise only fields set in other
        // overwrite, so merging {Token "x"} into a builder holding Id 7 yields Id 7 and Token "x".
        if (other == global::PConfig.UserInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasToken) {
          Token = other.Token;
        }
        if (other.HasLanguage) {
          Language = other.Language;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Fields may arrive in any order and more than once; each keeps the last value read, and
      /// fields missing from the input keep what the builder already held.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input: "language" is found at index 1 and
          // becomes tag 26; a name not in the table is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_userInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _userInfoFieldTags[field_ordinal];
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
              // An end-group tag stops this message when it is read as a group nested in another;
              // other unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              result.hasToken = input.ReadString(ref result.token_);
              break;
            }
            case 26: {
              result.hasLanguage = input.ReadString(ref result.language_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      
      public string Token {
        get { return result.Token; }
        set { SetToken(value); }
      }
      /// <summary>
      /// Throws on null before the builder changes; an empty string is accepted and marks Token
      /// set.
      /// </summary>
      public Builder SetToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasToken = true;
        result.token_ = value;
        return this;
      }
      
      public string Language {
        get { return result.Language; }
        set { SetLanguage(value); }
      }
      public Builder SetLanguage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLanguage = true;
        result.language_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading Config.Descriptor makes the runtime initialize Config first; the comparison's result
    /// is not kept.
    /// </summary>
    static UserInfo() {
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
