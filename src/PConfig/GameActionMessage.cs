/*
 * Holds one game action, made of an action kind and two text fields, as a message that is written
 * to and read from a protocol buffers stream. Values are set only through the nested Builder. The
 * Builder starts from a shared read-only instance and copies it into a private one on the first
 * change, and building marks that instance read-only again so the next change copies once more.
 * Each field has its own set flag, and only flagged fields are sized, written and merged. Reading
 * a stream goes through MergeFrom, which maps each tag or field name to a field.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace PConfig {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GameActionMessage : pb::GeneratedMessageLite<GameActionMessage, GameActionMessage.Builder> {
    private GameActionMessage() {}
    /// <summary>
    /// Shared empty instance with every flag false; new builders start from it, and merging it is
    /// skipped.
    /// </summary>
    private static readonly GameActionMessage defaultInstance = new GameActionMessage().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so that BinarySearch in MergeFrom can find them. The
    /// tag at the same index is field number times 8 plus wire type: objectId is field 3 with
    /// length-delimited type 2, so 3*8+2 = 26.
    /// </summary>
    private static readonly string[] _gameActionMessageFieldNames = new string[] { "gameActionType", "index", "objectId" };
    private static readonly uint[] _gameActionMessageFieldTags = new uint[] { 8, 18, 26 };
    public static GameActionMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GameActionMessage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GameActionMessage ThisMessage {
      get { return this; }
    }
    
    private bool hasGameActionType;
    /// <summary>
    /// Reads back as EGAT_GetCard while unset; HasGameActionType is what tells an unset field from
    /// one set to that value.
    /// </summary>
    private global::PConfig.EGameActionType gameActionType_ = global::PConfig.EGameActionType.EGAT_GetCard;
    public bool HasGameActionType {
      get { return hasGameActionType; }
    }
    public global::PConfig.EGameActionType GameActionType {
      get { return gameActionType_; }
    }
    
    private bool hasIndex;
    private string index_ = "";
    public bool HasIndex {
      get { return hasIndex; }
    }
    public string Index {
      get { return index_; }
    }
    
    private bool hasObjectId;
    private string objectId_ = "";
    public bool HasObjectId {
      get { return hasObjectId; }
    }
    public string ObjectId {
      get { return objectId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any field is written.
      int size = SerializedSize;
      string[] field_names = _gameActionMessageFieldNames;
      // Fields go out in field-number order 1, 2, 3, and only when their flag is set; an unset
      // field adds nothing to the stream.
      if (hasGameActionType) {
        output.WriteEnum(1, field_names[0], (int) GameActionType, GameActionType);
      }
      if (hasIndex) {
        output.WriteString(2, field_names[1], Index);
      }
      if (hasObjectId) {
        output.WriteString(3, field_names[2], ObjectId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once stored, the value is returned as is, so it stays
    /// right only while the fields stay unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasGameActionType) {
          // Enum size is the tag plus the varint of the enum's number; string size is the tag, a
          // length prefix and the UTF-8 bytes.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) GameActionType);
        }
        if (hasIndex) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Index);
        }
        if (hasObjectId) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ObjectId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// There is no list to freeze here; the builder's read-only flag alone keeps a built message
    /// from being edited.
    /// </summary>
    private GameActionMessage MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GameActionMessage prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GameActionMessage, Builder> {
      /// <summary>
      /// True while result is a shared instance (the default, a prototype or an already built
      /// message) that must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private GameActionMessage result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GameActionMessage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: it swaps in a fresh instance and merges the
      /// old one's set fields into it.
      /// </summary>
      private GameActionMessage PrepareBuilder() {
        if (resultIsReadOnly) {
          GameActionMessage original = result;
          result = new GameActionMessage();
          // The flag is cleared before MergeFrom so that MergeFrom's own PrepareBuilder call finds
          // a writable result and does not copy again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GameActionMessage MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result may be shared by the clone as well; a private one is merged into a new
      /// builder so the two never edit one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GameActionMessage DefaultInstanceForType {
        get { return global::PConfig.GameActionMessage.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag makes any later setter on this builder copy first, so the returned
      /// message is not changed afterwards; a second call returns the same instance.
      /// </summary>
      public override GameActionMessage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GameActionMessage) {
          return MergeFrom((GameActionMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GameActionMessage other) {
        // Merging the default instance would change nothing, so it returns before any copy is
        // made.
        if (other == global::PConfig.GameActionMessage.DefaultInstance) return this;
        PrepareBuilder();
        // Only set fields overwrite, so merging {Index="a"} and then {ObjectId="b"} leaves both
        // set, and if both merges set Index, the later value wins.
        if (other.HasGameActionType) {
          GameActionType = other.GameActionType;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasObjectId) {
          ObjectId = other.ObjectId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop runs until ReadTag reports no more input or an end-group tag is met.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input gave the field by name; for example, "objectId"
          // is found at index 2 and becomes tag 26, while a name not in the table is skipped as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gameActionMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gameActionMessageFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is invalid in the format, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the group this message was read from, so reading stops and
              // keeps what was read.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised tags go to ParseUnknownField, and reading continues with the next
              // tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              int unknownValue = 0;
              string readValue = null;
              // readValue is filled when the input names the value and unknownValue when it gives
              // a number; if ReadEnum returns false, the field stays as it was.
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                // A name that Enum.Parse rejects throws, is caught, and leaves the flag unset; a
                // number is cast without a check, so 9 would be stored although no member has it.
                try {
                  if(readValue != null)
                    result.gameActionType_ = (global::PConfig.EGameActionType) global::System.Enum.Parse(typeof(global::PConfig.EGameActionType), readValue);
                  else
                    result.gameActionType_ = (global::PConfig.EGameActionType) unknownValue;
                  result.hasGameActionType = true;
                } catch {
                }
              }
              break;
            }
            case 18: {
              // ReadString's return value becomes the set flag, so the field counts as set only
              // when a string was read.
              result.hasIndex = input.ReadString(ref result.index_);
              break;
            }
            case 26: {
              result.hasObjectId = input.ReadString(ref result.objectId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public global::PConfig.EGameActionType GameActionType {
        get { return result.GameActionType; }
        set { SetGameActionType(value); }
      }
      /// <summary>
      /// The setter copies a shared result first, then sets value and flag together; setting
      /// EGAT_GetCard still marks the field as set.
      /// </summary>
      public Builder SetGameActionType(global::PConfig.EGameActionType value) {
        PrepareBuilder();
        result.hasGameActionType = true;
        result.gameActionType_ = value;
        return this;
      }
      
      public string Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(string value) {
        // A null value throws before PrepareBuilder, so a failed call leaves the builder and its
        // result untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      
      public string ObjectId {
        get { return result.ObjectId; }
        set { SetObjectId(value); }
      }
      public Builder SetObjectId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasObjectId = true;
        result.objectId_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading Config.Descriptor forces that class's static initialization to run before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static GameActionMessage() {
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
