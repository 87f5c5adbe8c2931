/*
 * Defines two protocol-buffer lite messages, one with three optional int32 fields and one with
 * two, each as an immutable message class paired with a nested mutable Builder. Data comes in
 * through the static ParseFrom overloads, which create a Builder, let its MergeFrom loop read
 * tagged varints into a private result, and finish with BuildParsed. Data goes out through
 * WriteTo, which writes only the fields whose has-flag is set, in field-number order. Each Builder
 * shares its result until the first write, then copies it in PrepareBuilder. Each message class's
 * static constructor forces ClientProtocol's descriptor to initialize before the class is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayGoldShopResponse : pb::GeneratedMessageLite<PayGoldShopResponse, PayGoldShopResponse.Builder> {
    /// <summary>
    /// Shared empty instance that every new or cleared Builder starts from; builders copy it before
    /// any write, so it stays empty.
    /// </summary>
    private static readonly PayGoldShopResponse defaultInstance = new PayGoldShopResponse().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order because the parse loop looks names up with Array.BinarySearch; the
    /// tags array is parallel, so "diamond" maps to 24, "gold" to 16 and "statue" to 8.
    /// </summary>
    private static readonly string[] _payGoldShopResponseFieldNames = new string[] { "diamond", "gold", "statue" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint), e.g. field 3
    /// gives 3 &lt;&lt; 3 = 24.
    /// </summary>
    private static readonly uint[] _payGoldShopResponseFieldTags = new uint[] { 24, 16, 8 };
    /// <summary>
    /// The has-flag separates an unset field from one explicitly set to 0; the getter returns 0 in
    /// both cases.
    /// </summary>
    private bool hasStatue;
    private int statue_;
    public bool HasStatue {
      get { return hasStatue; }
    }
    public global::System.Int32 Statue {
      get { return statue_; }
    }

    public const int StatueFieldNumber = 1;
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public global::System.Int32 Gold {
      get { return gold_; }
    }

    public const int GoldFieldNumber = 2;
    private bool hasDiamond;
    private int diamond_;
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public global::System.Int32 Diamond {
      get { return diamond_; }
    }

    public const int DiamondFieldNumber = 3;
    
    #region Lite runtime methods
    /// <summary>
    /// -1 marks the size as not yet computed; once filled it is never reset, so it assumes the
    /// fields no longer change after the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private PayGoldShopResponse() {
    }
    
    static PayGoldShopResponse() {
      // The comparison result is discarded; reading ClientProtocol.Descriptor only forces that
      // class's static initialization first.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    public static PayGoldShopResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PayGoldShopResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PayGoldShopResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// No field is required, so every instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Field names are picked by their index in the sorted names array, not by field number: statue
    /// is index 2, gold 1, diamond 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _payGoldShopResponseFieldNames;
      // Unset fields are skipped entirely, so an empty message writes zero bytes.
      if (hasStatue) {
        output.WriteInt32(1, field_names[2], Statue);
      }
      if (hasGold) {
        output.WriteInt32(2, field_names[1], Gold);
      }
      if (hasDiamond) {
        output.WriteInt32(3, field_names[0], Diamond);
      }
    }
    
    /// <summary>
    /// Sums, for each set field, one tag byte plus the varint length of its value; e.g. Statue = 5
    /// and Gold = 300 give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasStatue) {
          // A negative int32 is sign-extended to a 10-byte varint, so Statue = -1 costs 11 bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Statue);
        }
        if (hasGold) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Gold);
        }
        if (hasDiamond) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Diamond);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XORs the type's hash with each set field's hash; an int hashes to its own value, so Statue =
    /// 7 with Gold = 7 cancels to the same hash as an empty message, which Equals still tells
    /// apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasStatue) hash ^= statue_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasDiamond) hash ^= diamond_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and every set value matches, so a
    /// field set to 0 is not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      PayGoldShopResponse other = obj as PayGoldShopResponse;
      if (other == null) return false;
      if (hasStatue != other.hasStatue || (hasStatue && !statue_.Equals(other.statue_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
      return true;
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed returns the message. The cast turns the merge result back into this Builder type
    /// so BuildParsed is reachable.
    /// </summary>
    public static PayGoldShopResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PayGoldShopResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static PayGoldShopResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PayGoldShopResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static PayGoldShopResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PayGoldShopResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then parses exactly that many bytes as one message.
    /// </summary>
    public static PayGoldShopResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static PayGoldShopResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static PayGoldShopResponse ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static PayGoldShopResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze inside the message; read-only status is tracked only by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private PayGoldShopResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when the first setter or merge runs.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PayGoldShopResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PayGoldShopResponse, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message), meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private PayGoldShopResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PayGoldShopResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. The flag is cleared before
      /// MergeFrom(original) because that merge runs the setters, which call PrepareBuilder again;
      /// with the flag still set, they would keep copying without end.
      /// </summary>
      private PayGoldShopResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          PayGoldShopResponse original = result;
          result = new PayGoldShopResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, so it also gets a writable
      /// copy.
      /// </summary>
      protected override PayGoldShopResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default instance without allocating; the next write makes a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, but a writable one is merged into a new Builder so
      /// the two builders never alter the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PayGoldShopResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PayGoldShopResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so a later setter on this Builder copies
      /// it instead of changing the returned message. Building twice without changes returns the
      /// same instance.
      /// </summary>
      public override PayGoldShopResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are left to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PayGoldShopResponse) {
          return MergeFrom((PayGoldShopResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(PayGoldShopResponse other) {
        // Merging the default instance changes nothing, so a reference check returns early and
        // avoids the copy that PrepareBuilder would make.
        if (other == global::com.bravarex.pmg.proto.client.PayGoldShopResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite; e.g. a builder with Gold = 10 merged with a message
        // holding only Diamond = 2 keeps Gold = 10 and gains Diamond = 2.
        if (other.HasStatue) {
          Statue = other.Statue;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input. A repeated field simply overwrites the
      /// earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name comes from input that names fields rather than
          // numbering them; the name is turned into its numeric tag, and an unknown name is passed
          // to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_payGoldShopResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _payGoldShopResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid wire data and stops parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a nested group, handing
              // control back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unknown fields, and known field numbers arriving with another wire type (e.g. tag
              // 10 for field 1), are passed to ParseUnknownField and do not touch result.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field and returns whether a value was read,
              // which becomes the has-flag.
              result.hasStatue = input.ReadInt32(ref result.statue_);
              break;
            }
            case 16: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 24: {
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasStatue {
        get { return result.hasStatue; }
      }
      public global::System.Int32 Statue {
        get { return result.Statue; }
        set { SetStatue(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write so a shared result is copied rather than changed.
      /// </summary>
      public Builder SetStatue(global::System.Int32 value) {
        PrepareBuilder();
        result.hasStatue = true;
        result.statue_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is no longer written or counted in the
      /// size.
      /// </summary>
      public Builder ClearStatue() {
        PrepareBuilder();
        result.hasStatue = false;
        result.statue_ = 0;
        return this;
      }
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public global::System.Int32 Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      /// <summary>
      /// Same copy-before-write pattern as SetStatue.
      /// </summary>
      public Builder SetGold(global::System.Int32 value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      
      public bool HasDiamond {
        get { return result.hasDiamond; }
      }
      public global::System.Int32 Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      /// <summary>
      /// Same copy-before-write pattern as SetStatue.
      /// </summary>
      public Builder SetDiamond(global::System.Int32 value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
      public Builder ClearDiamond() {
        PrepareBuilder();
        result.hasDiamond = false;
        result.diamond_ = 0;
        return this;
      }
    }
    #endregion
  }
  
  /// <summary>
  /// Two-field request message with the same structure as PayGoldShopResponse; only its field set
  /// differs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayHeartShopRequest : pb::GeneratedMessageLite<PayHeartShopRequest, PayHeartShopRequest.Builder> {
    private static readonly PayHeartShopRequest defaultInstance = new PayHeartShopRequest().MakeReadOnly();
    /// <summary>
    /// Ordinal sort puts "itemId" before "userId", so the parallel tags are 16 (field 2) then 8
    /// (field 1).
    /// </summary>
    private static readonly string[] _payHeartShopRequestFieldNames = new string[] { "itemId", "userId" };
    private static readonly uint[] _payHeartShopRequestFieldTags = new uint[] { 16, 8 };
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public global::System.Int32 UserId {
      get { return userId_; }
    }

    public const int UserIdFieldNumber = 1;
    private bool hasItemId;
    private int itemId_;
    public bool HasItemId {
      get { return hasItemId; }
    }
    public global::System.Int32 ItemId {
      get { return itemId_; }
    }

    public const int ItemIdFieldNumber = 2;
    
    #region Lite runtime methods
    private int memoizedSerializedSize = -1;
    
    private PayHeartShopRequest() {
    }
    
    static PayHeartShopRequest() {
      // Forces ClientProtocol's static initialization; the comparison's result is discarded.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    public static PayHeartShopRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PayHeartShopRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PayHeartShopRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Both fields are optional, so any instance is initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// userId is field_names[1] and itemId is field_names[0] because of the sorted order; each
    /// field is written only when its has-flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _payHeartShopRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[1], UserId);
      }
      if (hasItemId) {
        output.WriteInt32(2, field_names[0], ItemId);
      }
    }
    
    /// <summary>
    /// E.g. UserId = 1 and ItemId = 200 give (1 + 1) + (1 + 2) = 5 bytes; the result is cached in
    /// memoizedSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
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
    /// Same XOR scheme as PayGoldShopResponse: UserId = ItemId cancels out to the type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasItemId) hash ^= itemId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Unset and zero count as different, as in PayGoldShopResponse.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      PayHeartShopRequest other = obj as PayHeartShopRequest;
      if (other == null) return false;
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each overload builds through a fresh Builder and BuildParsed; the cast restores the concrete
    /// Builder type.
    /// </summary>
    public static PayHeartShopRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PayHeartShopRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static PayHeartShopRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PayHeartShopRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static PayHeartShopRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PayHeartShopRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix before the message bytes.
    /// </summary>
    public static PayHeartShopRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static PayHeartShopRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static PayHeartShopRequest ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static PayHeartShopRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; the Builder's flag is what keeps it from further writes.
    /// </summary>
    private PayHeartShopRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PayHeartShopRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PayHeartShopRequest, Builder> {
      /// <summary>
      /// True while result may be shared and has to be copied before a write.
      /// </summary>
      private bool resultIsReadOnly;
      private PayHeartShopRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PayHeartShopRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      
      /// <summary>
      /// The flag must be cleared before MergeFrom(original), because that merge calls the setters,
      /// which call back into this method.
      /// </summary>
      private PayHeartShopRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          PayHeartShopRequest original = result;
          result = new PayHeartShopRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PayHeartShopRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A writable result is copied into the new Builder so the two builders do not share one
      /// object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PayHeartShopRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.PayHeartShopRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, setters on the Builder copy the result instead of changing the message already
      /// returned.
      /// </summary>
      public override PayHeartShopRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PayHeartShopRequest) {
          return MergeFrom((PayHeartShopRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(PayHeartShopRequest other) {
        // Merging the default instance is skipped by a reference check, avoiding a needless copy.
        if (other == global::com.bravarex.pmg.proto.client.PayHeartShopRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other are copied; fields set only here are kept.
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
      /// Same loop as PayGoldShopResponse's parser: named fields are mapped through the sorted
      /// names array, unknown ones are skipped and an end-group tag returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_payHeartShopRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _payHeartShopRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no field name is rejected as invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 as a varint; a different wire type on field 1 falls to the default
            // branch.
            case 8: {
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
      public global::System.Int32 UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Copies a shared result first, then marks the field set.
      /// </summary>
      public Builder SetUserId(global::System.Int32 value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing zeroes the value and drops the has-flag, so WriteTo omits the field.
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
      public global::System.Int32 ItemId {
        get { return result.ItemId; }
        set { SetItemId(value); }
      }
      /// <summary>
      /// Copies a shared result first, then marks the field set.
      /// </summary>
      public Builder SetItemId(global::System.Int32 value) {
        PrepareBuilder();
        result.hasItemId = true;
        result.itemId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing zeroes the value and drops the has-flag, so the field no longer counts in the
      /// size.
      /// </summary>
      public Builder ClearItemId() {
        PrepareBuilder();
        result.hasItemId = false;
        result.itemId_ = 0;
        return this;
      }
    }
    #endregion
  }
  
  #endregion
  
}

#endregion Designer generated code
