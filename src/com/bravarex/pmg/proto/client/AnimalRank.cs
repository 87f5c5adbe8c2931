/*
 * Carries an optional int Quality and a repeated list of AnimalRankItem entries as an immutable
 * lite protocol buffer message. The nested Builder copies the message it holds before its first
 * change. The copy gets a list of its own because merging appends the old items into a new empty
 * list. BuildPartial marks that list read-only through MakeReadOnly before handing the message
 * out. On the wire, field 1 is Quality and each item is a separate field-2 record.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AnimalRank : pb::GeneratedMessageLite<AnimalRank, AnimalRank.Builder> {
    private AnimalRank() {}
    private static readonly AnimalRank defaultInstance = new AnimalRank().MakeReadOnly();
    /// <summary>
    /// Sorted names for the binary search in MergeFrom: "item" maps to 18 (field 2,
    /// length-delimited) and "quality" to 8 (field 1, varint).
    /// </summary>
    private static readonly string[] _animalRankFieldNames = new string[] { "item", "quality" };
    private static readonly uint[] _animalRankFieldTags = new uint[] { 18, 8 };
    public static AnimalRank DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AnimalRank DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AnimalRank ThisMessage {
      get { return this; }
    }
    
    private bool hasQuality;
    private int quality_;
    public bool HasQuality {
      get { return hasQuality; }
    }
    public int Quality {
      get { return quality_; }
    }
    
    /// <summary>
    /// Starts empty in every new instance; WriteTo skips an empty list, so it produces no bytes.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.AnimalRankItem> item_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.AnimalRankItem>();
    public scg::IList<global::com.bravarex.pmg.proto.client.AnimalRankItem> ItemList {
      get { return item_; }
    }
    public int ItemCount {
      get { return item_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.AnimalRankItem GetItem(int index) {
      return item_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _animalRankFieldNames;
      if (hasQuality) {
        output.WriteInt32(1, field_names[1], Quality);
      }
      if (item_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], item_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each item adds its own tag, length and body. Example: Quality 3 and two items each with
    /// Level 5 and Exp 100 give 2 + 2 × (1 + 1 + 4) = 14 bytes.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasQuality) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Quality);
        }
        foreach (global::com.bravarex.pmg.proto.client.AnimalRankItem element in ItemList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Marks the item list read-only so the message a builder hands out keeps its items.
    /// </summary>
    private AnimalRank MakeReadOnly() {
      item_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AnimalRank prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AnimalRank, Builder> {
      private bool resultIsReadOnly;
      private AnimalRank result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AnimalRank cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The fresh message has its own empty list, and MergeFrom then appends the original's items
      /// to it, so adding to the copy leaves the original untouched. The flag is cleared first
      /// because MergeFrom calls back here.
      /// </summary>
      private AnimalRank PrepareBuilder() {
        if (resultIsReadOnly) {
          AnimalRank original = result;
          result = new AnimalRank();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AnimalRank MessageBeingBuilt {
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
      
      public override AnimalRank DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.AnimalRank.DefaultInstance; }
      }
      
      /// <summary>
      /// Once marked read-only, later edits on this builder copy first, so the returned message and
      /// its list stay as they are.
      /// </summary>
      public override AnimalRank BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AnimalRank) {
          return MergeFrom((AnimalRank) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Quality is overwritten only when set in other, but items are appended: merging two items
      /// into a builder that holds three leaves five.
      /// </summary>
      public override Builder MergeFrom(AnimalRank other) {
        if (other == global::com.bravarex.pmg.proto.client.AnimalRank.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasQuality) {
          Quality = other.Quality;
        }
        if (other.item_.Count != 0) {
          result.item_.Add(other.item_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each field-2 record read adds items to the list, so repeated records accumulate, while a
      /// repeated Quality keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name-keyed zero tag is mapped through the table, so "item" becomes 18; unknown names
          // are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_animalRankFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _animalRankFieldTags[field_ordinal];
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
              result.hasQuality = input.ReadInt32(ref result.quality_);
              break;
            }
            case 18: {
              // Items are parsed starting from AnimalRankItem.DefaultInstance and added to the
              // builder's private list, which PrepareBuilder made at the top of this method.
              input.ReadMessageArray(tag, field_name, result.item_, global::com.bravarex.pmg.proto.client.AnimalRankItem.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Quality {
        get { return result.Quality; }
        set { SetQuality(value); }
      }
      public Builder SetQuality(int value) {
        PrepareBuilder();
        result.hasQuality = true;
        result.quality_ = value;
        return this;
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the caller edits this builder's own list and not the list
      /// of a shared or built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.AnimalRankItem> ItemList {
        get { return PrepareBuilder().item_; }
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes the runtime initialize ClientProtocol before this
    /// type is used; the result is not kept.
    /// </summary>
    static AnimalRank() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
