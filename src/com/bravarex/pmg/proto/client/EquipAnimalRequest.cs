/*
 * Carries three optional int32 values, userId, playerAnimalId and playerPackageSeq, as a protocol
 * buffer lite message that is read-only once built. Each value has a has-flag, and only flagged
 * values are sized, written and merged. The nested Builder shares a read-only instance until its
 * first change, then copies it into a private one that the setters and the parse loop fill.
 * BuildPartial returns that instance and marks it shared again. WriteTo emits the fields in number
 * order 1, 2, 3, after SerializedSize has summed and cached their sizes.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipAnimalRequest : pb::GeneratedMessageLite<EquipAnimalRequest, EquipAnimalRequest.Builder> {
    private EquipAnimalRequest() {}
    private static readonly EquipAnimalRequest defaultInstance = new EquipAnimalRequest().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order for the binary search in the parse loop; each name's wire tag
    /// sits at the same index in the tags array, so a new field goes into both arrays at its sorted
    /// place.
    /// </summary>
    private static readonly string[] _equipAnimalRequestFieldNames = new string[] { "playerAnimalId", "playerPackageSeq", "userId" };
    /// <summary>
    /// A wire tag is the field number times eight plus the wire type, which is 0 for varint: userId
    /// is field 1 and gives 8, playerAnimalId is field 2 and gives 16, and playerPackageSeq is
    /// field 3 and gives 24.
    /// </summary>
    private static readonly uint[] _equipAnimalRequestFieldTags = new uint[] { 16, 24, 8 };
    public static EquipAnimalRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override EquipAnimalRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override EquipAnimalRequest ThisMessage {
      get { return this; }
    }
    
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasPlayerAnimalId;
    private int playerAnimalId_;
    public bool HasPlayerAnimalId {
      get { return hasPlayerAnimalId; }
    }
    public int PlayerAnimalId {
      get { return playerAnimalId_; }
    }
    
    private bool hasPlayerPackageSeq;
    private int playerPackageSeq_;
    public bool HasPlayerPackageSeq {
      get { return hasPlayerPackageSeq; }
    }
    public int PlayerPackageSeq {
      get { return playerPackageSeq_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _equipAnimalRequestFieldNames;
      // Names are indexed by sorted position, so field 1, userId, uses index 2.
      if (hasUserId) {
        output.WriteInt32(1, field_names[2], UserId);
      }
      if (hasPlayerAnimalId) {
        output.WriteInt32(2, field_names[0], PlayerAnimalId);
      }
      if (hasPlayerPackageSeq) {
        output.WriteInt32(3, field_names[1], PlayerPackageSeq);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed; the cached sum is never recomputed, so it relies on
    /// the fields staying unchanged once it has been read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // Example: a UserId of 5 takes one tag byte and one value byte, 2 in all; a negative
          // int32 is sign-extended to a ten-byte varint, 11 in all.
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasPlayerAnimalId) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, PlayerAnimalId);
        }
        if (hasPlayerPackageSeq) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, PlayerPackageSeq);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static EquipAnimalRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private EquipAnimalRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EquipAnimalRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<EquipAnimalRequest, Builder> {
      private bool resultIsReadOnly;
      private EquipAnimalRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(EquipAnimalRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every change. The flag is cleared before
      /// MergeFrom(original), which calls back into this method; otherwise that nested call would
      /// copy again without end.
      /// </summary>
      private EquipAnimalRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          EquipAnimalRequest original = result;
          result = new EquipAnimalRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override EquipAnimalRequest MessageBeingBuilt {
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
      
      public override EquipAnimalRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.EquipAnimalRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working instance itself and marks it shared, so the next setter copies it
      /// rather than changing the message already handed out.
      /// </summary>
      public override EquipAnimalRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is EquipAnimalRequest) {
          return MergeFrom((EquipAnimalRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(EquipAnimalRequest other) {
        // The default has no field set, so merging it is skipped; otherwise each set field of
        // other overwrites this builder's value, and unset ones leave it alone.
        if (other == global::com.bravarex.pmg.proto.client.EquipAnimalRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasPlayerAnimalId) {
          PlayerAnimalId = other.PlayerAnimalId;
        }
        if (other.HasPlayerPackageSeq) {
          PlayerPackageSeq = other.PlayerPackageSeq;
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
          // A tag of 0 with a name means the stream identified the field by name; the name is
          // mapped to its wire tag, and an unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_equipAnimalRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _equipAnimalRequestFieldTags[field_ordinal];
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
              // An end-group tag closes an enclosing group, so reading stops and the rest of the
              // input is left to the caller; other unknown tags are skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the private instance directly, and its result becomes the
              // has-flag; if the field appears twice, the last value read wins.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasPlayerAnimalId = input.ReadInt32(ref result.playerAnimalId_);
              break;
            }
            case 24: {
              result.hasPlayerPackageSeq = input.ReadInt32(ref result.playerPackageSeq_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Any value, zero included, marks the field present, so it will be serialized.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public int PlayerAnimalId {
        get { return result.PlayerAnimalId; }
        set { SetPlayerAnimalId(value); }
      }
      public Builder SetPlayerAnimalId(int value) {
        PrepareBuilder();
        result.hasPlayerAnimalId = true;
        result.playerAnimalId_ = value;
        return this;
      }
      
      public int PlayerPackageSeq {
        get { return result.PlayerPackageSeq; }
        set { SetPlayerPackageSeq(value); }
      }
      public Builder SetPlayerPackageSeq(int value) {
        PrepareBuilder();
        result.hasPlayerPackageSeq = true;
        result.playerPackageSeq_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that class's static initialization first; the
    /// result of the comparison is discarded.
    /// </summary>
    static EquipAnimalRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
