/*
 * Defines two protocol-buffer message types for a client protocol, each an immutable message
 * paired with a mutable Builder that uses copy-on-write. The response carries a status, a lotto
 * item enum, an rmb amount and a repeated list of shop items, and the request carries a user id
 * and an item id. Parsing runs from the static ParseFrom overloads into Builder.MergeFrom, which
 * reads tags from a coded stream into the builder's private message; BuildParsed then freezes that
 * message and returns it. Writing goes the other way through SerializedSize and WriteTo, which
 * emit only fields whose has-flag is set. Both types reach ClientProtocol.Descriptor in their
 * static constructors.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {

    #region Messages
    /// <summary>
    /// Immutable response message with three optional scalar fields and one repeated message field;
    /// because the constructor is private, instances come only from the default instance, ParseFrom
    /// or a Builder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class LottoItemShopResponse : pb::GeneratedMessageLite<LottoItemShopResponse, LottoItemShopResponse.Builder> {
      private LottoItemShopResponse() { }
      /// <summary>
      /// Shared empty instance, frozen when the type loads; builders start out pointing at it and
      /// MergeFrom returns early when given it, so it must never be changed.
      /// </summary>
      private static readonly LottoItemShopResponse defaultInstance = new LottoItemShopResponse().MakeReadOnly();
      /// <summary>
      /// Names sorted in ordinal order so MergeFrom can BinarySearch them; each name's tag sits at
      /// the same index in the array below, e.g. "rmb" at index 1 maps to tag 32.
      /// </summary>
      private static readonly string[] _lottoItemShopResponseFieldNames = new string[] { "lottoItem", "rmb", "shopItem", "status" };
      /// <summary>
      /// Each tag is the field number shifted left three bits plus the wire type: status
      /// 1&lt;&lt;3|0 = 8, lottoItem 2&lt;&lt;3|0 = 16, rmb 4&lt;&lt;3|0 = 32, and shopItem
      /// 5&lt;&lt;3|2 = 42 because embedded messages are length-delimited.
      /// </summary>
      private static readonly uint[] _lottoItemShopResponseFieldTags = new uint[] { 16, 32, 42, 8 };
      static LottoItemShopResponse() {
        // Reading ClientProtocol.Descriptor forces that class's static initialization to run
        // before this type is used; the comparison result itself is discarded.
        object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
      }

      public const int StatusFieldNumber = 1;
      /// <summary>
      /// Each has-flag records whether its field was set, separately from the value, so an explicit
      /// 0 can be told apart from an unset field.
      /// </summary>
      private bool hasStatus;
      private int status_;

      public const int LottoItemFieldNumber = 2;
      private bool hasLottoItem;
      /// <summary>
      /// Value of the field while unset; ClearLottoItem restores the same member, so a cleared
      /// field reads the same as one never set.
      /// </summary>
      private global::com.bravarex.pmg.proto.client.LottoItem lottoItem_ = global::com.bravarex.pmg.proto.client.LottoItem.LI_FRIEND_x1;

      public const int RmbFieldNumber = 4;
      private bool hasRmb;
      private int rmb_;

      public const int ShopItemFieldNumber = 5;
      /// <summary>
      /// Starts empty; MakeReadOnly freezes it, and the Builder adds to it only while its message
      /// is still writable.
      /// </summary>
      private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.ShopItem> shopItem_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.ShopItem>();

      public static LottoItemShopResponse DefaultInstance {
        get { return defaultInstance; }
      }

      public override LottoItemShopResponse DefaultInstanceForType {
          get { return DefaultInstance; }
      }

      protected override LottoItemShopResponse ThisMessage {
        get { return this; }
      }

      public bool HasStatus {
        get { return hasStatus; }
      }
      /// <summary>
      /// Returns 0 when unset; check HasStatus first when absence matters.
      /// </summary>
      public int Status {
        get { return status_; }
      }

      public bool HasLottoItem {
        get { return hasLottoItem; }
      }
      public global::com.bravarex.pmg.proto.client.LottoItem LottoItem {
        get { return lottoItem_; }
      }

      public bool HasRmb {
        get { return hasRmb; }
      }
      public int Rmb {
        get { return rmb_; }
      }

      /// <summary>
      /// Hands out the list itself rather than a copy; on a built message it has already been
      /// frozen by MakeReadOnly.
      /// </summary>
      public scg::IList<global::com.bravarex.pmg.proto.client.ShopItem> ShopItemList {
        get { return shopItem_;  }
      }
      public int ShopItemCount {
        get { return shopItem_.Count; }
      }
      /// <summary>
      /// Indexes straight into the list, so index must lie in 0..ShopItemCount-1.
      /// </summary>
      public global::com.bravarex.pmg.proto.client.ShopItem GetShopItem(int index) {
        return shopItem_[index];
      }

      /// <summary>
      /// No field is checked, so a message with nothing set still counts as initialized and is
      /// never rejected on that ground when built or parsed.
      /// </summary>
      public override bool IsInitialized {
        get {
          return true;
        }
      }

      /// <summary>
      /// Emits set fields in field-number order, taking each text name by its index in the sorted
      /// array, e.g. field_names[3] is "status".
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        // Reading SerializedSize computes and caches the byte size before any field is written.
        int size = SerializedSize;
        string[] field_names = _lottoItemShopResponseFieldNames;
        if (hasStatus) {
          output.WriteInt32(1, field_names[3], Status);
        }
        if (hasLottoItem) {
          output.WriteEnum(2, field_names[0], (int) LottoItem, LottoItem);
        }
        if (hasRmb) {
          output.WriteInt32(4, field_names[1], Rmb);
        }
        // An empty list writes nothing, so an empty list and an absent one encode the same way.
        if (shopItem_.Count > 0) {
          output.WriteMessageArray(5, field_names[2], shopItem_);
        }
      }

      /// <summary>
      /// -1 marks "not yet computed"; a real size is never negative, so any other value is a cached
      /// result.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasStatus) {
            // Counts the tag plus the varint bytes: Status = 1 takes 1 + 1 = 2 bytes, while Status
            // = -1 takes 1 + 10 = 11 because negative int32 values are sign-extended to ten varint
            // bytes.
            size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
          }
          if (hasLottoItem) {
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) LottoItem);
          }
          if (hasRmb) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Rmb);
          }
          // Each shop item adds its tag, its length prefix and its own serialized size.
          foreach (global::com.bravarex.pmg.proto.client.ShopItem element in ShopItemList) {
            size += pb::CodedOutputStream.ComputeMessageSize(5, element);
          }
          // The cache is never reset, so it holds only while the message stays unchanged after the
          // first call.
          memoizedSerializedSize = size;
          return size;
        }
      }

      public override int GetHashCode() {
        // Starts from the type's hash and XORs in each set field, so only set fields affect the
        // result.
        int hash = typeof(LottoItemShopResponse).GetHashCode();
        if (hasStatus) hash ^= status_.GetHashCode();
        if (hasLottoItem) hash ^= lottoItem_.GetHashCode();
        if (hasRmb) hash ^= rmb_.GetHashCode();
        // XOR ignores list order, and two equal items cancel: [A, A] contributes the same as an
        // empty list, though Equals still tells them apart.
        foreach(global::com.bravarex.pmg.proto.client.ShopItem i in shopItem_)
          hash ^= i.GetHashCode();
        return hash;
      }

      public override bool Equals(object obj) {
        LottoItemShopResponse other = obj as LottoItemShopResponse;
        if (other == null) return false;
        // Two messages differ if one has the field set and the other not, even when the stored
        // values match, e.g. unset status versus status set to 0.
        if (hasStatus != other.hasStatus || (hasStatus && !status_.Equals(other.status_))) return false;
        if (hasLottoItem != other.hasLottoItem || (hasLottoItem && !lottoItem_.Equals(other.lottoItem_))) return false;
        if (hasRmb != other.hasRmb || (hasRmb && !rmb_.Equals(other.rmb_))) return false;
        // Shop items must match in count and in order, element by element.
        if(shopItem_.Count != other.shopItem_.Count) return false;
        for(int ix=0; ix < shopItem_.Count; ix++) {
          if(!shopItem_[ix].Equals(other.shopItem_[ix])) return false;
        }
        return true;
      }

      /// <summary>
      /// Every ParseFrom overload creates a fresh builder, merges the input into it and returns the
      /// frozen message from BuildParsed.
      /// </summary>
      public static LottoItemShopResponse ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static LottoItemShopResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static LottoItemShopResponse ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static LottoItemShopResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static LottoItemShopResponse ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static LottoItemShopResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Reads a varint length prefix first and then exactly that many bytes as one message, so
      /// several messages can follow one another in a stream.
      /// </summary>
      public static LottoItemShopResponse ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static LottoItemShopResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static LottoItemShopResponse ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static LottoItemShopResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// Freezes the shop item list so it refuses further changes; the scalar fields are kept
      /// unchanged only by the Builder's copy-on-write.
      /// </summary>
      private LottoItemShopResponse MakeReadOnly() {
        shopItem_.MakeReadOnly();
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// The new builder shares this instance and copies it only on its first change.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      /// <summary>
      /// The builder starts by sharing prototype and copies it on first change, so prototype itself
      /// is never altered.
      /// </summary>
      public static Builder CreateBuilder(LottoItemShopResponse prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilderLite<LottoItemShopResponse, Builder> {
        /// <summary>
        /// True while result may be shared with other code and so must not be written.
        /// </summary>
        private bool resultIsReadOnly;
        private LottoItemShopResponse result;
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(LottoItemShopResponse cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// Every mutator calls this before writing. The flag is cleared before MergeFrom(original)
        /// because MergeFrom and the setters it calls come back here; with the flag still true each
        /// call would copy again and recurse without end.
        /// </summary>
        private LottoItemShopResponse PrepareBuilder() {
          if (resultIsReadOnly) {
            LottoItemShopResponse original = result;
            result = new LottoItemShopResponse();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        /// <summary>
        /// Base-class operations that touch the message get the writable copy.
        /// </summary>
        protected override LottoItemShopResponse MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Points back at the shared default instance without allocating; the previous copy is
        /// dropped.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A read-only result can be shared by both builders; a writable one is copied into a new
        /// builder so edits to either stay separate.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override LottoItemShopResponse DefaultInstanceForType {
          get { return global::com.bravarex.pmg.proto.client.LottoItemShopResponse.DefaultInstance; }
        }
        
        /// <summary>
        /// The first call freezes result and marks it read-only, so a later change through this
        /// builder makes a new copy and the returned message stays as it is; calls with no change
        /// in between return the same instance.
        /// </summary>
        public override LottoItemShopResponse BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Any other message type falls back to the base class handling.
        /// </summary>
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is LottoItemShopResponse) {
            return MergeFrom((LottoItemShopResponse) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }

        /// <summary>
        /// Singular fields from other overwrite this builder's values only where other has them
        /// set; shop items are appended, e.g. [A] merged with [B, C] gives [A, B, C]. Merging the
        /// default instance returns at once without copying.
        /// </summary>
        public override Builder MergeFrom(LottoItemShopResponse other) {
          if (other == global::com.bravarex.pmg.proto.client.LottoItemShopResponse.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasStatus) {
            Status = other.Status;
          }
          if (other.HasLottoItem) {
            LottoItem = other.LottoItem;
          }
          if (other.HasRmb) {
            Rmb = other.Rmb;
          }
          if (other.shopItem_.Count != 0) {
            result.shopItem_.Add(other.shopItem_);
          }
          return this;
        }
        
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        
        /// <summary>
        /// Reads tags until the stream ends, storing each known field straight into result; a
        /// repeated status tag simply replaces the earlier value.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            // A zero tag with a name means the reader reported the field by name rather than by
            // number; the name is mapped to its tag through the sorted arrays, e.g. "shopItem" at
            // index 2 becomes 42.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_lottoItemShopResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _lottoItemShopResponseFieldTags[field_ordinal];
              else {
                // A name not in the array is handed over as an unknown field and the loop moves to
                // the next tag.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // Tag 0 is never a valid field tag on the wire.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag ends this message when it is being read as a group inside
                // another.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                // Unrecognised tags go to ParseUnknownField instead of stopping the parse.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              case 8: {
                // The has-flag takes ReadInt32's result, so it is set only when a value was read.
                result.hasStatus = input.ReadInt32(ref result.status_);
                break;
              }
              case 16: {
                object unknown;
                // hasLottoItem is set only when ReadEnum reports success; otherwise the flag is
                // left as it was and the out value is not kept.
                if(input.ReadEnum(ref result.lottoItem_, out unknown)) {
                  result.hasLottoItem = true;
                }
                break;
              }
              case 32: {
                result.hasRmb = input.ReadInt32(ref result.rmb_);
                break;
              }
              case 42: {
                // Appends items to the existing list rather than replacing it, parsing each one
                // with ShopItem.DefaultInstance as the prototype.
                input.ReadMessageArray(tag, field_name, result.shopItem_, global::com.bravarex.pmg.proto.client.ShopItem.DefaultInstance, extensionRegistry);
                break;
              }
            }
          }
          
          return this;
        }
        
        
        public bool HasStatus {
           get { return result.hasStatus; }
        }
        /// <summary>
        /// Reading does not copy; only the setter goes through PrepareBuilder.
        /// </summary>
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
        /// <summary>
        /// Resets the value to 0 together with the flag, so the getter returns what a never-set
        /// field returns.
        /// </summary>
        public Builder ClearStatus() {
          PrepareBuilder();
          result.hasStatus = false;
          result.status_ = 0;
          return this;
        }
        
        public bool HasLottoItem {
           get { return result.hasLottoItem; }
        }
        public global::com.bravarex.pmg.proto.client.LottoItem LottoItem {
          get { return result.LottoItem; }
          set { SetLottoItem(value); }
        }
        public Builder SetLottoItem(global::com.bravarex.pmg.proto.client.LottoItem value) {
          PrepareBuilder();
          result.hasLottoItem = true;
          result.lottoItem_ = value;
          return this;
        }
        /// <summary>
        /// Restores LI_FRIEND_x1, the value the field starts with.
        /// </summary>
        public Builder ClearLottoItem() {
          PrepareBuilder();
          result.hasLottoItem = false;
          result.lottoItem_ = global::com.bravarex.pmg.proto.client.LottoItem.LI_FRIEND_x1;
          return this;
        }
        
        public bool HasRmb {
           get { return result.hasRmb; }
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
        public Builder ClearRmb() {
          PrepareBuilder();
          result.hasRmb = false;
          result.rmb_ = 0;
          return this;
        }
        
        /// <summary>
        /// Returns the live list of the writable copy, so changes made through it go straight into
        /// the message being built.
        /// </summary>
        public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.ShopItem> ShopItemList {
          get { return PrepareBuilder().shopItem_; }
        }
        /// <summary>
        /// Reads the current result without copying, whether it is shared or not.
        /// </summary>
        public int ShopItemCount {
          get { return result.ShopItemCount; }
        }
        public global::com.bravarex.pmg.proto.client.ShopItem GetShopItem(int index) {
          return result.GetShopItem(index);
        }
        /// <summary>
        /// Replaces an existing entry, so index must already be inside the list; null is rejected
        /// before any copy is made.
        /// </summary>
        public Builder SetShopItem(int index, global::com.bravarex.pmg.proto.client.ShopItem value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.shopItem_[index] = value;
          return this;
        }
        /// <summary>
        /// Stores the message built from builderForValue at the time of the call.
        /// </summary>
        public Builder SetShopItem(int index, global::com.bravarex.pmg.proto.client.ShopItem.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.shopItem_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddShopItem(global::com.bravarex.pmg.proto.client.ShopItem value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.shopItem_.Add(value);
          return this;
        }
        public Builder AddShopItem(global::com.bravarex.pmg.proto.client.ShopItem.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.shopItem_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends every item from values in order.
        /// </summary>
        public Builder AddRangeShopItem(scg::IEnumerable<global::com.bravarex.pmg.proto.client.ShopItem> values) {
          PrepareBuilder();
          result.shopItem_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties only the list; scalar fields keep their values.
        /// </summary>
        public Builder ClearShopItem() {
          PrepareBuilder();
          result.shopItem_.Clear();
          return this;
        }
      }
    }

    /// <summary>
    /// Immutable request message with two optional int32 fields, a user id and an item id, and no
    /// repeated field; it follows the same has-flag, size-caching and copy-on-write Builder pattern
    /// as the response above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class IngameBuyItemRequest : pb::GeneratedMessageLite<IngameBuyItemRequest, IngameBuyItemRequest.Builder> {
      private IngameBuyItemRequest() { }
      private static readonly IngameBuyItemRequest defaultInstance = new IngameBuyItemRequest().MakeReadOnly();
      /// <summary>
      /// Sorted names with matching tags at the same indices: "itemId" is field 2, tag 2&lt;&lt;3 =
      /// 16; "userId" is field 1, tag 1&lt;&lt;3 = 8.
      /// </summary>
      private static readonly string[] _ingameBuyItemRequestFieldNames = new string[] { "itemId", "userId" };
      private static readonly uint[] _ingameBuyItemRequestFieldTags = new uint[] { 16, 8 };
      static IngameBuyItemRequest() {
        // Forces ClientProtocol's static setup to run first; the comparison result is ignored.
        object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
      }

      public const int UserIdFieldNumber = 1;
      /// <summary>
      /// Paired has-flags keep an explicit 0 distinct from an unset id.
      /// </summary>
      private bool hasUserId;
      private int userId_;

      public const int ItemIdFieldNumber = 2;
      private bool hasItemId;
      private int itemId_;

      public static IngameBuyItemRequest DefaultInstance {
        get { return defaultInstance; }
      }

      public override IngameBuyItemRequest DefaultInstanceForType {
          get { return DefaultInstance; }
      }

      protected override IngameBuyItemRequest ThisMessage {
        get { return this; }
      }

      public bool HasUserId {
        get { return hasUserId; }
      }
      public int UserId {
        get { return userId_; }
      }

      public bool HasItemId {
        get { return hasItemId; }
      }
      public int ItemId {
        get { return itemId_; }
      }

      public override bool IsInitialized {
        get {
          return true;
        }
      }

      /// <summary>
      /// Writes UserId then ItemId, each only if set; field_names[1] is "userId" and field_names[0]
      /// is "itemId", following the sorted array.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        int size = SerializedSize;
        string[] field_names = _ingameBuyItemRequestFieldNames;
        if (hasUserId) {
          output.WriteInt32(1, field_names[1], UserId);
        }
        if (hasItemId) {
          output.WriteInt32(2, field_names[0], ItemId);
        }
      }

      /// <summary>
      /// -1 marks a size not yet computed.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          // E.g. UserId = 300 takes 1 tag byte plus 2 varint bytes, 3 in all; ItemId = 5 adds 1 +
          // 1 = 2 more, for a total of 5.
          if (hasUserId) {
            size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
          }
          if (hasItemId) {
            size += pb::CodedOutputStream.ComputeInt32Size(2, ItemId);
          }
          memoizedSerializedSize = size;
          return size;
        }
      }

      /// <summary>
      /// An id set to 0 XORs in 0, so it hashes like an unset one although Equals treats the two as
      /// different.
      /// </summary>
      public override int GetHashCode() {
        int hash = typeof(IngameBuyItemRequest).GetHashCode();
        if (hasUserId) hash ^= userId_.GetHashCode();
        if (hasItemId) hash ^= itemId_.GetHashCode();
        return hash;
      }

      public override bool Equals(object obj) {
        IngameBuyItemRequest other = obj as IngameBuyItemRequest;
        if (other == null) return false;
        // Both the flag and, when set, the value must match.
        if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
        if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
        return true;
      }

      /// <summary>
      /// Fresh builder, merge, then BuildParsed returns the frozen message.
      /// </summary>
      public static IngameBuyItemRequest ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
      }
      public static IngameBuyItemRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
      }
      /// <summary>
      /// There is no list to freeze, so the Builder's read-only flag alone keeps built messages
      /// from changing.
      /// </summary>
      private IngameBuyItemRequest MakeReadOnly() {
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(IngameBuyItemRequest prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilderLite<IngameBuyItemRequest, Builder> {
        private bool resultIsReadOnly;
        private IngameBuyItemRequest result;
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(IngameBuyItemRequest cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// Same copy-on-write step as in the response builder: the flag is cleared before
        /// MergeFrom(original) because the setters MergeFrom calls come back here.
        /// </summary>
        private IngameBuyItemRequest PrepareBuilder() {
          if (resultIsReadOnly) {
            IngameBuyItemRequest original = result;
            result = new IngameBuyItemRequest();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        protected override IngameBuyItemRequest MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// Shares a read-only result, copies a writable one into a new builder.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override IngameBuyItemRequest DefaultInstanceForType {
          get { return global::com.bravarex.pmg.proto.client.IngameBuyItemRequest.DefaultInstance; }
        }
        
        /// <summary>
        /// Marks result read-only so later edits copy first and the returned message is left as it
        /// is.
        /// </summary>
        public override IngameBuyItemRequest BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is IngameBuyItemRequest) {
            return MergeFrom((IngameBuyItemRequest) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }

        /// <summary>
        /// Copies only the ids other has set; a default-instance argument returns at once.
        /// </summary>
        public override Builder MergeFrom(IngameBuyItemRequest other) {
          if (other == global::com.bravarex.pmg.proto.client.IngameBuyItemRequest.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasUserId) {
            UserId = other.UserId;
          }
          if (other.HasItemId) {
            ItemId = other.ItemId;
          }
          return this;
        }
        
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        
        /// <summary>
        /// Same tag loop as in the response: names map to tags, tag 0 throws, an end-group tag
        /// returns and unrecognised tags go to ParseUnknownField.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            if(tag == 0 && field_name != null) {
              // E.g. the name "userId" is found at index 1 and becomes tag 8.
              int field_ordinal = global::System.Array.BinarySearch(_ingameBuyItemRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _ingameBuyItemRequestFieldTags[field_ordinal];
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
                // A later userId tag overwrites an earlier one.
                result.hasUserId = input.ReadInt32(ref result.userId_);
                break;
              }
              case 16: {
                result.hasItemId = input.ReadInt32(ref result.itemId_);
                break;
              }
            }
          }
          
          return this;
        }
        
        
        public bool HasUserId {
           get { return result.hasUserId; }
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
        /// Resets the value to 0 with the flag so the getter matches a never-set field.
        /// </summary>
        public Builder ClearUserId() {
          PrepareBuilder();
          result.hasUserId = false;
          result.userId_ = 0;
          return this;
        }
        
        public bool HasItemId {
           get { return result.hasItemId; }
        }
        public int ItemId {
          get { return result.ItemId; }
          set { SetItemId(value); }
        }
        /// <summary>
        /// Marks the id set even when value is 0, so WriteTo will emit it.
        /// </summary>
        public Builder SetItemId(int value) {
          PrepareBuilder();
          result.hasItemId = true;
          result.itemId_ = value;
          return this;
        }
        public Builder ClearItemId() {
          PrepareBuilder();
          result.hasItemId = false;
          result.itemId_ = 0;
          return this;
        }
      }
    }
    
    #endregion
        
}
#endregion Designer generated code
