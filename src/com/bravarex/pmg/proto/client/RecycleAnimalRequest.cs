/*
 * Defines an immutable protocol-buffer message pairing an optional userId with a repeated list of
 * player animal ids, and a Builder that fills it. The builder edits a private copy of a shared
 * result, sets userId through SetUserId and appends ids through AddPlayerAnimalIds, then
 * BuildPartial freezes the list and hands the message out. Merging overwrites userId when the
 * source has one and appends the source's ids. Parsing dispatches on protobuf tags and reads the
 * id list in both per-element and packed form.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RecycleAnimalRequest : pb::GeneratedMessageLite<RecycleAnimalRequest, RecycleAnimalRequest.Builder> {
    private RecycleAnimalRequest() {}
    /// <summary>
    /// Shared empty request that builders start from and merges skip.
    /// </summary>
    private static readonly RecycleAnimalRequest defaultInstance = new RecycleAnimalRequest().MakeReadOnly();
    /// <summary>
    /// Names in ordinal order for BinarySearch, "playerAnimalIds" before "userId"; the tags match
    /// that order, 16 being field 2 as a varint and 8 field 1 as a varint.
    /// </summary>
    private static readonly string[] _recycleAnimalRequestFieldNames = new string[] { "playerAnimalIds", "userId" };
    private static readonly uint[] _recycleAnimalRequestFieldTags = new uint[] { 16, 8 };
    public static RecycleAnimalRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RecycleAnimalRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RecycleAnimalRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// UserId reads 0 when unset, so this flag separates a missing id from user 0.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private pbc::PopsicleList<int> playerAnimalIds_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Read-only view over the list; new ids are added only through the builder.
    /// </summary>
    public scg::IList<int> PlayerAnimalIdsList {
      get { return pbc::Lists.AsReadOnly(playerAnimalIds_); }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// userId (field 1) is written first if set, then the ids (field 2) if the list is non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _recycleAnimalRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (playerAnimalIds_.Count > 0) {
        output.WriteInt32Array(2, field_names[0], playerAnimalIds_);
      }
    }
    
    /// <summary>
    /// -1 sentinel means the size is not cached yet; after the first read the stored total is
    /// returned.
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
        {
          // Each id costs its varint size plus one tag byte, e.g. userId 7 and ids [1, 2] give 2 +
          // (1 + 1) + 2 = 6 bytes.
          int dataSize = 0;
          foreach (int element in PlayerAnimalIdsList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * playerAnimalIds_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static RecycleAnimalRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezes the id list so the built request stays unchanged.
    /// </summary>
    private RecycleAnimalRequest MakeReadOnly() {
      playerAnimalIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RecycleAnimalRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RecycleAnimalRequest, Builder> {
      private bool resultIsReadOnly;
      private RecycleAnimalRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RecycleAnimalRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after sharing, builds a private request and merges the shared one in,
      /// giving it its own id list; the flag drops before the merge to stop MergeFrom from copying
      /// again.
      /// </summary>
      private RecycleAnimalRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          RecycleAnimalRequest original = result;
          result = new RecycleAnimalRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RecycleAnimalRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A mutable result is copied so the clone and this builder never share one list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RecycleAnimalRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.RecycleAnimalRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result; the builder keeps it marked shared, so a later
      /// AddPlayerAnimalIds copies before appending.
      /// </summary>
      public override RecycleAnimalRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RecycleAnimalRequest) {
          return MergeFrom((RecycleAnimalRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set userId in other replaces ours, and other's ids are appended after ours with
      /// duplicates kept; the default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(RecycleAnimalRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.RecycleAnimalRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.playerAnimalIds_.Count != 0) {
          result.playerAnimalIds_.Add(other.playerAnimalIds_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until input ends, turning a supplied field name into its tag by BinarySearch.
      /// Unknown names and unlisted tags go to ParseUnknownField, tag 0 throws, and an end-group
      /// tag ends this message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_recycleAnimalRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _recycleAnimalRequestFieldTags[field_ordinal];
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
              // The value and the presence flag are set together from ReadInt32.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            // 16 carries one id per tag and 18 (field 2, length-delimited) a packed run; both
            // append to the list through ReadInt32Array.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.playerAnimalIds_);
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
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      /// <summary>
      /// Appends one id after copying a shared result, so a built request is never extended.
      /// </summary>
      public Builder AddPlayerAnimalIds(int value) {
        PrepareBuilder();
        result.playerAnimalIds_.Add(value);
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class initialize before this one is used.
    /// </summary>
    static RecycleAnimalRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
