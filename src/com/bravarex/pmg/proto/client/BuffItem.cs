/*
 * Defines a message with an enum field and two optional 32-bit integers as fields 1 to 3, plus its
 * builder. Each field has its own set flag, and only fields whose flag is set are sized, written
 * or copied by a merge. The builder shares the frozen default until a setter or merge calls
 * PrepareBuilder, which copies it. BuildPartial freezes the result and returns it. Parsing maps
 * each tag, or each field name from a reader that works by name, to the field it fills. The enum
 * value may arrive either as a number or as a name.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BuffItem : pb::GeneratedMessageLite<BuffItem, BuffItem.Builder> {
    private BuffItem() {}
    private static readonly BuffItem defaultInstance = new BuffItem().MakeReadOnly();
    /// <summary>
    /// The names must stay in ordinal order for the BinarySearch in MergeFrom to work. Each name's
    /// index selects its tag from the parallel array below.
    /// </summary>
    private static readonly string[] _buffItemFieldNames = new string[] { "buffType", "value1", "value2" };
    /// <summary>
    /// Fields 1, 2 and 3 all use wire type 0 (varint), so their tags are 1 &lt;&lt; 3 = 8, 2
    /// &lt;&lt; 3 = 16 and 3 &lt;&lt; 3 = 24.
    /// </summary>
    private static readonly uint[] _buffItemFieldTags = new uint[] { 8, 16, 24 };
    public static BuffItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override BuffItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BuffItem ThisMessage {
      get { return this; }
    }
    
    private bool hasBuffType;
    /// <summary>
    /// BuffType reads BT_DOUBLERAINBOW while HasBuffType is false. A caller must check the flag to
    /// tell an unset field from one explicitly set to that value.
    /// </summary>
    private global::com.bravarex.pmg.proto.client.BuffType buffType_ = global::com.bravarex.pmg.proto.client.BuffType.BT_DOUBLERAINBOW;
    public bool HasBuffType {
      get { return hasBuffType; }
    }
    public global::com.bravarex.pmg.proto.client.BuffType BuffType {
      get { return buffType_; }
    }
    
    private bool hasValue1;
    private int value1_;
    public bool HasValue1 {
      get { return hasValue1; }
    }
    public int Value1 {
      get { return value1_; }
    }
    
    private bool hasValue2;
    private int value2_;
    public bool HasValue2 {
      get { return hasValue2; }
    }
    public int Value2 {
      get { return value2_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _buffItemFieldNames;
      if (hasBuffType) {
        // The enum is written as its integer value, so both ends must use the same numbering for
        // BuffType.
        output.WriteEnum(1, field_names[0], (int) BuffType, BuffType);
      }
      if (hasValue1) {
        output.WriteInt32(2, field_names[1], Value1);
      }
      if (hasValue2) {
        output.WriteInt32(3, field_names[2], Value2);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet known. SerializedSize fills it in once and returns the stored
    /// value after that.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasBuffType) {
          // For example, a BuffType numbered 3 with Value1 = 100 and Value2 unset costs (1 + 1) +
          // (1 + 1) = 4 bytes, because both 3 and 100 fit in a one-byte varint.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) BuffType);
        }
        if (hasValue1) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Value1);
        }
        if (hasValue2) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Value2);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// There is nothing to freeze here: every field is a value type, so the message stays fixed
    /// once no builder writes to it.
    /// </summary>
    private BuffItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BuffItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<BuffItem, Builder> {
      private bool resultIsReadOnly;
      private BuffItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BuffItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is swapped for a new instance, and the old one's set fields
      /// are merged back in through the setters. The flag is cleared first because those setters
      /// call this method again.
      /// </summary>
      private BuffItem PrepareBuilder() {
        if (resultIsReadOnly) {
          BuffItem original = result;
          result = new BuffItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without copying. For this message it always returns true.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override BuffItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default, which unsets all three fields without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both builders. An editable one is merged into a new
      /// builder so that the two never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override BuffItem DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.BuffItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the result without copying it. The next setter call copies first, so
      /// the returned message keeps its values.
      /// </summary>
      public override BuffItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BuffItem) {
          return MergeFrom((BuffItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(BuffItem other) {
        // The default has no fields set, so merging it is skipped.
        if (other == global::com.bravarex.pmg.proto.client.BuffItem.DefaultInstance) return this;
        PrepareBuilder();
        // Each field is copied only if it is set in other, and the copy goes through the builder's
        // setters. A field unset in other keeps its current value here.
        if (other.HasBuffType) {
          BuffType = other.BuffType;
        }
        if (other.HasValue1) {
          Value1 = other.Value1;
        }
        if (other.HasValue2) {
          Value2 = other.Value2;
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
          // Example: the name "value2" is found at index 2 and becomes tag 24, then handled
          // exactly as binary field 3 would be.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_buffItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _buffItemFieldTags[field_ordinal];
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
              // The code uses the name in readValue when one is given and otherwise the number in
              // unknownValue.
              int unknownValue = 0;
              string readValue = null;
              // A number is cast without any check, so a value that BuffType does not define is
              // stored as it is. A name that Enum.Parse rejects throws; the empty catch discards
              // the exception, and the field keeps its previous value and flag.
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                try {
                  if(readValue != null)
                    result.buffType_ = (global::com.bravarex.pmg.proto.client.BuffType) global::System.Enum.Parse(typeof(global::com.bravarex.pmg.proto.client.BuffType), readValue);
                  else
                    result.buffType_ = (global::com.bravarex.pmg.proto.client.BuffType) unknownValue;
                  result.hasBuffType = true;
                } catch {
                }
              }
              break;
            }
            case 16: {
              // Fields 2 and 3 are read the same way, and each flag takes ReadInt32's result.
              result.hasValue1 = input.ReadInt32(ref result.value1_);
              break;
            }
            case 24: {
              result.hasValue2 = input.ReadInt32(ref result.value2_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public global::com.bravarex.pmg.proto.client.BuffType BuffType {
        get { return result.BuffType; }
        set { SetBuffType(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so that the write never lands on the shared default or on a
      /// message already built.
      /// </summary>
      public Builder SetBuffType(global::com.bravarex.pmg.proto.client.BuffType value) {
        PrepareBuilder();
        result.hasBuffType = true;
        result.buffType_ = value;
        return this;
      }
      
      public int Value1 {
        get { return result.Value1; }
        set { SetValue1(value); }
      }
      /// <summary>
      /// Setting 0 still marks the field as set, so it will be written and merged.
      /// </summary>
      public Builder SetValue1(int value) {
        PrepareBuilder();
        result.hasValue1 = true;
        result.value1_ = value;
        return this;
      }
      
      public int Value2 {
        get { return result.Value2; }
        set { SetValue2(value); }
      }
      public Builder SetValue2(int value) {
        PrepareBuilder();
        result.hasValue2 = true;
        result.value2_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static setup run before this type is
    /// first used.
    /// </summary>
    static BuffItem() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
