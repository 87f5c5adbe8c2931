/*
 * Holds one player package record as a message with eight optional fields (seven int32 values and
 * one string), plus a Builder that creates and edits instances. Each field pairs a value with a
 * has-flag, and WriteTo, SerializedSize, Equals and GetHashCode look only at fields whose flag is
 * set. Data comes in through the static ParseFrom and ParseDelimitedFrom methods, which create a
 * Builder, merge wire input into it and build a message; data goes out through WriteTo. The
 * Builder copies on write: it starts by sharing a read-only instance, allocates its own on the
 * first change, and marks that instance read-only again when building.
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
  public sealed class PlayerPackage : pb::GeneratedMessageLite<PlayerPackage, PlayerPackage.Builder> {
    /// <summary>
    /// Shared empty message with every has-flag false; new Builders start from it, and the
    /// Builder's MergeFrom returns at once when handed it.
    /// </summary>
    private static readonly PlayerPackage defaultInstance = new PlayerPackage().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so the BinarySearch in the Builder's MergeFrom works, and index i
    /// here pairs with index i of the tag array, e.g. "seq" at index 7 maps to tag 8; a new name
    /// must be inserted in sorted position with its tag at the same index.
    /// </summary>
    private static readonly string[] _playerPackageFieldNames = new string[] { "isOpen", "isSale", "level", "maxLevel", "openPrice", "quality", "resourceName", "seq" };
    /// <summary>
    /// Each tag is the field number shifted left three bits ORed with the wire type: seq is (1
    /// &lt;&lt; 3) | 0 = 8 for a varint, resourceName is (3 &lt;&lt; 3) | 2 = 26 for a
    /// length-delimited string.
    /// </summary>
    private static readonly uint[] _playerPackageFieldTags = new uint[] { 16, 32, 48, 56, 40, 64, 26, 8 };
    private PlayerPackage() { }
    
    public static PlayerPackage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PlayerPackage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PlayerPackage ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Touches ClientProtocol.Descriptor so that class's static initialization runs before this
    /// type is used; the comparison's result is thrown away.
    /// </summary>
    static PlayerPackage() { object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null); }
    
    /// <summary>
    /// Field numbers 1 to 8 are what goes on the wire, so changing one makes existing encoded data
    /// read into the wrong field.
    /// </summary>
    public const int SeqFieldNumber = 1;
    /// <summary>
    /// Set when Seq is assigned or read from input; while false, Seq still returns 0, so only
    /// HasSeq tells an absent value from a real 0.
    /// </summary>
    private bool hasSeq;
    private int seq_;
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public const int IsOpenFieldNumber = 2;
    private bool hasIsOpen;
    private int isOpen_;
    public bool HasIsOpen {
      get { return hasIsOpen; }
    }
    public int IsOpen {
      get { return isOpen_; }
    }
    
    public const int ResourceNameFieldNumber = 3;
    private bool hasResourceName;
    /// <summary>
    /// Starts as an empty string rather than null, so ResourceName never returns null even when
    /// unset.
    /// </summary>
    private string resourceName_ = "";
    public bool HasResourceName {
      get { return hasResourceName; }
    }
    public string ResourceName {
      get { return resourceName_; }
    }
    
    public const int IsSaleFieldNumber = 4;
    private bool hasIsSale;
    private int isSale_;
    public bool HasIsSale {
      get { return hasIsSale; }
    }
    public int IsSale {
      get { return isSale_; }
    }
    
    public const int OpenPriceFieldNumber = 5;
    private bool hasOpenPrice;
    private int openPrice_;
    public bool HasOpenPrice {
      get { return hasOpenPrice; }
    }
    public int OpenPrice {
      get { return openPrice_; }
    }
    
    public const int LevelFieldNumber = 6;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int MaxLevelFieldNumber = 7;
    private bool hasMaxLevel;
    private int maxLevel_;
    public bool HasMaxLevel {
      get { return hasMaxLevel; }
    }
    public int MaxLevel {
      get { return maxLevel_; }
    }
    
    public const int QualityFieldNumber = 8;
    private bool hasQuality;
    private int quality_;
    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }
    
    /// <summary>
    /// No field is required, so any mix of set and unset fields counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order and skips unset ones; field_names is indexed by
    /// sorted name position, not field number, so Seq uses index 7 and IsOpen index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _playerPackageFieldNames;
      if (hasSeq) {
        output.WriteInt32(1, field_names[7], Seq);
      }
      if (hasIsOpen) {
        output.WriteInt32(2, field_names[0], IsOpen);
      }
      if (hasResourceName) {
        output.WriteString(3, field_names[6], ResourceName);
      }
      if (hasIsSale) {
        output.WriteInt32(4, field_names[1], IsSale);
      }
      if (hasOpenPrice) {
        output.WriteInt32(5, field_names[4], OpenPrice);
      }
      if (hasLevel) {
        output.WriteInt32(6, field_names[2], Level);
      }
      if (hasMaxLevel) {
        output.WriteInt32(7, field_names[3], MaxLevel);
      }
      if (hasQuality) {
        output.WriteInt32(8, field_names[5], Quality);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds tag size plus value size for each set field and caches the total; e.g. only Seq = 300
    /// set gives 1 tag byte + 2 varint bytes = 3, a negative int32 value takes 10 bytes, and a
    /// message with nothing set has size 0.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasSeq) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
        }
        if (hasIsOpen) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, IsOpen);
        }
        if (hasResourceName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ResourceName);
        }
        if (hasIsSale) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, IsSale);
        }
        if (hasOpenPrice) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, OpenPrice);
        }
        if (hasLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, Level);
        }
        if (hasMaxLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, MaxLevel);
        }
        if (hasQuality) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Quality);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only set fields, which keeps it consistent with
    /// Equals, where unset fields never count.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSeq)
        hash ^= seq_.GetHashCode();
      if (hasIsOpen)
        hash ^= isOpen_.GetHashCode();
      if (hasResourceName)
        hash ^= resourceName_.GetHashCode();
      if (hasIsSale)
        hash ^= isSale_.GetHashCode();
      if (hasOpenPrice)
        hash ^= openPrice_.GetHashCode();
      if (hasLevel)
        hash ^= level_.GetHashCode();
      if (hasMaxLevel)
        hash ^= maxLevel_.GetHashCode();
      if (hasQuality)
        hash ^= quality_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or any other type; per field the has-flags must agree, and values are
    /// compared only when both sides have the field set.
    /// </summary>
    public override bool Equals(object obj) {
      PlayerPackage other = obj as PlayerPackage;
      if (other == null)
        return false;
      if (hasSeq != other.hasSeq || (hasSeq && !seq_.Equals(other.seq_)))
        return false;
      if (hasIsOpen != other.hasIsOpen || (hasIsOpen && !isOpen_.Equals(other.isOpen_)))
        return false;
      if (hasResourceName != other.hasResourceName || (hasResourceName && !resourceName_.Equals(other.resourceName_)))
        return false;
      if (hasIsSale != other.hasIsSale || (hasIsSale && !isSale_.Equals(other.isSale_)))
        return false;
      if (hasOpenPrice != other.hasOpenPrice || (hasOpenPrice && !openPrice_.Equals(other.openPrice_)))
        return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_)))
        return false;
      if (hasMaxLevel != other.hasMaxLevel || (hasMaxLevel && !maxLevel_.Equals(other.maxLevel_)))
        return false;
      if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_)))
        return false;
      return true;
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the whole input into it and builds;
    /// fields missing from the input stay unset in the result.
    /// </summary>
    public static PlayerPackage ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PlayerPackage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PlayerPackage ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PlayerPackage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PlayerPackage ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PlayerPackage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can be
    /// read one after another from one stream.
    /// </summary>
    public static PlayerPackage ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static PlayerPackage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static PlayerPackage ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PlayerPackage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only behaviour comes from the Builder never
    /// editing an instance after it has set its read-only flag.
    /// </summary>
    private PlayerPackage MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so ToBuilder followed by no
    /// edits allocates no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PlayerPackage prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds PlayerPackage instances by editing a private result object; setters return the
    /// builder so calls can be chained.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PlayerPackage, Builder> {
      /// <summary>
      /// True when result may be shared (DefaultInstance, a prototype or an already built message)
      /// and must be copied before any edit.
      /// </summary>
      private bool resultIsReadOnly;
      private PlayerPackage result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PlayerPackage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override PlayerPackage.Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step every mutator runs first. The flag is cleared before
      /// MergeFrom(original), because MergeFrom calls PrepareBuilder itself; with the flag still
      /// set it would copy again and recurse without end.
      /// </summary>
      private PlayerPackage PrepareBuilder() {
        if (resultIsReadOnly) {
          PlayerPackage original = result;
          result = new PlayerPackage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routed through PrepareBuilder so base-class code that edits the message never changes a
      /// shared instance.
      /// </summary>
      protected override PlayerPackage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces result instead of resetting fields, so a message already built from this builder
      /// keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; an editable one is copied so the two
      /// builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PlayerPackage DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PlayerPackage.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the read-only flag so the next setter copies first; calling it twice with no edit in
      /// between returns the same instance.
      /// </summary>
      public override PlayerPackage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      /// <summary>
      /// Anything other than a PlayerPackage is handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PlayerPackage) {
          return MergeFrom((PlayerPackage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite; the rest keep the builder's values, e.g. builder Level
      /// = 3 merged with a message holding only Quality = 2 gives Level 3 and Quality 2. Passing
      /// DefaultInstance returns before any copy is made.
      /// </summary>
      public override Builder MergeFrom(PlayerPackage other) {
        if (other == global::com.bravarex.pmg.proto.client.PlayerPackage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasIsOpen) {
          IsOpen = other.IsOpen;
        }
        if (other.HasResourceName) {
          ResourceName = other.ResourceName;
        }
        if (other.HasIsSale) {
          IsSale = other.IsSale;
        }
        if (other.HasOpenPrice) {
          OpenPrice = other.OpenPrice;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasMaxLevel) {
          MaxLevel = other.MaxLevel;
        }
        if (other.HasQuality) {
          Quality = other.Quality;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag returns false at end of input; a field seen twice is overwritten,
      /// so the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that carries field names instead of numbers arrives with tag 0; the name is
          // mapped to its tag through the sorted name array, and unknown names are passed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_playerPackageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _playerPackageFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A numeric tag of 0 is never valid in the wire format, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control goes back
              // to the caller; other unknown tags are skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes ReadInt32's return value, so the field counts as set only when
              // the read reports success.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 16: {
              result.hasIsOpen = input.ReadInt32(ref result.isOpen_);
              break;
            }
            case 26: {
              result.hasResourceName = input.ReadString(ref result.resourceName_);
              break;
            }
            case 32: {
              result.hasIsSale = input.ReadInt32(ref result.isSale_);
              break;
            }
            case 40: {
              result.hasOpenPrice = input.ReadInt32(ref result.openPrice_);
              break;
            }
            case 48: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 56: {
              result.hasMaxLevel = input.ReadInt32(ref result.maxLevel_);
              break;
            }
            case 64: {
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never forces a
      /// copy.
      /// </summary>
      public bool HasSeq {
        get { return result.hasSeq; }
      }
      public int Seq {
        get { return result.Seq; }
        set { SetSeq(value); }
      }
      /// <summary>
      /// Any int is stored as given, including 0 and negatives; HasSeq becomes true, so an explicit
      /// 0 is still written out.
      /// </summary>
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and the flag to false, so WriteTo omits the field and Equals treats
      /// it as absent.
      /// </summary>
      public Builder ClearSeq() {
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
      
      public bool HasIsOpen {
        get { return result.hasIsOpen; }
      }
      public int IsOpen {
        get { return result.IsOpen; }
        set { SetIsOpen(value); }
      }
      public Builder SetIsOpen(int value) {
        PrepareBuilder();
        result.hasIsOpen = true;
        result.isOpen_ = value;
        return this;
      }
      public Builder ClearIsOpen() {
        PrepareBuilder();
        result.hasIsOpen = false;
        result.isOpen_ = 0;
        return this;
      }
      
      public bool HasResourceName {
        get { return result.hasResourceName; }
      }
      public string ResourceName {
        get { return result.ResourceName; }
        set { SetResourceName(value); }
      }
      public Builder SetResourceName(string value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged
        // and still sharing its instance.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResourceName = true;
        result.resourceName_ = value;
        return this;
      }
      public Builder ClearResourceName() {
        PrepareBuilder();
        result.hasResourceName = false;
        // Goes back to the empty string, matching a message that never had the field set.
        result.resourceName_ = "";
        return this;
      }
      
      public bool HasIsSale {
        get { return result.hasIsSale; }
      }
      public int IsSale {
        get { return result.IsSale; }
        set { SetIsSale(value); }
      }
      public Builder SetIsSale(int value) {
        PrepareBuilder();
        result.hasIsSale = true;
        result.isSale_ = value;
        return this;
      }
      public Builder ClearIsSale() {
        PrepareBuilder();
        result.hasIsSale = false;
        result.isSale_ = 0;
        return this;
      }
      
      public bool HasOpenPrice {
        get { return result.hasOpenPrice; }
      }
      public int OpenPrice {
        get { return result.OpenPrice; }
        set { SetOpenPrice(value); }
      }
      /// <summary>
      /// Stored as given; nothing here checks the price against zero or any bound.
      /// </summary>
      public Builder SetOpenPrice(int value) {
        PrepareBuilder();
        result.hasOpenPrice = true;
        result.openPrice_ = value;
        return this;
      }
      public Builder ClearOpenPrice() {
        PrepareBuilder();
        result.hasOpenPrice = false;
        result.openPrice_ = 0;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasMaxLevel {
        get { return result.hasMaxLevel; }
      }
      public int MaxLevel {
        get { return result.MaxLevel; }
        set { SetMaxLevel(value); }
      }
      /// <summary>
      /// Stored as given; nothing here compares MaxLevel with Level.
      /// </summary>
      public Builder SetMaxLevel(int value) {
        PrepareBuilder();
        result.hasMaxLevel = true;
        result.maxLevel_ = value;
        return this;
      }
      public Builder ClearMaxLevel() {
        PrepareBuilder();
        result.hasMaxLevel = false;
        result.maxLevel_ = 0;
        return this;
      }
      
      public bool HasQuality {
        get { return result.hasQuality; }
      }
      public int Quality {
        get { return result.Quality; }
        set { SetQuality(value); }
      }
      public Builder SetQuality(int value) {
        PrepareBuilder();
        result.hasQuality = true;
        result.quality_ = value;
        return this;
      }
      /// <summary>
      /// After this, HasQuality is false and Quality reads 0 until it is set again.
      /// </summary>
      public Builder ClearQuality() {
        PrepareBuilder();
        result.hasQuality = false;
        result.quality_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
