/*
 * Defines a response message that carries a repeated string field of product ids, plus its
 * builder. The ids live in a PopsicleList that stays writable inside a builder and is frozen by
 * MakeReadOnly when BuildPartial hands the message out. On the wire, each id is written as its own
 * field 1 entry with tag 10. Parsing appends entries in stream order, and merging another response
 * appends its ids after the ones already held.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetProductIdResponse : pb::GeneratedMessageLite<GetProductIdResponse, GetProductIdResponse.Builder> {
    private GetProductIdResponse() {}
    private static readonly GetProductIdResponse defaultInstance = new GetProductIdResponse().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag tables for name-keyed input; 10 is field number 1 shifted left by
    /// three, combined with wire type 2 (length-delimited).
    /// </summary>
    private static readonly string[] _getProductIdResponseFieldNames = new string[] { "productIds" };
    private static readonly uint[] _getProductIdResponseFieldTags = new uint[] { 10 };
    public static GetProductIdResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetProductIdResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetProductIdResponse ThisMessage {
      get { return this; }
    }
    
    private pbc::PopsicleList<string> productIds_ = new pbc::PopsicleList<string>();
    public scg::IList<string> ProductIdsList {
      // Callers get a read-only view, so the message's list cannot be changed through this
      // property.
      get { return pbc::Lists.AsReadOnly(productIds_); }
    }
    public int ProductIdsCount {
      get { return productIds_.Count; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getProductIdResponseFieldNames;
      // An empty list writes nothing, so a response with no ids encodes as zero bytes.
      if (productIds_.Count > 0) {
        output.WriteStringArray(1, field_names[0], productIds_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        {
          // Each id costs its length prefix plus its UTF-8 bytes, and each also gets one tag byte,
          // since tag 10 fits in a single varint byte. For example, ids "a" and "bc" give (1+1) +
          // (1+2) = 5 data bytes plus 2 tag bytes, 7 bytes in total.
          int dataSize = 0;
          foreach (string element in ProductIdsList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          size += 1 * productIds_.Count;
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Parses data into a fresh builder, which starts from the empty default, and builds the
    /// message from it.
    /// </summary>
    public static GetProductIdResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezes the id list, so the list object a builder handed out through ProductIdsList stops
    /// accepting changes as well.
    /// </summary>
    private GetProductIdResponse MakeReadOnly() {
      productIds_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetProductIdResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetProductIdResponse, Builder> {
      private bool resultIsReadOnly;
      private GetProductIdResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetProductIdResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The new instance starts with an empty list, and MergeFrom(original) appends the shared ids
      /// into it before any change is made.
      /// </summary>
      private GetProductIdResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          GetProductIdResponse original = result;
          result = new GetProductIdResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GetProductIdResponse MessageBeingBuilt {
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
      
      public override GetProductIdResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetProductIdResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list in the message handed out; a later change on this builder goes through
      /// PrepareBuilder and works on a copy.
      /// </summary>
      public override GetProductIdResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetProductIdResponse) {
          return MergeFrom((GetProductIdResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends rather than replaces: result ["a"] merged with ["b","c"] holds ["a","b","c"].
      /// Merging the default instance returns before PrepareBuilder, so it never forces a copy.
      /// </summary>
      public override Builder MergeFrom(GetProductIdResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.GetProductIdResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.productIds_.Count != 0) {
          result.productIds_.Add(other.productIds_);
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
          if(tag == 0 && field_name != null) {
            // "productIds" maps to tag 10; any other name is handed to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_getProductIdResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getProductIdResponseFieldTags[field_ordinal];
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
              // Entries read here are appended to the list, so repeated entries and repeated
              // parses accumulate in order.
              input.ReadStringArray(tag, field_name, result.productIds_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own writable list, not a copy, after the copy-on-write step, so ids
      /// added or removed through it land in the message being built.
      /// </summary>
      public pbc::IPopsicleList<string> ProductIdsList {
        get { return PrepareBuilder().productIds_; }
      }
    }
    /// <summary>
    /// Touches ClientProtocol.Descriptor so that class is initialized before this one is used.
    /// </summary>
    static GetProductIdResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
