/*
 * Holds a message with three optional 32-bit integer fields, Offset (field 1), Gold (field 2) and
 * Rmb (field 3), and reads and writes it in protocol buffer wire format. Each field keeps a
 * has-flag beside its value, so only fields that were set are written, counted in the size or
 * copied on merge. Messages are read-only once built. The nested Builder works on a private copy
 * that it makes on the first write, and BuildPartial hands that copy out and marks it read-only,
 * so the next write copies again. Parsing goes through ParseFrom or Builder.MergeFrom, which fill
 * the builder's copy field by field from the stream.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LottoOffsetResponse : pb::GeneratedMessageLite<LottoOffsetResponse, LottoOffsetResponse.Builder> {
    private LottoOffsetResponse() {}
    /// <summary>
    /// Shared instance with no field set. Builders start from it, and MergeFrom treats it as having
    /// nothing to copy.
    /// </summary>
    private static readonly LottoOffsetResponse defaultInstance = new LottoOffsetResponse().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sorted order so MergeFrom can binary-search them, and
    /// _lottoOffsetResponseFieldTags lines up with them index by index. Each tag is the field
    /// number shifted left three bits with varint wire type 0: gold (field 2) is 16, offset (field
    /// 1) is 8 and rmb (field 3) is 24.
    /// </summary>
    private static readonly string[] _lottoOffsetResponseFieldNames = new string[] { "gold", "offset", "rmb" };
    private static readonly uint[] _lottoOffsetResponseFieldTags = new uint[] { 16, 8, 24 };
    public static LottoOffsetResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LottoOffsetResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LottoOffsetResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// hasOffset tells a set zero apart from an unset field; an Offset whose flag is false is
    /// neither written nor merged.
    /// </summary>
    private bool hasOffset;
    private int offset_;
    public bool HasOffset {
      get { return hasOffset; }
    }
    public int Offset {
      get { return offset_; }
    }
    
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    private bool hasRmb;
    private int rmb_;
    public bool HasRmb {
      get { return hasRmb; }
    }
    public int Rmb {
      get { return rmb_; }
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
      // Reading SerializedSize here fills the memoized size before the fields are written.
      int size = SerializedSize;
      string[] field_names = _lottoOffsetResponseFieldNames;
      // Fields go out in field-number order, but the name array is sorted by name, so field 1
      // takes index 1 ("offset") and field 2 takes index 0 ("gold").
      if (hasOffset) {
        output.WriteInt32(1, field_names[1], Offset);
      }
      if (hasGold) {
        output.WriteInt32(2, field_names[0], Gold);
      }
      if (hasRmb) {
        output.WriteInt32(3, field_names[2], Rmb);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once computed, the value is returned on later calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasOffset) {
          // Each set field adds one tag byte plus its varint. Offset = 5 adds 1 + 1 = 2 bytes,
          // while a negative value such as -1 is sign-extended to ten bytes and adds 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Offset);
        }
        if (hasGold) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Gold);
        }
        if (hasRmb) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Rmb);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses data through a fresh builder and returns the message that BuildParsed takes from it.
    /// </summary>
    public static LottoOffsetResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private LottoOffsetResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LottoOffsetResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LottoOffsetResponse, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a message already
      /// handed out), so any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private LottoOffsetResponse result;
      
      public Builder() {
        // Starts on the shared default instance; nothing is copied until the first write.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LottoOffsetResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that swaps a shared result for a new instance and copies the old fields
      /// into it. resultIsReadOnly is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself, which would otherwise copy again without end.
      /// </summary>
      private LottoOffsetResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          LottoOffsetResponse original = result;
          result = new LottoOffsetResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LottoOffsetResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, while a writable one is copied so that
      /// later edits to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LottoOffsetResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LottoOffsetResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized and marks it read-only, so a later setter on
      /// this builder works on a new copy instead of the returned message.
      /// </summary>
      public override LottoOffsetResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LottoOffsetResponse) {
          return MergeFrom((LottoOffsetResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LottoOffsetResponse other) {
        // Merging the default instance changes nothing, so this returns before PrepareBuilder
        // makes a copy.
        if (other == global::com.bravarex.pmg.proto.client.LottoOffsetResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite this builder's values, and unset fields keep what is
        // already here. Each assignment goes through the setter, which also sets the has-flag.
        if (other.HasOffset) {
          Offset = other.Offset;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasRmb) {
          Rmb = other.Rmb;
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
        // ReadTag returns false at the end of input. A tag of 0 with a field name comes from input
        // that names fields instead of numbering them; the name is looked up in the sorted array
        // to get its tag, so "rmb" at index 2 becomes 24.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lottoOffsetResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lottoOffsetResponseFieldTags[field_ordinal];
            else {
              // Names this message does not know go to ParseUnknownField, and parsing continues
              // with the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops parsing and returns, leaving the rest of the input to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of ReadInt32 becomes the has-flag, and a later occurrence of the
              // same tag overwrites the earlier value.
              result.hasOffset = input.ReadInt32(ref result.offset_);
              break;
            }
            case 16: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 24: {
              result.hasRmb = input.ReadInt32(ref result.rmb_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Offset {
        get { return result.Offset; }
        set { SetOffset(value); }
      }
      /// <summary>
      /// Ensures the builder owns a writable copy, then sets the value and the has-flag together
      /// and returns the builder for chaining.
      /// </summary>
      public Builder SetOffset(int value) {
        PrepareBuilder();
        result.hasOffset = true;
        result.offset_ = value;
        return this;
      }
      
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      
      public int Rmb {
        get { return result.Rmb; }
        set { SetRmb(value); }
      }
      public Builder SetRmb(int value) {
        PrepareBuilder();
        result.hasRmb = true;
        result.rmb_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces ClientProtocol's type initializer to run before
    /// this type is used; the comparison result is discarded.
    /// </summary>
    static LottoOffsetResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
