/*
 * Carries two optional ints, Level as field 1 and Exp as field 2, as an immutable lite protocol
 * buffer message. AnimalRank reads its list entries starting from this type's DefaultInstance. The
 * nested Builder keeps one instance and copies it before its first change, so built messages and
 * prototypes stay unchanged. BuildPartial hands that instance out and marks it shared. The static
 * constructor reads ClientProtocol.Descriptor so that type is initialized first.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AnimalRankItem : pb::GeneratedMessageLite<AnimalRankItem, AnimalRankItem.Builder> {
    private AnimalRankItem() {}
    private static readonly AnimalRankItem defaultInstance = new AnimalRankItem().MakeReadOnly();
    /// <summary>
    /// Ordinal order puts "exp" first, so index 0 maps to 16 (field 2, varint) and index 1 to 8
    /// (field 1, varint).
    /// </summary>
    private static readonly string[] _animalRankItemFieldNames = new string[] { "exp", "level" };
    private static readonly uint[] _animalRankItemFieldTags = new uint[] { 16, 8 };
    public static AnimalRankItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AnimalRankItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AnimalRankItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has-flags let Level 0 differ from no Level: SetLevel(0) makes WriteTo emit two bytes,
    /// tag 8 and a zero, while an unset Level emits none.
    /// </summary>
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    private bool hasExp;
    private int exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Level goes first as field 1 though its name sits at index 1 of the sorted table, which is
    /// why it uses field_names[1].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _animalRankItemFieldNames;
      if (hasLevel) {
        output.WriteInt32(1, field_names[1], Level);
      }
      if (hasExp) {
        output.WriteInt32(2, field_names[0], Exp);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: Level 5 costs 2 bytes and Exp 300 costs 3, because 300 needs two varint bytes, so 5
    /// in total; a negative value takes 11 bytes.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
        }
        if (hasExp) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Exp);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private AnimalRankItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AnimalRankItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AnimalRankItem, Builder> {
      private bool resultIsReadOnly;
      private AnimalRankItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AnimalRankItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Swaps in a new instance and merges the old one's set fields into it through the setters;
      /// clearing the flag first keeps those setters from copying again.
      /// </summary>
      private AnimalRankItem PrepareBuilder() {
        if (resultIsReadOnly) {
          AnimalRankItem original = result;
          result = new AnimalRankItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AnimalRankItem MessageBeingBuilt {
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
      
      public override AnimalRankItem DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.AnimalRankItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared; without any edit since construction or Clear this is
      /// the starting instance, such as DefaultInstance.
      /// </summary>
      public override AnimalRankItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AnimalRankItem) {
          return MergeFrom((AnimalRankItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the shared empty instance, then copies only the fields set in other, so merging {Exp
      /// 10} into {Level 4} gives Level 4 and Exp 10.
      /// </summary>
      public override Builder MergeFrom(AnimalRankItem other) {
        if (other == global::com.bravarex.pmg.proto.client.AnimalRankItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Continues until ReadTag reports no more tags; a field repeated in the input keeps its last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // For name-keyed input with a zero tag, "level" is found at index 1 and becomes tag 8; a
          // name not in the table is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_animalRankItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _animalRankItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside another.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 16: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
          }
        }
        
        return this;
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
      
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes the runtime initialize that type first; the
    /// comparison's result is not kept.
    /// </summary>
    static AnimalRankItem() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
