/*
 * Holds one game action as an action kind plus "action" and "object" text fields, in a message
 * that is read from and written to a protocol buffers stream. A nested Builder is the only way to
 * set fields. It copies its shared read-only starting instance on the first change and marks the
 * instance read-only again when built. Each field has its own set flag that decides whether it is
 * sized, written or merged. The name table is sorted by name rather than by field number, so
 * WriteTo and MergeFrom reach it by index.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace PConfig {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GameActionObject : pb::GeneratedMessageLite<GameActionObject, GameActionObject.Builder> {
    private GameActionObject() {}
    /// <summary>
    /// Empty shared instance, every flag false; builders start from it and merges of it do nothing.
    /// </summary>
    private static readonly GameActionObject defaultInstance = new GameActionObject().MakeReadOnly();
    /// <summary>
    /// Names are sorted for BinarySearch, so their order differs from field numbers: "action" at
    /// index 0 is field 2 (2*8+2 = 18), and "gameActionType" at index 1 is field 1 (1*8+0 = 8).
    /// </summary>
    private static readonly string[] _gameActionObjectFieldNames = new string[] { "action", "gameActionType", "object" };
    private static readonly uint[] _gameActionObjectFieldTags = new uint[] { 18, 8, 26 };
    public static GameActionObject DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GameActionObject DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GameActionObject ThisMessage {
      get { return this; }
    }
    
    private bool hasGameActionType;
    /// <summary>
    /// Holds EGAT_GetCard until set; HasGameActionType separates an unset field from one set to
    /// that value.
    /// </summary>
    private global::PConfig.EGameActionType gameActionType_ = global::PConfig.EGameActionType.EGAT_GetCard;
    public bool HasGameActionType {
      get { return hasGameActionType; }
    }
    public global::PConfig.EGameActionType GameActionType {
      get { return gameActionType_; }
    }
    
    private bool hasAction;
    private string action_ = "";
    public bool HasAction {
      get { return hasAction; }
    }
    public string Action {
      get { return action_; }
    }
    
    private bool hasObject;
    private string object_ = "";
    public bool HasObject {
      get { return hasObject; }
    }
    public string Object {
      get { return object_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before the fields are written.
      int size = SerializedSize;
      string[] field_names = _gameActionObjectFieldNames;
      if (hasGameActionType) {
        // Field 1 takes its name from index 1 and field 2 from index 0, because the name table is
        // in sorted order rather than field order.
        output.WriteEnum(1, field_names[1], (int) GameActionType, GameActionType);
      }
      if (hasAction) {
        output.WriteString(2, field_names[0], Action);
      }
      if (hasObject) {
        output.WriteString(3, field_names[2], Object);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; after the first call the stored sum is returned even if fields
    /// change later.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasGameActionType) {
          // Only set fields are counted, each as tag plus encoded value; with nothing set the size
          // is 0.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) GameActionType);
        }
        if (hasAction) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Action);
        }
        if (hasObject) {
          size += pb::CodedOutputStream.ComputeStringSize(3, Object);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// No list needs freezing; a built instance stays unchanged because the builder copies before
    /// any later edit.
    /// </summary>
    private GameActionObject MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GameActionObject prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GameActionObject, Builder> {
      /// <summary>
      /// True while result is shared with other code and must be copied before a setter or parse
      /// changes it.
      /// </summary>
      private bool resultIsReadOnly;
      private GameActionObject result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GameActionObject cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Runs before every change and copies at most once per build: it swaps in a new instance and
      /// merges the old one's set fields into it.
      /// </summary>
      private GameActionObject PrepareBuilder() {
        if (resultIsReadOnly) {
          GameActionObject original = result;
          result = new GameActionObject();
          // Cleared before the merge because MergeFrom calls PrepareBuilder too; with the flag
          // still true, it would start another copy.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GameActionObject MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is passed on as is; a writable one is merged into a new builder so
      /// edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GameActionObject DefaultInstanceForType {
        get { return global::PConfig.GameActionObject.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, a setter on the same builder copies first, so the message handed out stays as
      /// it was; calling it again without changes returns the same instance.
      /// </summary>
      public override GameActionObject BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a GameActionObject is merged field by field; other message types go to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GameActionObject) {
          return MergeFrom((GameActionObject) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GameActionObject other) {
        // Returning early for the default instance avoids a needless copy, since it has no set
        // fields.
        if (other == global::PConfig.GameActionObject.DefaultInstance) return this;
        PrepareBuilder();
        // Unset fields in other keep this builder's values; merging {Action="x"} into a builder
        // with Object="y" leaves both set.
        if (other.HasGameActionType) {
          GameActionType = other.GameActionType;
        }
        if (other.HasAction) {
          Action = other.Action;
        }
        if (other.HasObject) {
          Object = other.Object;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returning false, at the end of the input, ends the loop and returns the builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field given by name is turned into a tag here: "object" is found at index 2 and
          // becomes 26; an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gameActionObjectFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gameActionObjectFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 cannot occur in valid input, so it raises InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means the enclosing group's copy of this message is done.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags with no matching field are passed to ParseUnknownField, and the loop reads
              // on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              int unknownValue = 0;
              string readValue = null;
              // readValue carries a name from the input and unknownValue a number; when ReadEnum
              // returns false, nothing is stored.
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                // Enum.Parse throws on a name with no member; the catch leaves the flag false and
                // parsing goes on. A number is cast unchecked, so any integer can be stored.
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
              // The flag takes ReadString's result, so a failed read leaves the field marked
              // unset.
              result.hasAction = input.ReadString(ref result.action_);
              break;
            }
            case 26: {
              result.hasObject = input.ReadString(ref result.object_);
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
      /// Copies a shared result first; any enum value, the default included, marks the field as
      /// set.
      /// </summary>
      public Builder SetGameActionType(global::PConfig.EGameActionType value) {
        PrepareBuilder();
        result.hasGameActionType = true;
        result.gameActionType_ = value;
        return this;
      }
      
      public string Action {
        get { return result.Action; }
        set { SetAction(value); }
      }
      public Builder SetAction(string value) {
        // Null is rejected before the copy step, so the builder is unchanged when this throws.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAction = true;
        result.action_ = value;
        return this;
      }
      
      public string Object {
        get { return result.Object; }
        set { SetObject(value); }
      }
      public Builder SetObject(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasObject = true;
        result.object_ = value;
        return this;
      }
    }
    /// <summary>
    /// Accessing Config.Descriptor forces that class to initialize before this one is used; the
    /// result of the comparison is thrown away.
    /// </summary>
    static GameActionObject() {
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
