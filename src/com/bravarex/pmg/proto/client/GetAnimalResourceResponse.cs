/*
 * Carries a response holding an ordered list of strings and converts it to and from the protocol
 * buffer wire format. Each string is written as its own field-1 entry. The serialized size counts
 * those entries and is computed once and cached. Changes go through the nested Builder, which
 * copies a frozen message on its first change and exposes the list directly for editing;
 * BuildPartial freezes the list and hands the message out.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetAnimalResourceResponse : pb::GeneratedMessageLite<GetAnimalResourceResponse, GetAnimalResourceResponse.Builder> {
    private GetAnimalResourceResponse() {}
    private static readonly GetAnimalResourceResponse defaultInstance = new GetAnimalResourceResponse().MakeReadOnly();
    private static readonly string[] _getAnimalResourceResponseFieldNames = new string[] { "resourceName" };
    /// <summary>
    /// Field 1 with wire type 2 (length-delimited) gives tag 10. Strings have no packed form, so
    /// this is the only tag the parser maps to the list.
    /// </summary>
    private static readonly uint[] _getAnimalResourceResponseFieldTags = new uint[] { 10 };
    public static GetAnimalResourceResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetAnimalResourceResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetAnimalResourceResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The only field. Outside the builder it is seen through a read-only wrapper, and MakeReadOnly
    /// freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<string> resourceName_ = new pbc::PopsicleList<string>();
    public scg::IList<string> ResourceNameList {
      get { return pbc::Lists.AsReadOnly(resourceName_); }
    }
    public int ResourceNameCount {
      get { return resourceName_.Count; }
    }
    /// <summary>
    /// The index must lie between 0 and ResourceNameCount - 1; the list indexer rejects anything
    /// else.
    /// </summary>
    public string GetResourceName(int index) {
      return resourceName_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getAnimalResourceResponseFieldNames;
      // An empty list writes nothing, so an empty message serializes to zero bytes.
      if (resourceName_.Count > 0) {
        output.WriteStringArray(1, field_names[0], resourceName_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        {
          // Each string costs a length prefix plus its UTF-8 bytes, and one more byte for tag 10.
          // For ["ab", "xyz"] that is (1+2) + (1+3) + 2 = 9.
          int dataSize = 0;
          foreach (string element in ResourceNameList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          size += 1 * resourceName_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static GetAnimalResourceResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so the built message can no longer change through the builder.
    /// </summary>
    private GetAnimalResourceResponse MakeReadOnly() {
      resourceName_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetAnimalResourceResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetAnimalResourceResponse, Builder> {
      private bool resultIsReadOnly;
      private GetAnimalResourceResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetAnimalResourceResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before merging, because MergeFrom calls back into PrepareBuilder and
      /// would otherwise recurse.
      /// </summary>
      private GetAnimalResourceResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          GetAnimalResourceResponse original = result;
          result = new GetAnimalResourceResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GetAnimalResourceResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A mutable result is copied into a fresh builder so the two do not share one editable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GetAnimalResourceResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetAnimalResourceResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks the result read-only. A later ResourceNameList access on this
      /// builder copies first, leaving the returned message unchanged.
      /// </summary>
      public override GetAnimalResourceResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetAnimalResourceResponse) {
          return MergeFrom((GetAnimalResourceResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's strings after the current ones, keeping order and duplicates. The empty
      /// instance is skipped by reference.
      /// </summary>
      public override Builder MergeFrom(GetAnimalResourceResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.GetAnimalResourceResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.resourceName_.Count != 0) {
          result.resourceName_.Add(other.resourceName_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives. Named input with tag 0 is
      /// mapped through the sorted name table, unknown tags or names go to ParseUnknownField, and
      /// an unresolved tag 0 throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getAnimalResourceResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getAnimalResourceResponseFieldTags[field_ordinal];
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
            case 10: {
              // Strings are appended in the order they arrive, after any already in the list.
              input.ReadStringArray(tag, field_name, result.resourceName_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own editable list after making sure it is a private copy, so adds
      /// and removes on it change the message being built directly.
      /// </summary>
      public pbc::IPopsicleList<string> ResourceNameList {
        get { return PrepareBuilder().resourceName_; }
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that type's static initializer run before this
    /// message type is used.
    /// </summary>
    static GetAnimalResourceResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
