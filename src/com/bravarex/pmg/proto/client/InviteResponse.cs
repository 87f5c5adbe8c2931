/*
 * Holds an immutable reply made of an optional Status enum and an optional nested Animal message,
 * each with a has-flag. IsInitialized looks inside Animal: a present Animal must itself be
 * initialized. The nested Builder shares a read-only message until PrepareBuilder copies it on the
 * first write, and BuildPartial marks it read-only again. Parsing accepts Status by number or by
 * name and merges repeated Animal occurrences. Merging whole messages overwrites Status and merges
 * Animal through MergeAnimal.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InviteResponse : pb::GeneratedMessageLite<InviteResponse, InviteResponse.Builder> {
    private InviteResponse() {}
    private static readonly InviteResponse defaultInstance = new InviteResponse().MakeReadOnly();
    private static readonly string[] _inviteResponseFieldNames = new string[] { "animal", "status" };
    /// <summary>
    /// Parallel to the sorted names: "animal" maps to 18 (field 2, length-delimited) and "status"
    /// maps to 8 (field 1, varint).
    /// </summary>
    private static readonly uint[] _inviteResponseFieldTags = new uint[] { 18, 8 };
    public static InviteResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override InviteResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override InviteResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// An unset Status reads as default(Status) while HasStatus stays false.
    /// </summary>
    private bool hasStatus;
    private global::com.bravarex.pmg.proto.client.Status status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public global::com.bravarex.pmg.proto.client.Status Status {
      get { return status_; }
    }
    
    private bool hasAnimal;
    private global::com.bravarex.pmg.proto.client.Animal animal_;
    public bool HasAnimal {
      get { return hasAnimal; }
    }
    public global::com.bravarex.pmg.proto.client.Animal Animal {
      // Never returns null: an unset Animal reads as Animal.DefaultInstance, so use HasAnimal to
      // tell absent from empty.
      get { return animal_ ?? global::com.bravarex.pmg.proto.client.Animal.DefaultInstance; }
    }
    
    /// <summary>
    /// An absent Animal is not checked. A present Animal that reports itself uninitialized makes
    /// this whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasAnimal) {
          if (!Animal.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Status goes out first as an enum number, then Animal as a length-delimited nested message,
    /// each only when its flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _inviteResponseFieldNames;
      if (hasStatus) {
        output.WriteEnum(1, field_names[1], (int) Status, Status);
      }
      if (hasAnimal) {
        output.WriteMessage(2, field_names[0], Animal);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The first SerializedSize call stores the sum, which includes the
    /// nested Animal size and its length prefix.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasStatus) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Status);
        }
        if (hasAnimal) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Animal);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static InviteResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private InviteResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InviteResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result may be shared while resultIsReadOnly is true, so every write
    /// path calls PrepareBuilder first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<InviteResponse, Builder> {
      private bool resultIsReadOnly;
      private InviteResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(InviteResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies the shared message into a new instance before the first write. The flag is cleared
      /// first so the inner MergeFrom does not copy again.
      /// </summary>
      private InviteResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          InviteResponse original = result;
          result = new InviteResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override InviteResponse MessageBeingBuilt {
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
      
      public override InviteResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.InviteResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not consult IsInitialized, so it can return a message whose Animal is not
      /// initialized. It marks result read-only so later writes copy instead of changing it.
      /// </summary>
      public override InviteResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is InviteResponse) {
          return MergeFrom((InviteResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Status is overwritten when set in other, while Animal is merged into any existing value.
      /// The default instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(InviteResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.InviteResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasAnimal) {
          MergeAnimal(other.Animal);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until none remain. A zero tag with a field name is resolved through the sorted
      /// name array, or skipped as unknown when the name is not found.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_inviteResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _inviteResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A zero tag with no name throws. An end-group tag returns. Any other unrecognised tag
          // is passed to ParseUnknownField.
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
            // A name is turned into Status with Enum.Parse, and otherwise the integer is cast. If
            // parsing a name throws, the empty catch swallows it, and status_ and hasStatus keep
            // their earlier values.
            case 8: {
              int unknownValue = 0;
              string readValue = null;
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                try {
                  if(readValue != null)
                    result.status_ = (global::com.bravarex.pmg.proto.client.Status) global::System.Enum.Parse(typeof(global::com.bravarex.pmg.proto.client.Status), readValue);
                  else
                    result.status_ = (global::com.bravarex.pmg.proto.client.Status) unknownValue;
                  result.hasStatus = true;
                } catch {
                }
              }
              break;
            }
            // The sub-builder is seeded with the current Animal when set, so a repeated field 2
            // merges into what was already read. Assigning the result through the property raises
            // hasAnimal.
            case 18: {
              global::com.bravarex.pmg.proto.client.Animal.Builder subBuilder = global::com.bravarex.pmg.proto.client.Animal.CreateBuilder();
              if (result.hasAnimal) {
                subBuilder.MergeFrom(Animal);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Animal = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public global::com.bravarex.pmg.proto.client.Status Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      public Builder SetStatus(global::com.bravarex.pmg.proto.client.Status value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      
      public global::com.bravarex.pmg.proto.client.Animal Animal {
        get { return result.Animal; }
        set { SetAnimal(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetAnimal(global::com.bravarex.pmg.proto.client.Animal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAnimal = true;
        result.animal_ = value;
        return this;
      }
      /// <summary>
      /// Merges into the current Animal only when one is set and it is not the shared default
      /// instance. Otherwise the given value is stored directly.
      /// </summary>
      public Builder MergeAnimal(global::com.bravarex.pmg.proto.client.Animal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAnimal &&
            result.animal_ != global::com.bravarex.pmg.proto.client.Animal.DefaultInstance) {
            result.animal_ = global::com.bravarex.pmg.proto.client.Animal.CreateBuilder(result.animal_).MergeFrom(value).BuildPartial();
        } else {
          result.animal_ = value;
        }
        result.hasAnimal = true;
        return this;
      }
    }
    /// <summary>
    /// Reads ClientProtocol.Descriptor only so that class's static initialization runs first; the
    /// comparison result is discarded.
    /// </summary>
    static InviteResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
