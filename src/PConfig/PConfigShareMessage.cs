/*
 * Defines two immutable protocol buffer messages and their builders: ShareMessage, with an
 * optional enum Id plus five optional strings (link URL, picture URL, link name, caption,
 * description), and ShareMessageArray, a list of ShareMessage. Values are assembled through a
 * Builder, which copies its target message on the first change and hands it out read-only from
 * BuildPartial, so that builder never changes an already built message in place. Serialization
 * writes only fields whose has-flag is set. Parsing walks tags from a coded input stream and maps
 * field names to tags when the stream supplies names. ShareMessageArray parses and writes each
 * element through ShareMessage's own code.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace PConfig {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShareMessage : pb::GeneratedMessageLite<ShareMessage, ShareMessage.Builder> {
    /// <summary>
    /// Shared empty instance with every has-flag false, so it writes nothing and MergeFrom treats
    /// it as a no-op source; new builders start from it and copy it before any change.
    /// </summary>
    private static readonly ShareMessage defaultInstance = new ShareMessage().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom finds a name with
    /// Array.BinarySearch. _shareMessageFieldTags is parallel to this array, so a new field needs
    /// its name inserted at its sorted position and its tag at the same index.
    /// </summary>
    private static readonly string[] _shareMessageFieldNames = new string[] { "caption", "description", "id", "linkName", "linkUrl", "pictureUrl" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type: id is
    /// 1&lt;&lt;3|0 = 8 (varint), linkUrl is 2&lt;&lt;3|2 = 18 (length-delimited), and caption is
    /// 5&lt;&lt;3|2 = 42.
    /// </summary>
    private static readonly uint[] _shareMessageFieldTags = new uint[] { 42, 50, 8, 34, 18, 26 };
    
    private ShareMessage() { }
    
    public static ShareMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShareMessage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShareMessage ThisMessage {
      get { return this; }
    }
    
    static ShareMessage() {
      // Reading Config.Descriptor runs that class's static initialization before this type is
      // first used; the comparison's result is discarded.
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
    
    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// Until it is set, Id reads as ESMT_InviteFriend with HasId false, so the value is not
    /// written; ClearId restores this state.
    /// </summary>
    private global::PConfig.EShareMessageType id_ = global::PConfig.EShareMessageType.ESMT_InviteFriend;
    public bool HasId {
      get { return hasId; }
    }
    public global::PConfig.EShareMessageType Id {
      get { return id_; }
    }
    
    public const int LinkUrlFieldNumber = 2;
    private bool hasLinkUrl;
    /// <summary>
    /// Each string field pairs a value that defaults to empty with a has-flag. An empty string set
    /// through the builder still counts as present and is written, while an unset field is omitted.
    /// </summary>
    private string linkUrl_ = "";
    public bool HasLinkUrl {
      get { return hasLinkUrl; }
    }
    public string LinkUrl {
      get { return linkUrl_; }
    }
    
    public const int PictureUrlFieldNumber = 3;
    private bool hasPictureUrl;
    private string pictureUrl_ = "";
    public bool HasPictureUrl {
      get { return hasPictureUrl; }
    }
    public string PictureUrl {
      get { return pictureUrl_; }
    }
    
    public const int LinkNameFieldNumber = 4;
    private bool hasLinkName;
    private string linkName_ = "";
    public bool HasLinkName {
      get { return hasLinkName; }
    }
    public string LinkName {
      get { return linkName_; }
    }
    
    public const int CaptionFieldNumber = 5;
    private bool hasCaption;
    private string caption_ = "";
    public bool HasCaption {
      get { return hasCaption; }
    }
    public string Caption {
      get { return caption_; }
    }
    
    public const int DescriptionFieldNumber = 6;
    private bool hasDescription;
    private string description_ = "";
    public bool HasDescription {
      get { return hasDescription; }
    }
    public string Description {
      get { return description_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // field_names is indexed by sorted position, not by field number: index 2 is "id", 4
      // "linkUrl", 5 "pictureUrl", 3 "linkName", 0 "caption" and 1 "description". The writes
      // themselves go out in field-number order, 1 to 6.
      string[] field_names = _shareMessageFieldNames;
      if (hasId) {
        output.WriteEnum(1, field_names[2], (int) Id, Id);
      }
      if (hasLinkUrl) {
        output.WriteString(2, field_names[4], LinkUrl);
      }
      if (hasPictureUrl) {
        output.WriteString(3, field_names[5], PictureUrl);
      }
      if (hasLinkName) {
        output.WriteString(4, field_names[3], LinkName);
      }
      if (hasCaption) {
        output.WriteString(5, field_names[0], Caption);
      }
      if (hasDescription) {
        output.WriteString(6, field_names[1], Description);
      }
    }
    
    public override int SerializedSize {
      get {
        // -1 means the size has not been computed yet. The first call sums the tag-plus-value size
        // of each present field and caches the total. With only Id set the total is
        // ComputeEnumSize(1, Id) alone, and with nothing set it is 0.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasId) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Id);
        }
        if (hasLinkUrl) {
          size += pb::CodedOutputStream.ComputeStringSize(2, LinkUrl);
        }
        if (hasPictureUrl) {
          size += pb::CodedOutputStream.ComputeStringSize(3, PictureUrl);
        }
        if (hasLinkName) {
          size += pb::CodedOutputStream.ComputeStringSize(4, LinkName);
        }
        if (hasCaption) {
          size += pb::CodedOutputStream.ComputeStringSize(5, Caption);
        }
        if (hasDescription) {
          size += pb::CodedOutputStream.ComputeStringSize(6, Description);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    private int memoizedSerializedSize = -1;
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each present field's value. Absent
      // fields leave the hash unchanged, so two messages that Equals accepts hash alike.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasLinkUrl) hash ^= linkUrl_.GetHashCode();
      if (hasPictureUrl) hash ^= pictureUrl_.GetHashCode();
      if (hasLinkName) hash ^= linkName_.GetHashCode();
      if (hasCaption) hash ^= caption_.GetHashCode();
      if (hasDescription) hash ^= description_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ShareMessage other = obj as ShareMessage;
      if (other == null) return false;
      // A field matches only when both sides agree on presence and, if it is present, on value; a
      // set empty string therefore differs from an unset field.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasLinkUrl != other.hasLinkUrl || (hasLinkUrl && !linkUrl_.Equals(other.linkUrl_))) return false;
      if (hasPictureUrl != other.hasPictureUrl || (hasPictureUrl && !pictureUrl_.Equals(other.pictureUrl_))) return false;
      if (hasLinkName != other.hasLinkName || (hasLinkName && !linkName_.Equals(other.linkName_))) return false;
      if (hasCaption != other.hasCaption || (hasCaption && !caption_.Equals(other.caption_))) return false;
      if (hasDescription != other.hasDescription || (hasDescription && !description_.Equals(other.description_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each ParseFrom creates a fresh builder, merges the whole input into it and returns
    /// BuildParsed's message; any extension registry is passed through to MergeFrom.
    /// </summary>
    public static ShareMessage ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ShareMessage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ShareMessage ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ShareMessage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ShareMessage ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ShareMessage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read one length-prefixed message, which lets several messages follow
    /// each other in one stream.
    /// </summary>
    public static ShareMessage ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ShareMessage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ShareMessage ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ShareMessage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// ShareMessage holds only scalar and string fields, so there is nothing to freeze and the
    /// method returns the instance; read-only status lives in the builder's resultIsReadOnly flag.
    /// </summary>
    private ShareMessage MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder starts a builder that shares this instance until its first change, when
    /// PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShareMessage prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShareMessage, Builder> {
      /// <summary>
      /// True while result is shared (DefaultInstance, a prototype, or a message already returned
      /// by BuildPartial) and so must not be mutated in place.
      /// </summary>
      private bool resultIsReadOnly;
      private ShareMessage result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShareMessage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps a shared result for a fresh
      /// ShareMessage and copies the original's present fields into it. resultIsReadOnly is cleared
      /// before MergeFrom(original) because MergeFrom calls PrepareBuilder itself, and with the
      /// flag still true it would recurse without end.
      /// </summary>
      private ShareMessage PrepareBuilder() {
        if (resultIsReadOnly) {
          ShareMessage original = result;
          result = new ShareMessage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShareMessage MessageBeingBuilt {
        // Reading MessageBeingBuilt forces the copy, so the base class always receives a writable
        // message.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces the builder's message with the shared empty instance rather than clearing fields
      /// one by one; messages built earlier stay as they were.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders because either one copies it before
        // changing it. A writable result is copied through MergeFrom so the two builders never
        // edit the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShareMessage DefaultInstanceForType {
        get { return global::PConfig.ShareMessage.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so the next setter on this builder works on a
      /// new copy instead of changing the message just handed out. A builder that was never
      /// modified returns its shared starting instance.
      /// </summary>
      public override ShareMessage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of any other type go to the base implementation.
        if (other is ShareMessage) {
          return MergeFrom((ShareMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShareMessage other) {
        // Merging the empty default instance changes nothing, so the method returns before
        // PrepareBuilder can force a copy.
        if (other == global::PConfig.ShareMessage.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, and they overwrite this builder's values;
        // fields that other lacks keep their current values. For example, a builder with Caption
        // "a" and Id set, merged with a message holding only Caption "b", ends with Caption "b"
        // and its Id unchanged.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasLinkUrl) {
          LinkUrl = other.LinkUrl;
        }
        if (other.HasPictureUrl) {
          PictureUrl = other.PictureUrl;
        }
        if (other.HasLinkName) {
          LinkName = other.LinkName;
        }
        if (other.HasCaption) {
          Caption = other.Caption;
        }
        if (other.HasDescription) {
          Description = other.Description;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the stream ends or an end-group tag closes an enclosing group.
      /// Known tags set a field and its has-flag, and a field seen twice keeps its last value;
      /// every other tag goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is name-keyed input. The name is looked up in the
          // sorted names and replaced by the matching wire tag, so "linkName" at index 3 becomes
          // 34. An unknown name is handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shareMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shareMessageFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid wire tag and aborts parsing.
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
              int rawValue = 0;
              string enumName = null;
              // A named enum value is resolved with Enum.Parse. A numeric value is cast without a
              // range check, so an undeclared number is kept as it is. If Enum.Parse throws for an
              // unknown name, the catch leaves Id and HasId as they were.
              if (input.ReadEnum(ref rawValue, ref enumName)) {
                try {
                    if(enumName != null) result.id_ = (global::PConfig.EShareMessageType)global::System.Enum.Parse(typeof(global::PConfig.EShareMessageType), enumName);
                    else result.id_ = (global::PConfig.EShareMessageType) rawValue;
                    result.hasId = true;
                } catch {
                }
              }
              break;
            }
            case 18: {
              // ReadString's return value becomes the has-flag, so the field counts as present
              // only when a string was actually read.
              result.hasLinkUrl = input.ReadString(ref result.linkUrl_);
              break;
            }
            case 26: {
              result.hasPictureUrl = input.ReadString(ref result.pictureUrl_);
              break;
            }
            case 34: {
              result.hasLinkName = input.ReadString(ref result.linkName_);
              break;
            }
            case 42: {
              result.hasCaption = input.ReadString(ref result.caption_);
              break;
            }
            case 50: {
              result.hasDescription = input.ReadString(ref result.description_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read result directly without calling PrepareBuilder, so inspecting a
      /// builder never forces a copy.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public global::PConfig.EShareMessageType Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(global::PConfig.EShareMessageType value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        // Clearing restores the declared default as well as the flag, so Id reads as
        // ESMT_InviteFriend afterwards and is not written.
        result.id_ = global::PConfig.EShareMessageType.ESMT_InviteFriend;
        return this;
      }
      
      public bool HasLinkUrl {
        get { return result.hasLinkUrl; }
      }
      public string LinkUrl {
        get { return result.LinkUrl; }
        set { SetLinkUrl(value); }
      }
      public Builder SetLinkUrl(string value) {
        // Null is rejected before PrepareBuilder, so a failing call leaves the builder exactly as
        // it was; every string setter follows this order.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLinkUrl = true;
        result.linkUrl_ = value;
        return this;
      }
      public Builder ClearLinkUrl() {
        PrepareBuilder();
        result.hasLinkUrl = false;
        // The value goes back to the empty string and the flag to false, so SerializedSize and
        // WriteTo skip the field.
        result.linkUrl_ = "";
        return this;
      }
      
      public bool HasPictureUrl {
        get { return result.hasPictureUrl; }
      }
      public string PictureUrl {
        get { return result.PictureUrl; }
        set { SetPictureUrl(value); }
      }
      public Builder SetPictureUrl(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPictureUrl = true;
        result.pictureUrl_ = value;
        return this;
      }
      public Builder ClearPictureUrl() {
        PrepareBuilder();
        result.hasPictureUrl = false;
        result.pictureUrl_ = "";
        return this;
      }
      
      public bool HasLinkName {
        get { return result.hasLinkName; }
      }
      public string LinkName {
        get { return result.LinkName; }
        set { SetLinkName(value); }
      }
      public Builder SetLinkName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLinkName = true;
        result.linkName_ = value;
        return this;
      }
      public Builder ClearLinkName() {
        PrepareBuilder();
        result.hasLinkName = false;
        result.linkName_ = "";
        return this;
      }
      
      public bool HasCaption {
        get { return result.hasCaption; }
      }
      public string Caption {
        get { return result.Caption; }
        set { SetCaption(value); }
      }
      public Builder SetCaption(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCaption = true;
        result.caption_ = value;
        return this;
      }
      public Builder ClearCaption() {
        PrepareBuilder();
        result.hasCaption = false;
        result.caption_ = "";
        return this;
      }
      
      public bool HasDescription {
        get { return result.hasDescription; }
      }
      public string Description {
        get { return result.Description; }
        set { SetDescription(value); }
      }
      public Builder SetDescription(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDescription = true;
        result.description_ = value;
        return this;
      }
      public Builder ClearDescription() {
        PrepareBuilder();
        result.hasDescription = false;
        result.description_ = "";
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShareMessageArray : pb::GeneratedMessageLite<ShareMessageArray, ShareMessageArray.Builder> {
    /// <summary>
    /// Shared empty instance whose list MakeReadOnly has marked read-only; builders start from it
    /// and copy it before any change.
    /// </summary>
    private static readonly ShareMessageArray defaultInstance = new ShareMessageArray().MakeReadOnly();
    /// <summary>
    /// Holds the single repeated field shareArray: field number 1 with length-delimited wire type 2
    /// gives the tag 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly string[] _shareMessageArrayFieldNames = new string[] { "shareArray" };
    private static readonly uint[] _shareMessageArrayFieldTags = new uint[] { 10 };
    
    private ShareMessageArray() { }
    
    public static ShareMessageArray DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShareMessageArray DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShareMessageArray ThisMessage {
      get { return this; }
    }
    
    static ShareMessageArray() {
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
    
    public const int ShareArrayFieldNumber = 1;
    /// <summary>
    /// Each element is stored and written as a nested ShareMessage. The list starts empty, and
    /// MakeReadOnly marks it read-only when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::PConfig.ShareMessage> shareArray_ = new pbc::PopsicleList<global::PConfig.ShareMessage>();
    /// <summary>
    /// Returns the list itself rather than a copy; on a built message this is the read-only list.
    /// </summary>
    public scg::IList<global::PConfig.ShareMessage> ShareArrayList {
      get { return shareArray_; }
    }
    public int ShareArrayCount {
      get { return shareArray_.Count; }
    }
    public global::PConfig.ShareMessage GetShareArray(int index) {
      return shareArray_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _shareMessageArrayFieldNames;
      // An empty list writes nothing; otherwise every element goes out under field 1 in list
      // order.
      if (shareArray_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], shareArray_);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Adds ComputeMessageSize for each element, covering its tag, its length prefix and its
        // own SerializedSize; an empty list gives 0.
        foreach (global::PConfig.ShareMessage element in ShareArrayList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    private int memoizedSerializedSize = -1;
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs the element hashes, which ignores order while Equals compares position by position;
      // arrays that Equals accepts still hash alike.
      foreach(ShareMessage i in shareArray_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ShareMessageArray other = obj as ShareMessageArray;
      if (other == null) return false;
      // Two arrays are equal only when they have the same count and pairwise equal elements in the
      // same order.
      if(shareArray_.Count != other.shareArray_.Count) return false;
      for (int ix = 0; ix < shareArray_.Count; ix++)
        if(!shareArray_[ix].Equals(other.shareArray_[ix])) return false;
      return true;
    }
    
    public static ShareMessageArray ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ShareMessageArray ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ShareMessageArray ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ShareMessageArray ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ShareMessageArray ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ShareMessageArray ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ShareMessageArray ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ShareMessageArray ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ShareMessageArray ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ShareMessageArray ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Marks the list read-only. After this, changes go through a builder, whose PrepareBuilder
    /// works on a new instance with its own list.
    /// </summary>
    private ShareMessageArray MakeReadOnly() {
      shareArray_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShareMessageArray prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShareMessageArray, Builder> {
      private bool resultIsReadOnly;
      private ShareMessageArray result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShareMessageArray cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write as in ShareMessage.Builder: the new instance's empty list receives the
      /// original's elements through MergeFrom. resultIsReadOnly is cleared first so that
      /// MergeFrom's own PrepareBuilder call does not recurse.
      /// </summary>
      private ShareMessageArray PrepareBuilder() {
        if (resultIsReadOnly) {
          ShareMessageArray original = result;
          result = new ShareMessageArray();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShareMessageArray MessageBeingBuilt {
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
      
      public override ShareMessageArray DefaultInstanceForType {
        get { return global::PConfig.ShareMessageArray.DefaultInstance; }
      }
      
      public override ShareMessageArray BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShareMessageArray) {
          return MergeFrom((ShareMessageArray) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShareMessageArray other) {
        // The default instance has no elements, so merging it returns before it can force a copy.
        if (other == global::PConfig.ShareMessageArray.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces: a builder holding [a] merged with [b, c] ends with [a, b,
        // c].
        if (other.shareArray_.Count != 0) {
          result.shareArray_.Add(other.shareArray_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Uses the same tag loop as ShareMessage's parser. Each occurrence of tag 10 adds elements
      /// to the end of shareArray_, so a list split across the stream is joined in order.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shareMessageArrayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shareMessageArrayFieldTags[field_ordinal];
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
              // ShareMessage.DefaultInstance tells the reader which message type to parse each
              // element into.
              input.ReadMessageArray(tag, field_name, result.shareArray_, global::PConfig.ShareMessage.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's live list after PrepareBuilder, so even reading through this
      /// property forces a copy, and edits to the list change the message being built directly.
      /// </summary>
      public pbc::IPopsicleList<global::PConfig.ShareMessage> ShareArrayList {
        get { return PrepareBuilder().shareArray_; }
      }
      public int ShareArrayCount {
        // Count and indexed reads go to result without PrepareBuilder, so they never force a copy.
        get { return result.ShareArrayCount; }
      }
      public global::PConfig.ShareMessage GetShareArray(int index) {
        return result.GetShareArray(index);
      }
      /// <summary>
      /// index must lie within the current list, 0 to ShareArrayCount - 1; the element at that
      /// position is replaced.
      /// </summary>
      public Builder SetShareArray(int index, global::PConfig.ShareMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shareArray_[index] = value;
        return this;
      }
      public Builder SetShareArray(int index, global::PConfig.ShareMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // builderForValue is built when this call runs, and the resulting message is what gets
        // stored.
        result.shareArray_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddShareArray(global::PConfig.ShareMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.shareArray_.Add(value);
        return this;
      }
      public Builder AddShareArray(global::PConfig.ShareMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.shareArray_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after the existing elements.
      /// </summary>
      public Builder AddRangeShareArray(scg::IEnumerable<global::PConfig.ShareMessage> values) {
        PrepareBuilder();
        result.shareArray_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's own writable list; after PrepareBuilder it is a different list from
      /// that of any message built earlier, so those messages keep their elements.
      /// </summary>
      public Builder ClearShareArray() {
        PrepareBuilder();
        result.shareArray_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
