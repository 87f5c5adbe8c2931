/*
 * Carries a response of two optional 32-bit integers and converts it to and from the protocol
 * buffer wire format. A built message is frozen. The nested Builder copies it on its first change,
 * fills fields from setters, from another message or from a coded stream, and returns a frozen
 * result from BuildPartial. The name and tag tables tie each field name to its wire number, and
 * the serialized size is computed once and cached.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FusionAnimalResponse : pb::GeneratedMessageLite<FusionAnimalResponse, FusionAnimalResponse.Builder> {
    private FusionAnimalResponse() {}
    private static readonly FusionAnimalResponse defaultInstance = new FusionAnimalResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the parser's binary search, so gold comes before status even
    /// though status is field 1. Each tag sits at the matching index of the tag array.
    /// </summary>
    private static readonly string[] _fusionAnimalResponseFieldNames = new string[] { "gold", "status" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus varint wire type 0: status (field
    /// 1) is 8 and gold (field 2) is 16.
    /// </summary>
    private static readonly uint[] _fusionAnimalResponseFieldTags = new uint[] { 16, 8 };
    public static FusionAnimalResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override FusionAnimalResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override FusionAnimalResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The Has flag separates a status explicitly set to 0 from one never set; unset fields are
    /// neither written nor merged.
    /// </summary>
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes status, then gold, by field number. Because the names are alphabetical, status uses
    /// index 1 and gold uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _fusionAnimalResponseFieldNames;
      if (hasStatus) {
        output.WriteInt32(1, field_names[1], Status);
      }
      if (hasGold) {
        output.WriteInt32(2, field_names[0], Gold);
      }
    }
    
    /// <summary>
    /// -1 means not computed yet. A message with neither field set has size 0, which is cached like
    /// any other size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each set field adds its tag byte plus the varint length of the value: status 1 costs 2
        // bytes and status 300 costs 3.
        if (hasStatus) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
        }
        if (hasGold) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Gold);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Runs the bytes through a fresh builder and freezes the result. Missing fields keep value 0
    /// with their Has flag false.
    /// </summary>
    public static FusionAnimalResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// With no list fields there is nothing to freeze, so the instance is returned unchanged.
    /// </summary>
    private FusionAnimalResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FusionAnimalResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<FusionAnimalResponse, Builder> {
      private bool resultIsReadOnly;
      private FusionAnimalResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FusionAnimalResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Clears the flag before merging the old values in, since MergeFrom calls back into
      /// PrepareBuilder and would otherwise recurse.
      /// </summary>
      private FusionAnimalResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          FusionAnimalResponse original = result;
          result = new FusionAnimalResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override FusionAnimalResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result is shared. A mutable one is copied into a new builder so that later
      /// changes on one builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override FusionAnimalResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.FusionAnimalResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the working copy read-only and returns it, so a later setter copies instead of
      /// altering the message already returned.
      /// </summary>
      public override FusionAnimalResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is FusionAnimalResponse) {
          return MergeFrom((FusionAnimalResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Takes only the fields set in other, overwriting this builder's values; fields unset in
      /// other leave existing values alone. The empty instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(FusionAnimalResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.FusionAnimalResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until the input ends or an end-group tag arrives. Named input with tag 0
      /// is mapped through the sorted name table, and unknown tags or names go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_fusionAnimalResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _fusionAnimalResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 that could not be resolved from a name is not a field, so parsing fails.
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
              // The value is written by reference, and ReadInt32's return value sets the Has flag.
              result.hasStatus = input.ReadInt32(ref result.status_);
              break;
            }
            case 16: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      /// <summary>
      /// Copies out of the frozen message first, then stores the value and marks the field set.
      /// </summary>
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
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
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that type's static initializer run before this
    /// message type is used.
    /// </summary>
    static FusionAnimalResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
