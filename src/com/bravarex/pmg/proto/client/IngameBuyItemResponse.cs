/*
 * Holds an immutable reply made of an optional nested BuffItem message and an optional int Rmb,
 * each with a has-flag that controls writing and merging. The nested Builder shares a read-only
 * message until its first write, when PrepareBuilder copies it into a private instance.
 * BuildPartial hands that instance out and marks it read-only again. When parsing, a repeated
 * BuffItem field merges into the value already read instead of replacing it. MergeBuffItem applies
 * the same rule when whole messages are merged.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IngameBuyItemResponse : pb::GeneratedMessageLite<IngameBuyItemResponse, IngameBuyItemResponse.Builder> {
    private IngameBuyItemResponse() {}
    private static readonly IngameBuyItemResponse defaultInstance = new IngameBuyItemResponse().MakeReadOnly();
    private static readonly string[] _ingameBuyItemResponseFieldNames = new string[] { "buffItem", "rmb" };
    /// <summary>
    /// Parallel to the sorted names: "buffItem" maps to 10 (field 1, length-delimited, 1*8+2) and
    /// "rmb" maps to 16 (field 2, varint).
    /// </summary>
    private static readonly uint[] _ingameBuyItemResponseFieldTags = new uint[] { 10, 16 };
    public static IngameBuyItemResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override IngameBuyItemResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override IngameBuyItemResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasBuffItem;
    private global::com.bravarex.pmg.proto.client.BuffItem buffItem_;
    public bool HasBuffItem {
      get { return hasBuffItem; }
    }
    public global::com.bravarex.pmg.proto.client.BuffItem BuffItem {
      // Never returns null: an unset BuffItem reads as BuffItem.DefaultInstance, so check
      // HasBuffItem to tell an absent item from an empty one.
      get { return buffItem_ ?? global::com.bravarex.pmg.proto.client.BuffItem.DefaultInstance; }
    }
    
    private bool hasRmb;
    private int rmb_;
    public bool HasRmb {
      get { return hasRmb; }
    }
    public int Rmb {
      get { return rmb_; }
    }
    
    /// <summary>
    /// Always true; the nested BuffItem is not checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes BuffItem as a length-delimited nested message, then Rmb, each only when its flag is
    /// set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _ingameBuyItemResponseFieldNames;
      if (hasBuffItem) {
        output.WriteMessage(1, field_names[0], BuffItem);
      }
      if (hasRmb) {
        output.WriteInt32(2, field_names[1], Rmb);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The first SerializedSize call stores the total, and for BuffItem
    /// that total covers its tag, length prefix and nested size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasBuffItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, BuffItem);
        }
        if (hasRmb) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Rmb);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static IngameBuyItemResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// There is no list field to freeze, so this only returns the instance.
    /// </summary>
    private IngameBuyItemResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(IngameBuyItemResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<IngameBuyItemResponse, Builder> {
      private bool resultIsReadOnly;
      private IngameBuyItemResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(IngameBuyItemResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step required before any write. The flag is cleared first so the inner
      /// MergeFrom passes through PrepareBuilder without copying again.
      /// </summary>
      private IngameBuyItemResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          IngameBuyItemResponse original = result;
          result = new IngameBuyItemResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override IngameBuyItemResponse MessageBeingBuilt {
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
      
      public override IngameBuyItemResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.IngameBuyItemResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not consult IsInitialized. It marks result read-only before handing it out, so the
      /// next setter copies instead of altering the returned message.
      /// </summary>
      public override IngameBuyItemResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is IngameBuyItemResponse) {
          return MergeFrom((IngameBuyItemResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// BuffItem is merged through MergeBuffItem rather than replaced, while Rmb is simply
      /// overwritten when other has it set.
      /// </summary>
      public override Builder MergeFrom(IngameBuyItemResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.IngameBuyItemResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBuffItem) {
          MergeBuffItem(other.BuffItem);
        }
        if (other.HasRmb) {
          Rmb = other.Rmb;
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
            int field_ordinal = global::System.Array.BinarySearch(_ingameBuyItemResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _ingameBuyItemResponseFieldTags[field_ordinal];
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
            // The sub-builder starts from the current BuffItem when one is set, so a second
            // occurrence of field 1 merges into the first. For example, two chunks that each set
            // different BuffItem fields end up combined.
            case 10: {
              global::com.bravarex.pmg.proto.client.BuffItem.Builder subBuilder = global::com.bravarex.pmg.proto.client.BuffItem.CreateBuilder();
              if (result.hasBuffItem) {
                subBuilder.MergeFrom(BuffItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property calls SetBuffItem, which also raises hasBuffItem.
              BuffItem = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              result.hasRmb = input.ReadInt32(ref result.rmb_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public global::com.bravarex.pmg.proto.client.BuffItem BuffItem {
        get { return result.BuffItem; }
        set { SetBuffItem(value); }
      }
      public Builder SetBuffItem(global::com.bravarex.pmg.proto.client.BuffItem value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBuffItem = true;
        result.buffItem_ = value;
        return this;
      }
      /// <summary>
      /// Merges into the current item only when one is set and it is not the shared default
      /// instance. Otherwise value is stored as given, without a copy.
      /// </summary>
      public Builder MergeBuffItem(global::com.bravarex.pmg.proto.client.BuffItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBuffItem &&
            result.buffItem_ != global::com.bravarex.pmg.proto.client.BuffItem.DefaultInstance) {
            result.buffItem_ = global::com.bravarex.pmg.proto.client.BuffItem.CreateBuilder(result.buffItem_).MergeFrom(value).BuildPartial();
        } else {
          result.buffItem_ = value;
        }
        result.hasBuffItem = true;
        return this;
      }
      
      public int Rmb {
        get { return result.Rmb; }
        set { SetRmb(value); }
      }
      public Builder SetRmb(int value) {
        PrepareBuilder();
        result.hasRmb = true;
        result.rmb_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reads ClientProtocol.Descriptor only so that class's static initialization runs first; the
    /// comparison result is discarded.
    /// </summary>
    static IngameBuyItemResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
