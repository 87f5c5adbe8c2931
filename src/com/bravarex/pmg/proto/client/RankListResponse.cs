/*
 * Defines an immutable message for a ranking response. It holds two repeated lists (rank items and
 * weekly rank items), a nested UserInfo, and four optional int32 values, each tracked with a
 * has-flag. Instances are made only through the nested Builder, which shares a read-only message
 * until the first change, then copies it and edits the copy in place. BuildPartial freezes the
 * lists and hands out that same object. Parsing runs ParseFrom, then Builder.MergeFrom on the
 * input, then BuildParsed, while WriteTo and SerializedSize emit and measure fields in
 * field-number order. The static constructor sets up the shared empty instance and the sorted
 * name-to-tag tables that parsing by field name relies on.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  #region Messages

  /// <summary>
  /// Message whose fields change only through Builder; once built, its two lists are read-only and
  /// its scalars are reachable only through getters.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RankListResponse : pb::GeneratedMessageLite<RankListResponse, RankListResponse.Builder> {
    /// <summary>
    /// Private so that new instances come only from the static constructor and from
    /// Builder.PrepareBuilder.
    /// </summary>
    private RankListResponse() { }
    /// <summary>
    /// Shared empty message, frozen in the static constructor; Builder starts from it, and
    /// MergeFrom treats it as a source with nothing to merge.
    /// </summary>
    private static readonly RankListResponse defaultInstance;
    /// <summary>
    /// Field names sorted by ordinal comparison so MergeFrom can binary-search them;
    /// _rankListResponseFieldTags holds the matching wire tag at the same index.
    /// </summary>
    private static readonly string[] _rankListResponseFieldNames;
    /// <summary>
    /// Parallel to the names array: index 0 "canInvite" maps to tag 40 and index 3 "item" maps to
    /// tag 10.
    /// </summary>
    private static readonly uint[] _rankListResponseFieldTags;
    public static RankListResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RankListResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RankListResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field 1 is repeated and length-delimited, so its wire tag is (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    public const int ItemFieldNumber = 1;
    /// <summary>
    /// Never null; an empty list means the field is absent, which is why repeated fields carry no
    /// has-flag.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.RankListItem> item_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.RankListItem>();
    /// <summary>
    /// Returns the backing list itself; once MakeReadOnly has run, it rejects changes, so edits
    /// must go through Builder.
    /// </summary>
    public scg::IList<global::com.bravarex.pmg.proto.client.RankListItem> ItemList {
      get { return item_; }
    }
    public int ItemCount {
      get { return item_.Count; }
    }
    /// <summary>
    /// The index must lie within 0..ItemCount-1.
    /// </summary>
    public global::com.bravarex.pmg.proto.client.RankListItem GetItem(int index) {
      return item_[index];
    }
    
    /// <summary>
    /// Varint field 2, so its tag is (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    public const int MailNumFieldNumber = 2;
    /// <summary>
    /// When false, MailNum reads 0, and the field is neither written, hashed nor compared.
    /// </summary>
    private bool hasMailNum;
    private int mailNum_;
    public bool HasMailNum {
      get { return hasMailNum; }
    }
    public int MailNum {
      get { return mailNum_; }
    }
    
    public const int WeekItemFieldNumber = 3;
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.WeekRankListItem> weekItem_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.WeekRankListItem>();
    public scg::IList<global::com.bravarex.pmg.proto.client.WeekRankListItem> WeekItemList {
      get { return weekItem_; }
    }
    public int WeekItemCount {
      get { return weekItem_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.WeekRankListItem GetWeekItem(int index) {
      return weekItem_[index];
    }
    
    /// <summary>
    /// Length-delimited field 4, giving tag (4 &lt;&lt; 3) | 2 = 34.
    /// </summary>
    public const int UserInfoFieldNumber = 4;
    private bool hasUserInfo;
    private global::com.bravarex.pmg.proto.client.UserInfo userInfo_;
    public bool HasUserInfo {
      get { return hasUserInfo; }
    }
    public global::com.bravarex.pmg.proto.client.UserInfo UserInfo {
      // Falls back to UserInfo.DefaultInstance when userInfo_ is null, so callers never get null;
      // check HasUserInfo to tell an absent value from an empty one.
      get { return userInfo_ ?? global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Fields 5, 6 and 7 are varints, so their tags are 40, 48 and 56.
    /// </summary>
    public const int CanInviteFieldNumber = 5;
    private bool hasCanInvite;
    private int canInvite_;
    public bool HasCanInvite {
      get { return hasCanInvite; }
    }
    public int CanInvite {
      get { return canInvite_; }
    }
    
    public const int IsGoldSaleFieldNumber = 6;
    private bool hasIsGoldSale;
    private int isGoldSale_;
    public bool HasIsGoldSale {
      get { return hasIsGoldSale; }
    }
    public int IsGoldSale {
      get { return isGoldSale_; }
    }
    
    public const int IsDiamondSaleFieldNumber = 7;
    private bool hasIsDiamondSale;
    private int isDiamondSale_;
    public bool HasIsDiamondSale {
      get { return hasIsDiamondSale; }
    }
    public int IsDiamondSale {
      get { return isDiamondSale_; }
    }
    
    /// <summary>
    /// Checks only the RankListItem elements; week items and UserInfo are not inspected here, and
    /// an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.bravarex.pmg.proto.client.RankListItem element in ItemList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in field-number order; the field_names indices point into the
    /// sorted name table, where "item" is at index 3 and "isDiamondSale" at index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _rankListResponseFieldNames;
      // An empty list writes nothing.
      if (item_.Count > 0) {
        output.WriteMessageArray(1, field_names[3], item_);
      }
      if (hasMailNum) {
        output.WriteInt32(2, field_names[4], MailNum);
      }
      if (weekItem_.Count > 0) {
        output.WriteMessageArray(3, field_names[6], weekItem_);
      }
      if (hasUserInfo) {
        output.WriteMessage(4, field_names[5], UserInfo);
      }
      if (hasCanInvite) {
        output.WriteInt32(5, field_names[0], CanInvite);
      }
      if (hasIsGoldSale) {
        output.WriteInt32(6, field_names[2], IsGoldSale);
      }
      if (hasIsDiamondSale) {
        output.WriteInt32(7, field_names[1], IsDiamondSale);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // After the first call, the cached total is returned without walking the fields again.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each element counts as its own tag, length prefix and body, so three items add three
        // separate entries.
        foreach (global::com.bravarex.pmg.proto.client.RankListItem element in ItemList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        if (hasMailNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, MailNum);
        }
        foreach (global::com.bravarex.pmg.proto.client.WeekRankListItem element in WeekItemList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        if (hasUserInfo) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, UserInfo);
        }
        if (hasCanInvite) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, CanInvite);
        }
        if (hasIsGoldSale) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, IsGoldSale);
        }
        if (hasIsDiamondSale) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, IsDiamondSale);
        }
        // Example: a message with only MailNum = 5 caches 2, one byte for tag 16 and one for the
        // varint 5.
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field; list elements are XORed, so the
    /// hash ignores their order while Equals does not, and equal messages still hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.bravarex.pmg.proto.client.RankListItem i in item_)
        hash ^= i.GetHashCode();
      if (hasMailNum) hash ^= mailNum_.GetHashCode();
      foreach(global::com.bravarex.pmg.proto.client.WeekRankListItem i in weekItem_)
        hash ^= i.GetHashCode();
      if (hasUserInfo) hash ^= userInfo_.GetHashCode();
      if (hasCanInvite) hash ^= canInvite_.GetHashCode();
      if (hasIsGoldSale) hash ^= isGoldSale_.GetHashCode();
      if (hasIsDiamondSale) hash ^= isDiamondSale_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal when both lists match element by element in order, and each optional field has the
    /// same has-flag and, when set, the same value; stored values of unset fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      RankListResponse other = obj as RankListResponse;
      if (other == null) return false;
      if (item_.Count != other.item_.Count) return false;
      for (int ix=0; ix < item_.Count; ix++) {
        if (!item_[ix].Equals(other.item_[ix])) return false;
      }
      if (hasMailNum != other.hasMailNum || 
          (hasMailNum && !mailNum_.Equals(other.mailNum_))) return false;
      if (weekItem_.Count != other.weekItem_.Count) return false;
      for (int ix=0; ix < weekItem_.Count; ix++) {
        if (!weekItem_[ix].Equals(other.weekItem_[ix])) return false;
      }
      if (hasUserInfo != other.hasUserInfo || 
          (hasUserInfo && !userInfo_.Equals(other.userInfo_))) return false;
      if (hasCanInvite != other.hasCanInvite || 
          (hasCanInvite && !canInvite_.Equals(other.canInvite_))) return false;
      if (hasIsGoldSale != other.hasIsGoldSale || 
          (hasIsGoldSale && !isGoldSale_.Equals(other.isGoldSale_))) return false;
      if (hasIsDiamondSale != other.hasIsDiamondSale || 
          (hasIsDiamondSale && !isDiamondSale_.Equals(other.isDiamondSale_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each ParseFrom overload fills a fresh Builder from the input and returns what BuildParsed
    /// produces.
    /// </summary>
    public static RankListResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RankListResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RankListResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RankListResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RankListResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RankListResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then that many bytes, so several messages can follow each other on
    /// one stream.
    /// </summary>
    public static RankListResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RankListResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RankListResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RankListResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists so later adds or indexer writes fail; the scalar fields are guarded only
    /// by Builder's resultIsReadOnly flag.
    /// </summary>
    private RankListResponse MakeReadOnly() {
      item_.MakeReadOnly();
      weekItem_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder starts from the shared empty message; CreateBuilder(prototype) and ToBuilder
    /// start from an existing one and copy it only when a change is made.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RankListResponse prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder works copy-on-write: result points at a shared read-only message until the first
    /// mutating call, which goes through PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RankListResponse, Builder> {
      /// <summary>
      /// True while result may be held elsewhere (the default instance, a prototype, or a message
      /// already returned by BuildPartial), so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private RankListResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying; resultIsReadOnly makes the first change copy it.
      /// </summary>
      internal Builder(RankListResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies a shared result into a new private message before any change. resultIsReadOnly is
      /// cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder again, and with
      /// the flag still true it would recurse without end. A private result is returned as is.
      /// </summary>
      private RankListResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          RankListResponse original = result;
          result = new RankListResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Asking for the message being built forces the copy, since the caller may change it.
      /// </summary>
      protected override RankListResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returning to the shared default instance is enough; no copy is made until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone; a private result is copied through
      /// MergeFrom so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RankListResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.RankListResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without checking IsInitialized. The builder keeps the reference
      /// but marks it read-only, so its next change copies it instead of altering the returned
      /// message.
      /// </summary>
      public override RankListResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RankListResponse) {
          return MergeFrom((RankListResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Lists are appended, not replaced: items [a] merged with [b, c] give [a, b, c]. Set scalars
      /// overwrite, and UserInfo is combined field by field through MergeUserInfo. Merging the
      /// default instance returns at once without copying.
      /// </summary>
      public override Builder MergeFrom(RankListResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.RankListResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.item_.Count != 0) {
          result.item_.Add(other.item_);
        }
        if (other.HasMailNum) {
          MailNum = other.MailNum;
        }
        if (other.weekItem_.Count != 0) {
          result.weekItem_.Add(other.weekItem_);
        }
        if (other.HasUserInfo) {
          MergeUserInfo(other.UserInfo);
        }
        if (other.HasCanInvite) {
          CanInvite = other.CanInvite;
        }
        if (other.HasIsGoldSale) {
          IsGoldSale = other.IsGoldSale;
        }
        if (other.HasIsDiamondSale) {
          IsDiamondSale = other.IsDiamondSale;
        }
        return this;
      }
      
      /// <summary>
      /// Parsing without extensions uses the empty registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
      	return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, so it also stops at the end
      /// of a group when this message is nested that way. Each repeated-field tag adds to the list
      /// rather than resetting it.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input keyed by field name; the sorted table turns it
          // into a wire tag, so "mailNum" becomes 16, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rankListResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _rankListResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid and aborts parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Any unlisted tag goes to ParseUnknownField instead of raising an error.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends to the items already present rather than replacing them.
              input.ReadMessageArray(tag, field_name, result.item_, global::com.bravarex.pmg.proto.client.RankListItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The has-flag takes ReadInt32's return value, so it is set only when a value was
              // read.
              result.hasMailNum = input.ReadInt32(ref result.mailNum_);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.weekItem_, global::com.bravarex.pmg.proto.client.WeekRankListItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 34: {
              // A second UserInfo occurrence is merged into the first instead of replacing it.
              global::com.bravarex.pmg.proto.client.UserInfo.Builder subBuilder = global::com.bravarex.pmg.proto.client.UserInfo.CreateBuilder();
              if (result.hasUserInfo) {
                subBuilder.MergeFrom(UserInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the UserInfo setter also sets hasUserInfo and rejects null.
              UserInfo = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              result.hasCanInvite = input.ReadInt32(ref result.canInvite_);
              break;
            }
            case 48: {
              result.hasIsGoldSale = input.ReadInt32(ref result.isGoldSale_);
              break;
            }
            case 56: {
              result.hasIsDiamondSale = input.ReadInt32(ref result.isDiamondSale_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Unlike ItemCount, this getter calls PrepareBuilder, so even reading it copies a shared
      /// result; the returned list is live, and changes go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.RankListItem> ItemList {
        get { return PrepareBuilder().item_; }
      }
      public int ItemCount {
        get { return result.ItemCount; }
      }
      /// <summary>
      /// Reads result without copying; the index must lie within 0..ItemCount-1.
      /// </summary>
      public global::com.bravarex.pmg.proto.client.RankListItem GetItem(int index) {
        return result.GetItem(index);
      }
      /// <summary>
      /// Replaces an existing element; null is rejected before the builder copies anything.
      /// </summary>
      public Builder SetItem(int index, global::com.bravarex.pmg.proto.client.RankListItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.item_[index] = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at the time of the call, and the resulting message is what gets
      /// stored.
      /// </summary>
      public Builder SetItem(int index, global::com.bravarex.pmg.proto.client.RankListItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.item_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItem(global::com.bravarex.pmg.proto.client.RankListItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
      	PrepareBuilder();
        result.item_.Add(value);
        return this;
      }
      public Builder AddItem(global::com.bravarex.pmg.proto.client.RankListItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      	PrepareBuilder();
        result.item_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Passes values straight to the list's Add, which appends them in order.
      /// </summary>
      public Builder AddRangeItem(scg::IEnumerable<global::com.bravarex.pmg.proto.client.RankListItem> values) {
      	PrepareBuilder();
        result.item_.Add(values);
        return this;
      }
      /// <summary>
      /// An emptied list makes the field absent on the wire.
      /// </summary>
      public Builder ClearItem() {
        PrepareBuilder();
        result.item_.Clear();
        return this;
      }
      
      public bool HasMailNum {
        get { return result.hasMailNum; }
      }
      public int MailNum {
        get { return result.MailNum; }
        set { SetMailNum(value); }
      }
      /// <summary>
      /// Setting 0 still marks the field present, so it is written and compared, unlike after
      /// ClearMailNum.
      /// </summary>
      public Builder SetMailNum(int value) {
        PrepareBuilder();
        result.hasMailNum = true;
        result.mailNum_ = value;
        return this;
      }
      /// <summary>
      /// Resets the stored value to 0 as well, so later reads return 0.
      /// </summary>
      public Builder ClearMailNum() {
        PrepareBuilder();
        result.hasMailNum = false;
        result.mailNum_ = 0;
        return this;
      }
      
      /// <summary>
      /// Same as ItemList: the getter copies a shared result and returns the live list.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.WeekRankListItem> WeekItemList {
        get { return PrepareBuilder().weekItem_; }
      }
      public int WeekItemCount {
        get { return result.WeekItemCount; }
      }
      public global::com.bravarex.pmg.proto.client.WeekRankListItem GetWeekItem(int index) {
        return result.GetWeekItem(index);
      }
      public Builder SetWeekItem(int index, global::com.bravarex.pmg.proto.client.WeekRankListItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.weekItem_[index] = value;
        return this;
      }
      public Builder SetWeekItem(int index, global::com.bravarex.pmg.proto.client.WeekRankListItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.weekItem_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddWeekItem(global::com.bravarex.pmg.proto.client.WeekRankListItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
      	PrepareBuilder();
        result.weekItem_.Add(value);
        return this;
      }
      public Builder AddWeekItem(global::com.bravarex.pmg.proto.client.WeekRankListItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      	PrepareBuilder();
        result.weekItem_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeWeekItem(scg::IEnumerable<global::com.bravarex.pmg.proto.client.WeekRankListItem> values) {
      	PrepareBuilder();
        result.weekItem_.Add(values);
        return this;
      }
      public Builder ClearWeekItem() {
        PrepareBuilder();
        result.weekItem_.Clear();
        return this;
      }
      
      public bool HasUserInfo {
        get { return result.hasUserInfo; }
      }
      public global::com.bravarex.pmg.proto.client.UserInfo UserInfo {
        get { return result.UserInfo; }
        set { SetUserInfo(value); }
      }
      /// <summary>
      /// Replaces any current UserInfo outright; MergeUserInfo combines instead.
      /// </summary>
      public Builder SetUserInfo(global::com.bravarex.pmg.proto.client.UserInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserInfo = true;
        result.userInfo_ = value;
        return this;
      }
      public Builder SetUserInfo(global::com.bravarex.pmg.proto.client.UserInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserInfo = true;
        result.userInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default UserInfo is already set, the two are merged into a new message through a
      /// UserInfo builder; otherwise value is stored as is.
      /// </summary>
      public Builder MergeUserInfo(global::com.bravarex.pmg.proto.client.UserInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUserInfo &&
            result.userInfo_ != global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance) {
            result.userInfo_ = global::com.bravarex.pmg.proto.client.UserInfo.CreateBuilder(result.userInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.userInfo_ = value;
        }
        result.hasUserInfo = true;
        return this;
      }
      /// <summary>
      /// Stores null; the UserInfo getter then returns UserInfo.DefaultInstance.
      /// </summary>
      public Builder ClearUserInfo() {
        PrepareBuilder();
        result.hasUserInfo = false;
        result.userInfo_ = null;
        return this;
      }
      
      public bool HasCanInvite {
        get { return result.hasCanInvite; }
      }
      public int CanInvite {
        get { return result.CanInvite; }
        set { SetCanInvite(value); }
      }
      /// <summary>
      /// As with MailNum, a value of 0 still counts as present.
      /// </summary>
      public Builder SetCanInvite(int value) {
        PrepareBuilder();
        result.hasCanInvite = true;
        result.canInvite_ = value;
        return this;
      }
      public Builder ClearCanInvite() {
        PrepareBuilder();
        result.hasCanInvite = false;
        result.canInvite_ = 0;
        return this;
      }
      
      public bool HasIsGoldSale {
        get { return result.hasIsGoldSale; }
      }
      public int IsGoldSale {
        get { return result.IsGoldSale; }
        set { SetIsGoldSale(value); }
      }
      public Builder SetIsGoldSale(int value) {
        PrepareBuilder();
        result.hasIsGoldSale = true;
        result.isGoldSale_ = value;
        return this;
      }
      public Builder ClearIsGoldSale() {
        PrepareBuilder();
        result.hasIsGoldSale = false;
        result.isGoldSale_ = 0;
        return this;
      }
      
      public bool HasIsDiamondSale {
        get { return result.hasIsDiamondSale; }
      }
      public int IsDiamondSale {
        get { return result.IsDiamondSale; }
        set { SetIsDiamondSale(value); }
      }
      public Builder SetIsDiamondSale(int value) {
        PrepareBuilder();
        result.hasIsDiamondSale = true;
        result.isDiamondSale_ = value;
        return this;
      }
      public Builder ClearIsDiamondSale() {
        PrepareBuilder();
        result.hasIsDiamondSale = false;
        result.isDiamondSale_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Runs once before the type is first used: freezes the default instance and builds the name
    /// and tag tables.
    /// </summary>
    static RankListResponse() {
      defaultInstance = new RankListResponse().MakeReadOnly();
      // Order matters: names are ordinal-sorted for Array.BinarySearch, with tags at matching
      // positions, so a new field needs its name in sorted position and its tag at the same index.
      _rankListResponseFieldNames = new string[] { "canInvite", "isDiamondSale", "isGoldSale", "item", "mailNum", "userInfo", "weekItem" };
      _rankListResponseFieldTags = new uint[] { 40, 56, 48, 10, 16, 34, 26 };
      // Touches ClientProtocol.Descriptor so that class's static initialization runs; the
      // comparison result is discarded.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
