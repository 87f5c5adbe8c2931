/*
 * Holds an immutable protocol-buffer lite message with one optional int32 field, number 1, named
 * playerPackageSeq. The message is serialized and parsed through the Google.ProtocolBuffers
 * runtime. A Builder creates and changes instances using copy-on-write. It shares a read-only
 * message, either DefaultInstance or a prototype, until the first change. At that point
 * PrepareBuilder copies the message into a fresh instance. BuildPartial hands the instance out
 * again and marks it read-only, so the next setter call copies it before writing.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClearPlayerPackageRequest : pb::GeneratedMessageLite<ClearPlayerPackageRequest, ClearPlayerPackageRequest.Builder> {
    private ClearPlayerPackageRequest() {}
    /// <summary>
    /// Every new Builder starts from this one shared empty instance, and MergeFrom compares against
    /// it by reference so that merging an empty message does nothing.
    /// </summary>
    private static readonly ClearPlayerPackageRequest defaultInstance = new ClearPlayerPackageRequest().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order for the BinarySearch in MergeFrom, and each name's
    /// index picks its tag from the parallel array below.
    /// </summary>
    private static readonly string[] _clearPlayerPackageRequestFieldNames = new string[] { "playerPackageSeq" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits, with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _clearPlayerPackageRequestFieldTags = new uint[] { 8 };
    public static ClearPlayerPackageRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ClearPlayerPackageRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ClearPlayerPackageRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicit 0 is written to the wire
    /// while an unset field is left out.
    /// </summary>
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
      // Reading SerializedSize here fills the memoized size before writing starts; the local
      // itself is not used afterwards.
      int size = SerializedSize;
      string[] field_names = _clearPlayerPackageRequestFieldNames;
      if (hasPlayerPackageSeq) {
        output.WriteInt32(1, field_names[0], PlayerPackageSeq);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; once computed it is reused on every
    /// later call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasPlayerPackageSeq) {
          // For example, a value of 5 costs 1 tag byte plus 1 varint byte, giving 2, while any
          // negative int32 is encoded as a 10-byte varint, giving 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, PlayerPackageSeq);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static ClearPlayerPackageRequest ParseFrom(byte[] data) {
      // Parses the bytes into a new builder and builds the result, so any fields the bytes leave
      // out stay unset.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged, because read-only status is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private ClearPlayerPackageRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ClearPlayerPackageRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ClearPlayerPackageRequest, Builder> {
      /// <summary>
      /// When this flag is true, result may be shared with other builders or callers and must not
      /// be written to directly.
      /// </summary>
      private bool resultIsReadOnly;
      private ClearPlayerPackageRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ClearPlayerPackageRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private ClearPlayerPackageRequest PrepareBuilder() {
        // The flag is cleared before MergeFrom runs so that MergeFrom's own call to PrepareBuilder
        // returns at once instead of copying again.
        if (resultIsReadOnly) {
          ClearPlayerPackageRequest original = result;
          result = new ClearPlayerPackageRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ClearPlayerPackageRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a mutable result is copied so the two
        // builders do not change each other's message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ClearPlayerPackageRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ClearPlayerPackageRequest.DefaultInstance; }
      }
      
      public override ClearPlayerPackageRequest BuildPartial() {
        // Marking the result read-only means a later setter on this builder copies it first,
        // leaving the returned message unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ClearPlayerPackageRequest) {
          return MergeFrom((ClearPlayerPackageRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ClearPlayerPackageRequest other) {
        // Only fields marked present on other overwrite this builder's values; absent fields keep
        // whatever the builder already holds.
        if (other == global::com.bravarex.pmg.proto.client.ClearPlayerPackageRequest.DefaultInstance) return this;
        PrepareBuilder();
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
        // Reads until ReadTag reports the end of the input; an end-group tag also stops the loop
        // early, further down.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a name means the input identifies fields by name, so the name
          // is mapped back to its numeric tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_clearPlayerPackageRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _clearPlayerPackageRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that carries no name is not a legal field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised fields are handed to the base class rather than rejected.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
              result.hasPlayerPackageSeq = input.ReadInt32(ref result.playerPackageSeq_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int PlayerPackageSeq {
        get { return result.PlayerPackageSeq; }
        set { SetPlayerPackageSeq(value); }
      }
      public Builder SetPlayerPackageSeq(int value) {
        // The shared instance is copied before the field is written, so messages already built
        // from this builder are not altered.
        PrepareBuilder();
        result.hasPlayerPackageSeq = true;
        result.playerPackageSeq_ = value;
        return this;
      }
    }
    static ClearPlayerPackageRequest() {
      // Reading ClientProtocol.Descriptor makes sure ClientProtocol's static initialization runs
      // before this type is used.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
