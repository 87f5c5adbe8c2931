/*
 * Defines an immutable protocol-buffer message with three optional fields (an int statue, a
 * HeartClass heart and an int diamond) and a nested Builder that assembles it. A message is
 * produced by the Builder or by ParseFrom. The Builder fills a private result object copy-on-write
 * and freezes it in BuildPartial, while the message itself offers only getters, presence flags,
 * WriteTo and SerializedSize. Each field has a paired has-flag, so an unset field can be told
 * apart from one set to zero, and only flagged fields are written or counted. Parsing dispatches
 * on the standard protobuf tag, field number times eight plus wire type.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayHeartShopResponse : pb::GeneratedMessageLite<PayHeartShopResponse, PayHeartShopResponse.Builder> {
    private PayHeartShopResponse() {}
    /// <summary>
    /// Shared empty instance: new builders and Clear start from it, and MergeFrom treats it as
    /// nothing to merge.
    /// </summary>
    private static readonly PayHeartShopResponse defaultInstance = new PayHeartShopResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can BinarySearch a field name, e.g. "heart" is found at
    /// index 1 and maps to tag 18 in the parallel array below.
    /// </summary>
    private static readonly string[] _payHeartShopResponseFieldNames = new string[] { "diamond", "heart", "statue" };
    /// <summary>
    /// Same order as the names: 24 is field 3 as a varint, 18 is field 2 length-delimited (2 * 8 +
    /// 2), and 8 is field 1 as a varint.
    /// </summary>
    private static readonly uint[] _payHeartShopResponseFieldTags = new uint[] { 24, 18, 8 };
    public static PayHeartShopResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PayHeartShopResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PayHeartShopResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Statue reads 0 when unset, so this flag is the only way to tell an absent statue from an
    /// explicit zero.
    /// </summary>
    private bool hasStatue;
    private int statue_;
    public bool HasStatue {
      get { return hasStatue; }
    }
    public int Statue {
      get { return statue_; }
    }
    
    private bool hasHeart;
    private global::com.bravarex.pmg.proto.client.HeartClass heart_;
    public bool HasHeart {
      get { return hasHeart; }
    }
    public global::com.bravarex.pmg.proto.client.HeartClass Heart {
      // Never returns null: an unset heart reads as HeartClass.DefaultInstance, so callers check
      // HasHeart to know whether one was sent.
      get { return heart_ ?? global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance; }
    }
    
    private bool hasDiamond;
    private int diamond_;
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    /// <summary>
    /// No field is required, so every instance, including an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only flagged fields, in field-number order 1, 2, 3; field_names is the sorted array,
    /// so statue is name [2] and diamond is name [0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _payHeartShopResponseFieldNames;
      if (hasStatue) {
        output.WriteInt32(1, field_names[2], Statue);
      }
      if (hasHeart) {
        output.WriteMessage(2, field_names[1], Heart);
      }
      if (hasDiamond) {
        output.WriteInt32(3, field_names[0], Diamond);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since a real size is never negative; the first read computes the
    /// total and later reads return the cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasStatue) {
          // For example, statue = 5 costs 2 bytes: one tag byte plus one varint byte.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Statue);
        }
        if (hasHeart) {
          // Counts the tag, the length prefix and the nested heart's own bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(2, Heart);
        }
        if (hasDiamond) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Diamond);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static PayHeartShopResponse ParseFrom(byte[] data) {
      // Parses into a fresh builder and returns its frozen result through the library's
      // BuildParsed step.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Nothing here needs freezing because there are no repeated fields, so this only returns the
    /// same object.
    /// </summary>
    private PayHeartShopResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder starts by sharing this instance, and its first change copies it, so this
    /// message stays as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PayHeartShopResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PayHeartShopResponse, Builder> {
      /// <summary>
      /// True while result is shared (the default, a prototype or a message already built) and must
      /// not be written; PrepareBuilder clears it by copying.
      /// </summary>
      private bool resultIsReadOnly;
      private PayHeartShopResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PayHeartShopResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: when result is shared, this swaps in a fresh instance and merges the old
      /// fields into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again, and a set flag there would allocate and recurse without end.
      /// </summary>
      private PayHeartShopResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          PayHeartShopResponse original = result;
          result = new PayHeartShopResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PayHeartShopResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating; the next setter makes the copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again, but a private, mutable one is copied through
      /// MergeFrom so two builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PayHeartShopResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PayHeartShopResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result itself and marks it shared, so later setters on this builder work on a copy
      /// and the returned message does not change.
      /// </summary>
      public override PayHeartShopResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PayHeartShopResponse) {
          return MergeFrom((PayHeartShopResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite ours, a set heart is combined through MergeHeart, and unset
      /// fields leave ours alone. Passing the default instance returns before PrepareBuilder, so a
      /// shared result is not copied.
      /// </summary>
      public override Builder MergeFrom(PayHeartShopResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.PayHeartShopResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatue) {
          Statue = other.Statue;
        }
        if (other.HasHeart) {
          MergeHeart(other.Heart);
        }
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false. Tag 0 with a name comes from name-keyed input, and
      /// the name is mapped to its tag through the sorted arrays, with unknown names going to
      /// ParseUnknownField. A real tag 0 throws, an end-group tag returns to the enclosing reader,
      /// and unlisted tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_payHeartShopResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _payHeartShopResponseFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 writes straight into the field, and its return value becomes the
              // presence flag.
              result.hasStatue = input.ReadInt32(ref result.statue_);
              break;
            }
            case 18: {
              // Seeding with an already-read heart makes a heart that appears twice in the stream
              // merge into the first one instead of replacing it.
              global::com.bravarex.pmg.proto.client.HeartClass.Builder subBuilder = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder();
              if (result.hasHeart) {
                subBuilder.MergeFrom(Heart);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Heart property goes through SetHeart, which also sets
              // hasHeart.
              Heart = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Statue {
        get { return result.Statue; }
        set { SetStatue(value); }
      }
      /// <summary>
      /// Like every setter, calls PrepareBuilder first so a shared result is copied before it is
      /// written.
      /// </summary>
      public Builder SetStatue(int value) {
        PrepareBuilder();
        result.hasStatue = true;
        result.statue_ = value;
        return this;
      }
      
      public global::com.bravarex.pmg.proto.client.HeartClass Heart {
        get { return result.Heart; }
        set { SetHeart(value); }
      }
      public Builder SetHeart(global::com.bravarex.pmg.proto.client.HeartClass value) {
        // A null heart throws here, so heart_ stays null only while the field has never been set.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeart = true;
        result.heart_ = value;
        return this;
      }
      /// <summary>
      /// When a non-default heart is already set, a HeartClass builder seeded with it merges value
      /// in, so fields set in value win and the others are kept; otherwise value simply replaces
      /// it.
      /// </summary>
      public Builder MergeHeart(global::com.bravarex.pmg.proto.client.HeartClass value) {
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
      
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class finish its static initialization before
    /// this type is used; the comparison result itself is discarded.
    /// </summary>
    static PayHeartShopResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
