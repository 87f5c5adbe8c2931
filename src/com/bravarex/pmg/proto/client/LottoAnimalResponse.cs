/*
 * Defines a response message with an optional int Status in field 1, an optional int RestGold in
 * field 2 and a repeated list of Animal messages in field 3. The message counts as initialised
 * only when every Animal in the list is. ParseFrom builds one from raw bytes through a fresh
 * Builder. The Builder works copy-on-write: it shares a read-only message until PrepareBuilder
 * makes a private copy on the first change, and BuildPartial freezes the list and hands the copy
 * out. WriteTo emits set fields and any list entries after caching the byte size.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LottoAnimalResponse : pb::GeneratedMessageLite<LottoAnimalResponse, LottoAnimalResponse.Builder> {
    private LottoAnimalResponse() {}
    private static readonly LottoAnimalResponse defaultInstance = new LottoAnimalResponse().MakeReadOnly();
    private static readonly string[] _lottoAnimalResponseFieldNames = new string[] { "lottoAnimals", "restGold", "status" };
    /// <summary>
    /// Aligned by index with the ordinally sorted names used for binary search: lottoAnimals 26 =
    /// (3 &lt;&lt; 3) | 2, restGold 16 = (2 &lt;&lt; 3) | 0, status 8 = (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _lottoAnimalResponseFieldTags = new uint[] { 26, 16, 8 };
    public static LottoAnimalResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LottoAnimalResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LottoAnimalResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    private bool hasRestGold;
    private int restGold_;
    public bool HasRestGold {
      get { return hasRestGold; }
    }
    public int RestGold {
      get { return restGold_; }
    }
    
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.Animal> lottoAnimals_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.Animal>();
    public scg::IList<global::com.bravarex.pmg.proto.client.Animal> LottoAnimalsList {
      get { return lottoAnimals_; }
    }
    public int LottoAnimalsCount {
      get { return lottoAnimals_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.Animal GetLottoAnimals(int index) {
      return lottoAnimals_[index];
    }
    
    /// <summary>
    /// Checks each Animal in turn and stops at the first one that is not initialised; an empty list
    /// counts as initialised.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.bravarex.pmg.proto.client.Animal element in LottoAnimalsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _lottoAnimalResponseFieldNames;
      if (hasStatus) {
        // Fields are written in field-number order; field_names is indexed by sorted position, so
        // status, field 1, is field_names[2].
        output.WriteInt32(1, field_names[2], Status);
      }
      if (hasRestGold) {
        output.WriteInt32(2, field_names[1], RestGold);
      }
      if (lottoAnimals_.Count > 0) {
        output.WriteMessageArray(3, field_names[0], lottoAnimals_);
      }
    }
    
    /// <summary>
    /// -1 flags an uncomputed size; the first SerializedSize read stores the sum here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasStatus) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
        }
        if (hasRestGold) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, RestGold);
        }
        foreach (global::com.bravarex.pmg.proto.client.Animal element in LottoAnimalsList) {
          // Each Animal costs a tag byte, a varint length and its own bytes, so two 6-byte animals
          // add 2 × (1 + 1 + 6) = 16.
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Merges the bytes into a new builder and completes it with the base builder's BuildParsed.
    /// </summary>
    public static LottoAnimalResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private LottoAnimalResponse MakeReadOnly() {
      lottoAnimals_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LottoAnimalResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LottoAnimalResponse, Builder> {
      private bool resultIsReadOnly;
      private LottoAnimalResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LottoAnimalResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Runs before any edit: while result is shared, a new message is created and the shared one
      /// is merged into it, list included.
      /// </summary>
      private LottoAnimalResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          LottoAnimalResponse original = result;
          result = new LottoAnimalResponse();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again;
          // left set, the copy would recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LottoAnimalResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again; a private one is copied by merging so the two builders
      /// hold separate lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LottoAnimalResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LottoAnimalResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list, marks result shared and returns it; a second call with no edits in
      /// between returns the same object.
      /// </summary>
      public override LottoAnimalResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LottoAnimalResponse) {
          return MergeFrom((LottoAnimalResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LottoAnimalResponse other) {
        // The empty default has nothing to merge, so the reference check skips even the copy step.
        if (other == global::com.bravarex.pmg.proto.client.LottoAnimalResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars set in other replace the builder's values; unset ones leave them alone.
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasRestGold) {
          RestGold = other.RestGold;
        }
        // Animals are appended after the existing ones: merging [x] into a builder holding [y]
        // gives [y, x].
        if (other.lottoAnimals_.Count != 0) {
          result.lottoAnimals_.Add(other.lottoAnimals_);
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
          // Readers that name fields instead of tagging them report tag 0 with a name; known names
          // map to their tag, and unknown ones go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lottoAnimalResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lottoAnimalResponseFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it was read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasStatus = input.ReadInt32(ref result.status_);
              break;
            }
            case 16: {
              result.hasRestGold = input.ReadInt32(ref result.restGold_);
              break;
            }
            case 26: {
              // Each occurrence of tag 26 appends its Animal entries, parsed against
              // Animal.DefaultInstance, so repeated occurrences accumulate.
              input.ReadMessageArray(tag, field_name, result.lottoAnimals_, global::com.bravarex.pmg.proto.client.Animal.DefaultInstance, extensionRegistry);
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
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      
      public int RestGold {
        get { return result.RestGold; }
        set { SetRestGold(value); }
      }
      public Builder SetRestGold(int value) {
        PrepareBuilder();
        result.hasRestGold = true;
        result.restGold_ = value;
        return this;
      }
      
      /// <summary>
      /// Prepares the builder first, so the returned list is the builder's own and edits to it
      /// never touch a built or shared response.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.Animal> LottoAnimalsList {
        get { return PrepareBuilder().lottoAnimals_; }
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor runs that class's static initialisation before this type
    /// is used; the comparison result is dropped.
    /// </summary>
    static LottoAnimalResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
