/*
 * Carries a list of SysRankListItem messages as a protocol buffers lite message with a nested
 * builder. Items enter through the builder's ItemList, through a merge from another response, or
 * through MergeFrom on a coded input stream, which parses each field-1 entry against
 * SysRankListItem.DefaultInstance and appends it. The builder copies a shared read-only response
 * before its first change, and BuildPartial freezes the item list again. WriteTo and
 * SerializedSize write each item as a length-prefixed field 1.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SysRankListResponse : pb::GeneratedMessageLite<SysRankListResponse, SysRankListResponse.Builder> {
    private SysRankListResponse() {}
    private static readonly SysRankListResponse defaultInstance = new SysRankListResponse().MakeReadOnly();
    private static readonly string[] _sysRankListResponseFieldNames = new string[] { "item" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, the length-delimited form that nested messages use.
    /// </summary>
    private static readonly uint[] _sysRankListResponseFieldTags = new uint[] { 10 };
    public static SysRankListResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SysRankListResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SysRankListResponse ThisMessage {
      get { return this; }
    }
    
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.SysRankListItem> item_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.SysRankListItem>();
    /// <summary>
    /// Returns the list itself, not a read-only view; MakeReadOnly freezes that list when the
    /// response is built.
    /// </summary>
    public scg::IList<global::com.bravarex.pmg.proto.client.SysRankListItem> ItemList {
      get { return item_; }
    }
    public int ItemCount {
      get { return item_.Count; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _sysRankListResponseFieldNames;
      // An empty list writes nothing; otherwise each item is written as its own tag, length and
      // body.
      if (item_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], item_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Each item costs its tag, its length prefix and its own serialized size. Example: one
        // item of 16 bytes adds 1 + 1 + 16 = 18.
        size = 0;
        foreach (global::com.bravarex.pmg.proto.client.SysRankListItem element in ItemList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static SysRankListResponse ParseFrom(byte[] data) {
      // Merges the bytes into a new builder and builds a read-only response.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private SysRankListResponse MakeReadOnly() {
      // Freezing the item list is what makes a built response read-only.
      item_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SysRankListResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<SysRankListResponse, Builder> {
      private bool resultIsReadOnly;
      private SysRankListResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SysRankListResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Runs before every change: a shared read-only response is replaced by a new one and its
      /// items are merged in. The flag is cleared first, so the nested merge does not copy again.
      /// </summary>
      private SysRankListResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          SysRankListResponse original = result;
          result = new SysRankListResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SysRankListResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result, but copies a writable one so the clone's list is separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SysRankListResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.SysRankListResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list on hand-out; the builder's next change copies it, so the returned
      /// response stays as built.
      /// </summary>
      public override SysRankListResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SysRankListResponse) {
          return MergeFrom((SysRankListResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(SysRankListResponse other) {
        // A reference check: merging the shared empty instance changes nothing.
        if (other == global::com.bravarex.pmg.proto.client.SysRankListResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Items are appended, never replaced: merging a response of two items into a builder
        // holding one leaves three.
        if (other.item_.Count != 0) {
          result.item_.Add(other.item_);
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
          // A zero tag with a name means the field came by name; "item" maps to tag 10, and any
          // other name is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sysRankListResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sysRankListResponseFieldTags[field_ordinal];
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
              // An end-group tag ends this response inside a group; other unknown tags are skipped
              // and reading goes on, while a zero tag with no name throws.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each item entry is parsed as a SysRankListItem with the same extension registry and
            // appended to the builder's list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.item_, global::com.bravarex.pmg.proto.client.SysRankListItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// This getter makes the builder's result writable first, so the returned list can be changed
      /// and belongs only to this builder until the next build.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.SysRankListItem> ItemList {
        get { return PrepareBuilder().item_; }
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that type's static initialization run before this
    /// one is used; the comparison result is discarded.
    /// </summary>
    static SysRankListResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
