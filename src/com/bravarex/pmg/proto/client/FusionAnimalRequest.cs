/*
 * Holds a request of three optional 32-bit integers and one repeated integer list, and converts it
 * to and from the protocol buffer wire format. A built message is frozen, so all changes go
 * through the nested Builder. The Builder copies a frozen message on its first change and fills
 * fields from setters, from another message or from a coded stream. BuildPartial then freezes the
 * copy and hands it out. The name and tag tables tie each field name to the number it is written
 * and read under, and the serialized size is computed once and cached.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FusionAnimalRequest : pb::GeneratedMessageLite<FusionAnimalRequest, FusionAnimalRequest.Builder> {
    private FusionAnimalRequest() {}
    /// <summary>
    /// The shared empty message: its list is frozen and no Has flag is set. New builders start from
    /// it, and merge calls skip it by reference.
    /// </summary>
    private static readonly FusionAnimalRequest defaultInstance = new FusionAnimalRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order because the stream parser finds names here by binary search. Each
    /// name's tag sits at the same index of the next array, so reordering one array without the
    /// other would map names to the wrong fields.
    /// </summary>
    private static readonly string[] _fusionAnimalRequestFieldNames = new string[] { "isDouble", "mainAnimalId", "others", "userId" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint): userId is
    /// field 1, giving 8, and others is field 4, giving 32.
    /// </summary>
    private static readonly uint[] _fusionAnimalRequestFieldTags = new uint[] { 24, 16, 32, 8 };
    public static FusionAnimalRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override FusionAnimalRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override FusionAnimalRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each scalar keeps a Has flag beside its value, so an explicit 0 can be told apart from an
    /// unset field; only set fields are written and merged.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasMainAnimalId;
    private int mainAnimalId_;
    public bool HasMainAnimalId {
      get { return hasMainAnimalId; }
    }
    public int MainAnimalId {
      get { return mainAnimalId_; }
    }
    
    private bool hasIsDouble;
    private int isDouble_;
    public bool HasIsDouble {
      get { return hasIsDouble; }
    }
    public int IsDouble {
      get { return isDouble_; }
    }
    
    /// <summary>
    /// Repeated field. The public view below is a read-only wrapper, and MakeReadOnly freezes the
    /// list itself when a builder hands the message out.
    /// </summary>
    private pbc::PopsicleList<int> others_ = new pbc::PopsicleList<int>();
    public scg::IList<int> OthersList {
      get { return pbc::Lists.AsReadOnly(others_); }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order. The name array is indexed by alphabetical position,
    /// so userId uses index 3 and isDouble uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _fusionAnimalRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[3], UserId);
      }
      if (hasMainAnimalId) {
        output.WriteInt32(2, field_names[1], MainAnimalId);
      }
      if (hasIsDouble) {
        output.WriteInt32(3, field_names[0], IsDouble);
      }
      // An empty list writes nothing. Otherwise the values go out under field 4, matching the one
      // tag byte per element that SerializedSize counts.
      if (others_.Count > 0) {
        output.WriteInt32Array(4, field_names[2], others_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasMainAnimalId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, MainAnimalId);
        }
        if (hasIsDouble) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, IsDouble);
        }
        {
          // Each list element costs its varint size plus one tag byte, since tag 32 fits in one
          // byte. For others = [5, 300] that is 1 + 2 data bytes plus 2 tag bytes, 5 in all.
          int dataSize = 0;
          foreach (int element in OthersList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * others_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Feeds the bytes through a fresh builder and freezes the result. Fields absent from the data
    /// keep value 0 and their Has flags stay false.
    /// </summary>
    public static FusionAnimalRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance, so it can be chained after
    /// construction.
    /// </summary>
    private FusionAnimalRequest MakeReadOnly() {
      others_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FusionAnimalRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<FusionAnimalRequest, Builder> {
      private bool resultIsReadOnly;
      private FusionAnimalRequest result;
      
      /// <summary>
      /// Starts from the shared empty instance without copying; nothing is allocated until a setter
      /// or merge runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FusionAnimalRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before the old contents are merged in, because MergeFrom itself calls
      /// PrepareBuilder and would otherwise recurse without end. Writes then go to the new copy, so
      /// a message already handed out stays unchanged.
      /// </summary>
      private FusionAnimalRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          FusionAnimalRequest original = result;
          result = new FusionAnimalRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override FusionAnimalRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy and points back at the empty instance; the next change copies
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both builders. A mutable one is merged into a fresh
      /// builder so the two never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override FusionAnimalRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.FusionAnimalRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working copy and marks it read-only, so a later setter copies it
      /// instead of changing the message already returned. A second call with no change in between
      /// returns the same instance.
      /// </summary>
      public override FusionAnimalRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is FusionAnimalRequest) {
          return MergeFrom((FusionAnimalRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars from other overwrite this builder's values only where other has them set, and list
      /// elements are appended. With others [1] here and [2, 3] in other, the result is [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(FusionAnimalRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.FusionAnimalRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasMainAnimalId) {
          MainAnimalId = other.MainAnimalId;
        }
        if (other.HasIsDouble) {
          IsDouble = other.IsDouble;
        }
        if (other.others_.Count != 0) {
          result.others_.Add(other.others_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes this message, routing each one
      /// to its field. Unknown tags go to ParseUnknownField instead of failing.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from input that labels fields by name. The name is mapped to
          // its tag through the sorted name table, and an unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_fusionAnimalRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _fusionAnimalRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a resolvable name is never a valid field, so parsing stops with an
            // error.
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
              // ReadInt32 fills the field by reference, and its return value becomes the Has flag.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasMainAnimalId = input.ReadInt32(ref result.mainAnimalId_);
              break;
            }
            case 24: {
              result.hasIsDouble = input.ReadInt32(ref result.isDouble_);
              break;
            }
            // Field 4 arrives either as one value per tag 32 or as a length-delimited packed run
            // under tag 34. Both forms are appended to the same list.
            case 32:
            case 34: {
              input.ReadInt32Array(tag, field_name, result.others_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The getter reads the current result without copying; the setter goes through SetUserId,
      /// which copies first if needed.
      /// </summary>
      public int UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public int MainAnimalId {
        get { return result.MainAnimalId; }
        set { SetMainAnimalId(value); }
      }
      public Builder SetMainAnimalId(int value) {
        PrepareBuilder();
        result.hasMainAnimalId = true;
        result.mainAnimalId_ = value;
        return this;
      }
      
      public int IsDouble {
        get { return result.IsDouble; }
        set { SetIsDouble(value); }
      }
      public Builder SetIsDouble(int value) {
        PrepareBuilder();
        result.hasIsDouble = true;
        result.isDouble_ = value;
        return this;
      }
      
      /// <summary>
      /// Appends one value; repeated calls keep their order and allow duplicates.
      /// </summary>
      public Builder AddOthers(int value) {
        PrepareBuilder();
        result.others_.Add(value);
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that type's static initializer to run before this
    /// message type is used. The comparison result is discarded.
    /// </summary>
    static FusionAnimalRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
