/*
 * Defines an immutable protocol buffers lite message with eight optional string fields, together
 * with its mutable Builder. Each field has a presence flag, and only fields whose flag is set are
 * hashed, compared, sized or written. Every ParseFrom overload creates a Builder, merges input
 * into it, and calls BuildParsed. The Builder shares a read-only message until its first change,
 * when PrepareBuilder copies it. After BuildPartial hands the message out, later edits copy it
 * again. A built message is never changed afterwards, which is what lets SerializedSize cache its
 * result.
 */
namespace com.bravarex.pmg.proto.client {
  using pb = global::Google.ProtocolBuffers;

  #region Messages

  /// <summary>
  /// Message type whose field values only change through its Builder. The debugger attribute makes
  /// debuggers step over its members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocalMonsterInfo : pb::GeneratedMessageLite<LocalMonsterInfo, LocalMonsterInfo.Builder> {
    private LocalMonsterInfo() { }
    /// <summary>
    /// Shared empty instance with every presence flag false. Builders start from it and Clear
    /// returns to it. MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly LocalMonsterInfo defaultInstance = new LocalMonsterInfo().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, not field-number order, because the parse loop finds them
    /// with Array.BinarySearch. Reordering them would break name lookup and the index-based names
    /// used in WriteTo.
    /// </summary>
    private static readonly string[] _localMonsterInfoFieldNames = new string[] { "animationAttackName", "animationHitName", "effectAttackName", "effectHitName", "fullBodyImg", "hadoukyuuName", "headImg", "resourceName" };
    /// <summary>
    /// Runs in parallel with the names array, so each index pairs a name with its wire tag. Each
    /// tag is field number times eight plus wire type 2 (length-delimited). For example,
    /// animationAttackName is field 6, giving 6*8+2 = 50.
    /// </summary>
    private static readonly uint[] _localMonsterInfoFieldTags = new uint[] { 50, 58, 34, 42, 18, 66, 26, 10 };

    /// <summary>
    /// Each field is a constant field number, a presence flag and a value that defaults to the
    /// empty string. A field set to "" and an unset field read the same through the getter but
    /// differ in their Has flag.
    /// </summary>
    public const int ResourceNameFieldNumber = 1;
    private bool hasResourceName;
    private string resourceName_ = "";

    public const int FullBodyImgFieldNumber = 2;
    private bool hasFullBodyImg;
    private string fullBodyImg_ = "";

    public const int HeadImgFieldNumber = 3;
    private bool hasHeadImg;
    private string headImg_ = "";

    public const int EffectAttackNameFieldNumber = 4;
    private bool hasEffectAttackName;
    private string effectAttackName_ = "";

    public const int EffectHitNameFieldNumber = 5;
    private bool hasEffectHitName;
    private string effectHitName_ = "";

    public const int AnimationAttackNameFieldNumber = 6;
    private bool hasAnimationAttackName;
    private string animationAttackName_ = "";

    public const int AnimationHitNameFieldNumber = 7;
    private bool hasAnimationHitName;
    private string animationHitName_ = "";

    public const int HadoukyuuNameFieldNumber = 8;
    private bool hasHadoukyuuName;
    private string hadoukyuuName_ = "";

    /// <summary>
    /// Same object on every call, so callers can compare against it by reference.
    /// </summary>
    public static LocalMonsterInfo DefaultInstance {
      get { return defaultInstance; }
    }

    public override LocalMonsterInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LocalMonsterInfo ThisMessage {
      get { return this; }
    }

    public bool HasResourceName {
      get { return hasResourceName; }
    }
    public string ResourceName {
      get { return resourceName_; }
    }

    public bool HasFullBodyImg {
      get { return hasFullBodyImg; }
    }
    public string FullBodyImg {
      get { return fullBodyImg_; }
    }

    public bool HasHeadImg {
      get { return hasHeadImg; }
    }
    public string HeadImg {
      get { return headImg_; }
    }

    public bool HasEffectAttackName {
      get { return hasEffectAttackName; }
    }
    public string EffectAttackName {
      get { return effectAttackName_; }
    }

    public bool HasEffectHitName {
      get { return hasEffectHitName; }
    }
    public string EffectHitName {
      get { return effectHitName_; }
    }

    public bool HasAnimationAttackName {
      get { return hasAnimationAttackName; }
    }
    public string AnimationAttackName {
      get { return animationAttackName_; }
    }

    public bool HasAnimationHitName {
      get { return hasAnimationHitName; }
    }
    public string AnimationHitName {
      get { return animationHitName_; }
    }

    public bool HasHadoukyuuName {
      get { return hasHadoukyuuName; }
    }
    public string HadoukyuuName {
      get { return hadoukyuuName_; }
    }

    /// <summary>
    /// No field is checked, so any mix of present and absent fields counts as complete and
    /// BuildParsed has nothing to reject on this ground.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in ascending field-number order, passing the field number and its
    /// name. Absent fields produce no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _localMonsterInfoFieldNames;
      if (hasResourceName) {
        // Index 7 is resourceName's slot in the sorted names array. Each call in this method picks
        // the index matching its field rather than following field order.
        output.WriteString(1, field_names[7], ResourceName);
      }
      if (hasFullBodyImg) {
        output.WriteString(2, field_names[4], FullBodyImg);
      }
      if (hasHeadImg) {
        output.WriteString(3, field_names[6], HeadImg);
      }
      if (hasEffectAttackName) {
        output.WriteString(4, field_names[2], EffectAttackName);
      }
      if (hasEffectHitName) {
        output.WriteString(5, field_names[3], EffectHitName);
      }
      if (hasAnimationAttackName) {
        output.WriteString(6, field_names[0], AnimationAttackName);
      }
      if (hasAnimationHitName) {
        output.WriteString(7, field_names[1], AnimationHitName);
      }
      if (hasHadoukyuuName) {
        output.WriteString(8, field_names[5], HadoukyuuName);
      }
    }

    /// <summary>
    /// -1 means not yet computed. Caching is sound because a message is not mutated after its
    /// Builder releases it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (hasResourceName) {
          // Each term counts tag, length prefix and UTF-8 bytes. For example, field 1 holding
          // "abc" adds 1 tag byte + 1 length byte + 3 bytes = 5.
          size += pb::CodedOutputStream.ComputeStringSize(1, ResourceName);
        }
        if (hasFullBodyImg) {
          size += pb::CodedOutputStream.ComputeStringSize(2, FullBodyImg);
        }
        if (hasHeadImg) {
          size += pb::CodedOutputStream.ComputeStringSize(3, HeadImg);
        }
        if (hasEffectAttackName) {
          size += pb::CodedOutputStream.ComputeStringSize(4, EffectAttackName);
        }
        if (hasEffectHitName) {
          size += pb::CodedOutputStream.ComputeStringSize(5, EffectHitName);
        }
        if (hasAnimationAttackName) {
          size += pb::CodedOutputStream.ComputeStringSize(6, AnimationAttackName);
        }
        if (hasAnimationHitName) {
          size += pb::CodedOutputStream.ComputeStringSize(7, AnimationHitName);
        }
        if (hasHadoukyuuName) {
          size += pb::CodedOutputStream.ComputeStringSize(8, HadoukyuuName);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields. Two messages that Equals
    /// accepts therefore produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResourceName) hash ^= resourceName_.GetHashCode();
      if (hasFullBodyImg) hash ^= fullBodyImg_.GetHashCode();
      if (hasHeadImg) hash ^= headImg_.GetHashCode();
      if (hasEffectAttackName) hash ^= effectAttackName_.GetHashCode();
      if (hasEffectHitName) hash ^= effectHitName_.GetHashCode();
      if (hasAnimationAttackName) hash ^= animationAttackName_.GetHashCode();
      if (hasAnimationHitName) hash ^= animationHitName_.GetHashCode();
      if (hasHadoukyuuName) hash ^= hadoukyuuName_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or any other type. Otherwise fields are compared pairwise.
    /// </summary>
    public override bool Equals(object obj) {
      LocalMonsterInfo other = obj as LocalMonsterInfo;
      if (other == null) return false;
      // A field matches only if both presence flags agree and, when present, the strings are
      // equal. So an unset field never equals one explicitly set to "".
      if (hasResourceName != other.hasResourceName || hasResourceName && !resourceName_.Equals(other.resourceName_)) return false;
      if (hasFullBodyImg != other.hasFullBodyImg || hasFullBodyImg && !fullBodyImg_.Equals(other.fullBodyImg_)) return false;
      if (hasHeadImg != other.hasHeadImg || hasHeadImg && !headImg_.Equals(other.headImg_)) return false;
      if (hasEffectAttackName != other.hasEffectAttackName || hasEffectAttackName && !effectAttackName_.Equals(other.effectAttackName_)) return false;
      if (hasEffectHitName != other.hasEffectHitName || hasEffectHitName && !effectHitName_.Equals(other.effectHitName_)) return false;
      if (hasAnimationAttackName != other.hasAnimationAttackName || hasAnimationAttackName && !animationAttackName_.Equals(other.animationAttackName_)) return false;
      if (hasAnimationHitName != other.hasAnimationHitName || hasAnimationHitName && !animationHitName_.Equals(other.animationHitName_)) return false;
      if (hasHadoukyuuName != other.hasHadoukyuuName || hasHadoukyuuName && !hadoukyuuName_.Equals(other.hadoukyuuName_)) return false;
      
      return true;
    }

    /// <summary>
    /// Every overload follows one path: a fresh Builder merges the input, then BuildParsed returns
    /// the finished message. The extension registry, where given, is passed through to the merge.
    /// </summary>
    public static LocalMonsterInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LocalMonsterInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LocalMonsterInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LocalMonsterInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LocalMonsterInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LocalMonsterInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and parses only that many bytes. This lets several messages
    /// follow one another on a single stream.
    /// </summary>
    public static LocalMonsterInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static LocalMonsterInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static LocalMonsterInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LocalMonsterInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by this message.
    /// </summary>
    private LocalMonsterInfo MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, so calling this costs no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LocalMonsterInfo prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Mutable builder that holds one message in result. While resultIsReadOnly is true, result may
    /// be shared with other Builders or handed-out messages and must not be written to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LocalMonsterInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Both constructors only share an existing message and mark it read-only, so allocation
      /// waits for the first mutation.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LocalMonsterInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private LocalMonsterInfo result;

      /// <summary>
      /// Copy-on-write step that every mutating path calls before touching result. If result is
      /// shared, it allocates a private message and copies the present fields into it.
      /// </summary>
      private LocalMonsterInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          LocalMonsterInfo original = result;
          result = new LocalMonsterInfo();
          // The flag is cleared before MergeFrom runs. MergeFrom and the setters call
          // PrepareBuilder again, and leaving the flag set would send them back into this branch
          // without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LocalMonsterInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared empty instance instead of clearing fields one by one. The next
      /// edit then copies from that empty message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both Builders, since each copies before writing. A
      /// private result is copied into a new Builder, so the two never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override LocalMonsterInfo DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LocalMonsterInfo.DefaultInstance; }
      }

      /// <summary>
      /// Marks result read-only and returns it, so a later edit on this Builder copies first and
      /// the returned message stays as it is. Two calls with no edit between them return the same
      /// instance.
      /// </summary>
      public override LocalMonsterInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type go to the base class's merge, not to the typed overload below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LocalMonsterInfo) {
          return MergeFrom((LocalMonsterInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only fields present in other, overwriting this Builder's values. Fields absent from
      /// other keep whatever this Builder already holds.
      /// </summary>
      public override Builder MergeFrom(LocalMonsterInfo other) {
        // Merging the empty default changes nothing. Returning early also avoids the copy
        // PrepareBuilder would otherwise make.
        if (other == global::com.bravarex.pmg.proto.client.LocalMonsterInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResourceName) {
          ResourceName = other.ResourceName;
        }
        if (other.HasFullBodyImg) {
          FullBodyImg = other.FullBodyImg;
        }
        if (other.HasHeadImg) {
          HeadImg = other.HeadImg;
        }
        if (other.HasEffectAttackName) {
          EffectAttackName = other.EffectAttackName;
        }
        if (other.HasEffectHitName) {
          EffectHitName = other.EffectHitName;
        }
        if (other.HasAnimationAttackName) {
          AnimationAttackName = other.AnimationAttackName;
        }
        if (other.HasAnimationHitName) {
          AnimationHitName = other.AnimationHitName;
        }
        if (other.HasHadoukyuuName) {
          HadoukyuuName = other.HadoukyuuName;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input. Each known tag stores one string
      /// directly in result, which PrepareBuilder has made private first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name instead of number.
          // The name is turned into its wire tag using the two parallel arrays.
          if(tag == 0 && field_name != null) {
            // For example, "headImg" sits at index 6 of the sorted names, and index 6 of the tags
            // array is 26, so it is handled as field 3. An unknown name is passed to
            // ParseUnknownField and the loop moves on.
            int field_ordinal = global::System.Array.BinarySearch(_localMonsterInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _localMonsterInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left over here, with no name to resolve, is not a valid tag, so parsing
              // stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, returning
              // control to the caller. Any other unrecognised tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 with wire type 2. The cases below follow the same rule up to 66
            // for field 8.
            case 10: {
              // The presence flag takes ReadString's result. If a field occurs more than once in
              // the input, the last occurrence wins.
              result.hasResourceName = input.ReadString(ref result.resourceName_);
              break;
            }
            case 18: {
              result.hasFullBodyImg = input.ReadString(ref result.fullBodyImg_);
              break;
            }
            case 26: {
              result.hasHeadImg = input.ReadString(ref result.headImg_);
              break;
            }
            case 34: {
              result.hasEffectAttackName = input.ReadString(ref result.effectAttackName_);
              break;
            }
            case 42: {
              result.hasEffectHitName = input.ReadString(ref result.effectHitName_);
              break;
            }
            case 50: {
              result.hasAnimationAttackName = input.ReadString(ref result.animationAttackName_);
              break;
            }
            case 58: {
              result.hasAnimationHitName = input.ReadString(ref result.animationHitName_);
              break;
            }
            case 66: {
              result.hasHadoukyuuName = input.ReadString(ref result.hadoukyuuName_);
              break;
            }
          }
        }
        return this;
      }


      /// <summary>
      /// Getters read result directly without PrepareBuilder, so reading never triggers a copy.
      /// </summary>
      public bool HasResourceName {
        get { return result.hasResourceName; }
      }
      public string ResourceName {
        get { return result.ResourceName; }
        set { SetResourceName(value); }
      }
      public Builder SetResourceName(string value) {
        // Null is rejected before PrepareBuilder, so a failed set leaves the Builder unchanged and
        // makes no copy. Each setter below follows this order.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResourceName = true;
        result.resourceName_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to "" and clears the flag, so the field is again left out of writing,
      /// hashing and equality. The other Clear methods do the same for their fields.
      /// </summary>
      public Builder ClearResourceName() {
        PrepareBuilder();
        result.hasResourceName = false;
        result.resourceName_ = "";
        return this;
      }

      public bool HasFullBodyImg {
        get { return result.hasFullBodyImg; }
      }
      public string FullBodyImg {
        get { return result.FullBodyImg; }
        set { SetFullBodyImg(value); }
      }
      public Builder SetFullBodyImg(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFullBodyImg = true;
        result.fullBodyImg_ = value;
        return this;
      }
      public Builder ClearFullBodyImg() {
        PrepareBuilder();
        result.hasFullBodyImg = false;
        result.fullBodyImg_ = "";
        return this;
      }

      public bool HasHeadImg {
        get { return result.hasHeadImg; }
      }
      public string HeadImg {
        get { return result.HeadImg; }
        set { SetHeadImg(value); }
      }
      public Builder SetHeadImg(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeadImg = true;
        result.headImg_ = value;
        return this;
      }
      public Builder ClearHeadImg() {
        PrepareBuilder();
        result.hasHeadImg = false;
        result.headImg_ = "";
        return this;
      }

      public bool HasEffectAttackName {
        get { return result.hasEffectAttackName; }
      }
      public string EffectAttackName {
        get { return result.EffectAttackName; }
        set { SetEffectAttackName(value); }
      }
      public Builder SetEffectAttackName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEffectAttackName = true;
        result.effectAttackName_ = value;
        return this;
      }
      public Builder ClearEffectAttackName() {
        PrepareBuilder();
        result.hasEffectAttackName = false;
        result.effectAttackName_ = "";
        return this;
      }

      public bool HasEffectHitName {
        get { return result.hasEffectHitName; }
      }
      public string EffectHitName {
        get { return result.EffectHitName; }
        set { SetEffectHitName(value); }
      }
      public Builder SetEffectHitName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEffectHitName = true;
        result.effectHitName_ = value;
        return this;
      }
      public Builder ClearEffectHitName() {
        PrepareBuilder();
        result.hasEffectHitName = false;
        result.effectHitName_ = "";
        return this;
      }

      public bool HasAnimationAttackName {
        get { return result.hasAnimationAttackName; }
      }
      public string AnimationAttackName {
        get { return result.AnimationAttackName; }
        set { SetAnimationAttackName(value); }
      }
      public Builder SetAnimationAttackName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAnimationAttackName = true;
        result.animationAttackName_ = value;
        return this;
      }
      public Builder ClearAnimationAttackName() {
        PrepareBuilder();
        result.hasAnimationAttackName = false;
        result.animationAttackName_ = "";
        return this;
      }

      public bool HasAnimationHitName {
        get { return result.hasAnimationHitName; }
      }
      public string AnimationHitName {
        get { return result.AnimationHitName; }
        set { SetAnimationHitName(value); }
      }
      public Builder SetAnimationHitName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAnimationHitName = true;
        result.animationHitName_ = value;
        return this;
      }
      public Builder ClearAnimationHitName() {
        PrepareBuilder();
        result.hasAnimationHitName = false;
        result.animationHitName_ = "";
        return this;
      }

      public bool HasHadoukyuuName {
        get { return result.hasHadoukyuuName; }
      }
      public string HadoukyuuName {
        get { return result.HadoukyuuName; }
        set { SetHadoukyuuName(value); }
      }
      public Builder SetHadoukyuuName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHadoukyuuName = true;
        result.hadoukyuuName_ = value;
        return this;
      }
      public Builder ClearHadoukyuuName() {
        PrepareBuilder();
        result.hasHadoukyuuName = false;
        result.hadoukyuuName_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading LocalProtocol.Descriptor makes that type run its static initialisation before this
    /// message type is first used. The comparison's result is discarded.
    /// </summary>
    static LocalMonsterInfo() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.LocalProtocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
