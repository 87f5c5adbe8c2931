/*
 * Carries a repeated list of PlayerAnimal entries under field 1 in an immutable message. Unlike a
 * plain list message, it counts as initialized only when every entry is initialized. A builder
 * fills the list by merging, by parsing from a coded stream, or through its writable
 * PlayerAnimalList. It shares a read-only message until the first change, then copies through
 * PrepareBuilder. BuildPartial freezes the list and returns the message. Each entry is written as
 * a separate length-delimited field 1 record, and the summed size is cached.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetPlayerAnimalResponse : pb::GeneratedMessageLite<GetPlayerAnimalResponse, GetPlayerAnimalResponse.Builder> {
    private GetPlayerAnimalResponse() {}
    private static readonly GetPlayerAnimalResponse defaultInstance = new GetPlayerAnimalResponse().MakeReadOnly();
    /// <summary>
    /// The name and the tag at the same index belong together, and the names must be ordinally
    /// sorted for the binary search. Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly string[] _getPlayerAnimalResponseFieldNames = new string[] { "playerAnimal" };
    private static readonly uint[] _getPlayerAnimalResponseFieldTags = new uint[] { 10 };
    public static GetPlayerAnimalResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetPlayerAnimalResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetPlayerAnimalResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Appended to by the owning builder until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal> playerAnimal_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal>();
    /// <summary>
    /// Exposes the list itself rather than a copy.
    /// </summary>
    public scg::IList<global::com.bravarex.pmg.proto.client.PlayerAnimal> PlayerAnimalList {
      get { return playerAnimal_; }
    }
    public int PlayerAnimalCount {
      get { return playerAnimal_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.PlayerAnimal GetPlayerAnimal(int index) {
      // The index is passed straight to the list without a check here.
      return playerAnimal_[index];
    }
    
    /// <summary>
    /// Fails as soon as any entry is not initialized. An empty list passes, so the default message
    /// counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.bravarex.pmg.proto.client.PlayerAnimal element in PlayerAnimalList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getPlayerAnimalResponseFieldNames;
      // Nothing is written for an empty list.
      if (playerAnimal_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], playerAnimal_);
      }
    }
    
    /// <summary>
    /// -1 flags a size not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (global::com.bravarex.pmg.proto.client.PlayerAnimal element in PlayerAnimalList) {
          // Per entry: tag, length prefix and the entry's own bytes. Entries of 3 and 200 bytes
          // add 1 + 1 + 3 = 5 and 1 + 2 + 200 = 203, since a length of 200 needs a 2-byte varint,
          // for 208 in total.
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        // Kept so later calls skip the loop.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses the whole array on a fresh builder and builds the message from it.
    /// </summary>
    public static GetPlayerAnimalResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list makes the built message unchangeable through PlayerAnimalList.
    /// </summary>
    private GetPlayerAnimalResponse MakeReadOnly() {
      playerAnimal_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetPlayerAnimalResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetPlayerAnimalResponse, Builder> {
      /// <summary>
      /// The flag is true while result is shared with the default, a prototype or a built message,
      /// so it must be copied before entries are added.
      /// </summary>
      private bool resultIsReadOnly;
      private GetPlayerAnimalResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetPlayerAnimalResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced by a new empty message, and the old entries are
      /// appended to its list, so the shared list is never modified.
      /// </summary>
      private GetPlayerAnimalResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          GetPlayerAnimalResponse original = result;
          result = new GetPlayerAnimalResponse();
          // Cleared before merging so that the nested PrepareBuilder call made by MergeFrom does
          // not come back into this branch.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, so the builder reports false while any entry in its list is
      /// uninitialized.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GetPlayerAnimalResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Empties the builder by returning to the shared default; allocation waits for the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied through MergeFrom, so appends on one builder never show in the
      /// other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GetPlayerAnimalResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetPlayerAnimalResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and returns the instance. Further edits on this builder start from a
      /// fresh copy.
      /// </summary>
      public override GetPlayerAnimalResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetPlayerAnimalResponse) {
          return MergeFrom((GetPlayerAnimalResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetPlayerAnimalResponse other) {
        // The default instance holds no entries, so the merge is skipped without copying.
        if (other == global::com.bravarex.pmg.proto.client.GetPlayerAnimalResponse.DefaultInstance) return this;
        PrepareBuilder();
        // All of other's entries are appended after the current ones with no duplicate check, so
        // merging the same message twice doubles them.
        if (other.playerAnimal_.Count != 0) {
          result.playerAnimal_.Add(other.playerAnimal_);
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
        // Field 1 records found anywhere in the stream all add entries. An empty stream leaves a
        // private, empty copy.
        while (input.ReadTag(out tag, out field_name)) {
          // A named field arrives with a zero tag; its name is resolved to a tag, and an unknown
          // name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getPlayerAnimalResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getPlayerAnimalResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message inside an enclosing group and returns to
              // the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Undefined fields are passed to ParseUnknownField instead of failing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // PlayerAnimal.DefaultInstance is the template for each entry appended to the list.
              input.ReadMessageArray(tag, field_name, result.playerAnimal_, global::com.bravarex.pmg.proto.client.PlayerAnimal.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so anything added through this list lands only in this
      /// builder's private copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal> PlayerAnimalList {
        get { return PrepareBuilder().playerAnimal_; }
      }
    }
    /// <summary>
    /// Accessing ClientProtocol.Descriptor triggers that class's static setup before this type's
    /// first use.
    /// </summary>
    static GetPlayerAnimalResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
