/*
 * Holds one shop entry as an immutable protocol buffers lite message with ten optional fields: an
 * id, three strings, several integers and two enums. Each field is paired with a has-flag that
 * records whether it was set. The nested Builder is the only way to set fields. It starts from a
 * shared read-only instance and copies it on the first mutation. BuildPartial then hands the
 * instance out and marks it read-only again, so later edits start from a fresh copy. Parsing goes
 * through the static ParseFrom overloads, which create a builder, feed the input to its MergeFrom
 * tag loop and finish with BuildParsed. Writing, size computation, equality and hashing look only
 * at fields whose has-flag is set, so an unset field and one set to its default value are treated
 * differently.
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
  public sealed class ShopItem : pb::GeneratedMessageLite<ShopItem, ShopItem.Builder> {
    private ShopItem() { }
    /// <summary>
    /// Shared empty instance with no field set; builders and Clear point at it instead of
    /// allocating, and MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly ShopItem defaultInstance = new ShopItem().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, as Array.BinarySearch in the parse loop requires; each
    /// name sits at the same index as its wire tag in _shopItemFieldTags, so adding a field means
    /// inserting into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _shopItemFieldNames = new string[] { "activityPrice", "buffType", "description", "displayName", "id", "isSale", "num", "payNum", "payType", "resourceName" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type: 80 is field 10
    /// (activityPrice) with type 0 for varints, and 18 is field 2 (displayName) with type 2 for
    /// length-delimited strings.
    /// </summary>
    private static readonly uint[] _shopItemFieldTags = new uint[] { 80, 72, 34, 18, 8, 40, 64, 56, 48, 26 };


    public static ShopItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShopItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShopItem ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShopItem, Builder> {
      /// <summary>
      /// True while result may be shared with other holders (the empty instance, a prototype, or a
      /// message already returned by BuildPartial); every setter and merge calls PrepareBuilder
      /// first so a shared object is never written.
      /// </summary>
      private bool resultIsReadOnly;
      private ShopItem result;
      
      /// <summary>
      /// Starts with the shared empty instance; no ShopItem is allocated until the first field is
      /// set or merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Wraps an existing message without copying it; the read-only flag makes the first mutation
      /// copy it, so the prototype given to CreateBuilder or ToBuilder keeps its values.
      /// </summary>
      internal Builder(ShopItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Rest of Builder

      /// <summary> Construct new message, copying settings from previous read (if any) </summary>
      private ShopItem PrepareBuilder() {
        // Copy-on-write step: a fresh ShopItem is allocated and the shared one merged into it,
        // copying only fields whose has-flag is set. The flag is cleared before MergeFrom runs,
        // because MergeFrom calls PrepareBuilder again and would otherwise recurse without end.
        if (resultIsReadOnly) {
          ShopItem original = result;
          result = new ShopItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result without copying; since ShopItem.IsInitialized returns true unconditionally,
      /// so does this.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShopItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared empty instance; the old result is not
      /// modified, so a message previously returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each copies before writing; a
      /// writable result must be duplicated, here by merging it into a new builder, so the two
      /// builders do not edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShopItem DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ShopItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so a later setter on this builder copies first and
      /// the returned message keeps its values. Two calls with no change in between return the same
      /// instance.
      /// </summary>
      public override ShopItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Dispatches to the typed overload for ShopItem; any other message type goes to the base
      /// class implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShopItem) {
          return MergeFrom((ShopItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShopItem other) {
        // Reference check against the empty instance, which has no fields set, so merging it would
        // change nothing and no copy is needed.
        if (other == global::com.bravarex.pmg.proto.client.ShopItem.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, overwriting this builder's values; fields unset in
        // other keep what the builder already had. For example merging {Id=3} into a builder
        // holding {Id=1, Num=5} gives {Id=3, Num=5}.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasDisplayName) {
          DisplayName = other.DisplayName;
        }
        if (other.HasResourceName) {
          ResourceName = other.ResourceName;
        }
        if (other.HasDescription) {
          Description = other.Description;
        }
        if (other.HasIsSale) {
          IsSale = other.IsSale;
        }
        if (other.HasPayType) {
          PayType = other.PayType;
        }
        if (other.HasPayNum) {
          PayNum = other.PayNum;
        }
        if (other.HasNum) {
          Num = other.Num;
        }
        if (other.HasBuffType) {
          BuffType = other.BuffType;
        }
        if (other.HasActivityPrice) {
          ActivityPrice = other.ActivityPrice;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty extension registry, so no extensions are recognized while parsing.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Values are read straight into result's private fields, so the writable copy must exist
        // before the loop starts.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until ReadTag returns false at the end of input; a field number that appears twice
        // overwrites the earlier value, so the last occurrence wins.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name rather than by
          // number; the name is mapped to its tag through the sorted arrays, and a name not in the
          // list goes to ParseUnknownField before the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_shopItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _shopItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that was not resolved by name is invalid input and aborts parsing with
              // an exception; fields already read stay in result.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group inside another
              // message, so control returns to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for field numbers this message does not define go to ParseUnknownField
              // together with the builder's extension registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call stores the value through the ref argument, and the bool it returns
              // is stored as the matching has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 18: {
              result.hasDisplayName = input.ReadString(ref result.displayName_);
              break;
            }
            case 26: {
              result.hasResourceName = input.ReadString(ref result.resourceName_);
              break;
            }
            case 34: {
              result.hasDescription = input.ReadString(ref result.description_);
              break;
            }
            case 40: {
              result.hasIsSale = input.ReadInt32(ref result.isSale_);
              break;
            }
            case 48: {
              // ReadEnum fills either the numeric value or, for input that carries the enum by
              // name, readValue. A name goes through Enum.Parse; a number is cast directly, which
              // in C# succeeds even for numbers PayType does not define.
              int unknownValue = 0;
              string readValue = null;
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                // If Enum.Parse throws because the name is not a PayType member, the exception is
                // caught and ignored; hasPayType and payType_ keep their previous values and the
                // loop continues.
                try {
                  if(readValue != null)
                    result.payType_ = (global::com.bravarex.pmg.proto.client.PayType) global::System.Enum.Parse(typeof(global::com.bravarex.pmg.proto.client.PayType), readValue);
                  else
                    result.payType_ = (global::com.bravarex.pmg.proto.client.PayType) unknownValue;
                  result.hasPayType = true;
                } catch {
                }
              }
              break;
            }
            case 56: {
              result.hasPayNum = input.ReadInt32(ref result.payNum_);
              break;
            }
            case 64: {
              result.hasNum = input.ReadInt32(ref result.num_);
              break;
            }
            case 72: {
              // Same handling as PayType above: a name goes through Enum.Parse, a number is cast
              // to BuffType, and a name that does not parse leaves hasBuffType and buffType_
              // untouched.
              int unknownValue = 0;
              string readValue = null;
              if (input.ReadEnum(ref unknownValue, ref readValue)) {
                try {
                  if(readValue != null)
                    result.buffType_ = (global::com.bravarex.pmg.proto.client.BuffType) global::System.Enum.Parse(typeof(global::com.bravarex.pmg.proto.client.BuffType), readValue);
                  else
                    result.buffType_ = (global::com.bravarex.pmg.proto.client.BuffType) unknownValue;
                  result.hasBuffType = true;
                } catch {
                }
              }
              break;
            }
            case 80: {
              result.hasActivityPrice = input.ReadInt32(ref result.activityPrice_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #endregion
      
      
      /// <summary>
      /// Has-flags and getters read result directly without calling PrepareBuilder, so reading
      /// never triggers a copy.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Copies a shared instance first, then sets both the value and its has-flag, and returns the
      /// builder so calls can be chained.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the has-flag so the field is left out of writing, size, equality and
      /// hashing, and puts back the value the getter returns for an unset field.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasDisplayName {
        get { return result.hasDisplayName; }
      }
      public string DisplayName {
        get { return result.DisplayName; }
        set { SetDisplayName(value); }
      }
      public Builder SetDisplayName(string value) {
        // The null check runs before PrepareBuilder, so a null argument throws without allocating
        // a copy or changing the builder.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayName = true;
        result.displayName_ = value;
        return this;
      }
      public Builder ClearDisplayName() {
        PrepareBuilder();
        result.hasDisplayName = false;
        result.displayName_ = "";
        return this;
      }
      
      public bool HasResourceName {
        get { return result.hasResourceName; }
      }
      public string ResourceName {
        get { return result.ResourceName; }
        set { SetResourceName(value); }
      }
      public Builder SetResourceName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResourceName = true;
        result.resourceName_ = value;
        return this;
      }
      public Builder ClearResourceName() {
        PrepareBuilder();
        result.hasResourceName = false;
        result.resourceName_ = "";
        return this;
      }
      
      public bool HasDescription {
        get { return result.hasDescription; }
      }
      public string Description {
        get { return result.Description; }
        set { SetDescription(value); }
      }
      public Builder SetDescription(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDescription = true;
        result.description_ = value;
        return this;
      }
      public Builder ClearDescription() {
        PrepareBuilder();
        result.hasDescription = false;
        result.description_ = "";
        return this;
      }
      
      public bool HasIsSale {
        get { return result.hasIsSale; }
      }
      public int IsSale {
        get { return result.IsSale; }
        set { SetIsSale(value); }
      }
      public Builder SetIsSale(int value) {
        PrepareBuilder();
        result.hasIsSale = true;
        result.isSale_ = value;
        return this;
      }
      public Builder ClearIsSale() {
        PrepareBuilder();
        result.hasIsSale = false;
        result.isSale_ = 0;
        return this;
      }
      
      public bool HasPayType {
        get { return result.hasPayType; }
      }
      public global::com.bravarex.pmg.proto.client.PayType PayType {
        get { return result.PayType; }
        set { SetPayType(value); }
      }
      public Builder SetPayType(global::com.bravarex.pmg.proto.client.PayType value) {
        PrepareBuilder();
        result.hasPayType = true;
        result.payType_ = value;
        return this;
      }
      public Builder ClearPayType() {
        PrepareBuilder();
        result.hasPayType = false;
        // After clearing, the PayType getter returns PayType.NONE.
        result.payType_ = global::com.bravarex.pmg.proto.client.PayType.NONE;
        return this;
      }
      
      public bool HasPayNum {
        get { return result.hasPayNum; }
      }
      public int PayNum {
        get { return result.PayNum; }
        set { SetPayNum(value); }
      }
      public Builder SetPayNum(int value) {
        PrepareBuilder();
        result.hasPayNum = true;
        result.payNum_ = value;
        return this;
      }
      public Builder ClearPayNum() {
        PrepareBuilder();
        result.hasPayNum = false;
        result.payNum_ = 0;
        return this;
      }
      
      public bool HasNum {
        get { return result.hasNum; }
      }
      public int Num {
        get { return result.Num; }
        set { SetNum(value); }
      }
      public Builder SetNum(int value) {
        PrepareBuilder();
        result.hasNum = true;
        result.num_ = value;
        return this;
      }
      public Builder ClearNum() {
        PrepareBuilder();
        result.hasNum = false;
        result.num_ = 0;
        return this;
      }
      
      public bool HasBuffType {
        get { return result.hasBuffType; }
      }
      public global::com.bravarex.pmg.proto.client.BuffType BuffType {
        get { return result.BuffType; }
        set { SetBuffType(value); }
      }
      public Builder SetBuffType(global::com.bravarex.pmg.proto.client.BuffType value) {
        PrepareBuilder();
        result.hasBuffType = true;
        result.buffType_ = value;
        return this;
      }
      public Builder ClearBuffType() {
        PrepareBuilder();
        result.hasBuffType = false;
        // BT_DOUBLERAINBOW is also the initializer of buffType_, so a cleared field reads the same
        // as one never set.
        result.buffType_ = global::com.bravarex.pmg.proto.client.BuffType.BT_DOUBLERAINBOW;
        return this;
      }
      
      public bool HasActivityPrice {
        get { return result.hasActivityPrice; }
      }
      public int ActivityPrice {
        get { return result.ActivityPrice; }
        set { SetActivityPrice(value); }
      }
      public Builder SetActivityPrice(int value) {
        PrepareBuilder();
        result.hasActivityPrice = true;
        result.activityPrice_ = value;
        return this;
      }
      public Builder ClearActivityPrice() {
        PrepareBuilder();
        result.hasActivityPrice = false;
        result.activityPrice_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that type's static initialization before ShopItem
    /// is first used; the comparison result itself is discarded.
    /// </summary>
    static ShopItem() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    #endregion
    
    /// <summary>
    /// Field numbers are the high bits of the wire tags: 1 shifted left three bits is 8, the tag
    /// the parse loop handles for Id.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int DisplayNameFieldNumber = 2;
    private bool hasDisplayName;
    /// <summary>
    /// String fields start as an empty string rather than null, so an unset string reads as empty.
    /// </summary>
    private string displayName_ = "";
    public bool HasDisplayName {
      get { return hasDisplayName; }
    }
    public string DisplayName {
      get { return displayName_; }
    }
    
    public const int ResourceNameFieldNumber = 3;
    private bool hasResourceName;
    private string resourceName_ = "";
    public bool HasResourceName {
      get { return hasResourceName; }
    }
    public string ResourceName {
      get { return resourceName_; }
    }
    
    public const int DescriptionFieldNumber = 4;
    private bool hasDescription;
    private string description_ = "";
    public bool HasDescription {
      get { return hasDescription; }
    }
    public string Description {
      get { return description_; }
    }
    
    public const int IsSaleFieldNumber = 5;
    private bool hasIsSale;
    private int isSale_;
    public bool HasIsSale {
      get { return hasIsSale; }
    }
    public int IsSale {
      get { return isSale_; }
    }
    
    public const int PayTypeFieldNumber = 6;
    private bool hasPayType;
    /// <summary>
    /// payType_ has no initializer, so a new message holds default(PayType), the zero value of the
    /// enum.
    /// </summary>
    private global::com.bravarex.pmg.proto.client.PayType payType_;
    public bool HasPayType {
      get { return hasPayType; }
    }
    public global::com.bravarex.pmg.proto.client.PayType PayType {
      get { return payType_; }
    }
    
    public const int PayNumFieldNumber = 7;
    private bool hasPayNum;
    private int payNum_;
    public bool HasPayNum {
      get { return hasPayNum; }
    }
    public int PayNum {
      get { return payNum_; }
    }
    
    public const int NumFieldNumber = 8;
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
    }
    
    public const int BuffTypeFieldNumber = 9;
    private bool hasBuffType;
    private global::com.bravarex.pmg.proto.client.BuffType buffType_ = global::com.bravarex.pmg.proto.client.BuffType.BT_DOUBLERAINBOW;
    public bool HasBuffType {
      get { return hasBuffType; }
    }
    public global::com.bravarex.pmg.proto.client.BuffType BuffType {
      get { return buffType_; }
    }
    
    public const int ActivityPriceFieldNumber = 10;
    private bool hasActivityPrice;
    private int activityPrice_;
    public bool HasActivityPrice {
      get { return hasActivityPrice; }
    }
    public int ActivityPrice {
      get { return activityPrice_; }
    }
    
    /// <summary>
    /// No field is required, so no field is checked and the message always counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only set fields, in field-number order from 1 to 10; field_names is indexed by sorted
    /// position, so Id uses index 4 and ActivityPrice index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _shopItemFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[4], Id);
      }
      if (hasDisplayName) {
        output.WriteString(2, field_names[3], DisplayName);
      }
      if (hasResourceName) {
        output.WriteString(3, field_names[9], ResourceName);
      }
      if (hasDescription) {
        output.WriteString(4, field_names[2], Description);
      }
      if (hasIsSale) {
        output.WriteInt32(5, field_names[5], IsSale);
      }
      if (hasPayType) {
        // Enums are passed both as their number and as the typed value; the number is also what
        // SerializedSize uses for the length.
        output.WriteEnum(6, field_names[8], (int) PayType, PayType);
      }
      if (hasPayNum) {
        output.WriteInt32(7, field_names[7], PayNum);
      }
      if (hasNum) {
        output.WriteInt32(8, field_names[6], Num);
      }
      if (hasBuffType) {
        output.WriteEnum(9, field_names[1], (int) BuffType, BuffType);
      }
      if (hasActivityPrice) {
        output.WriteInt32(10, field_names[0], ActivityPrice);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is never negative, so it cannot clash with a cached
    /// result. No member here resets the cache, so the first computed size is returned on every
    /// later read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each set field adds its tag size plus its encoded value size; for example Id = 5 costs
        // one tag byte and one varint byte, 2 in all, and an empty DisplayName costs one tag byte
        // plus one zero length byte.
        if (hasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (hasDisplayName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, DisplayName);
        }
        if (hasResourceName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ResourceName);
        }
        if (hasDescription) {
          size += pb::CodedOutputStream.ComputeStringSize(4, Description);
        }
        if (hasIsSale) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, IsSale);
        }
        if (hasPayType) {
          size += pb::CodedOutputStream.ComputeEnumSize(6, (int) PayType);
        }
        if (hasPayNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, PayNum);
        }
        if (hasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Num);
        }
        if (hasBuffType) {
          size += pb::CodedOutputStream.ComputeEnumSize(9, (int) BuffType);
        }
        if (hasActivityPrice) {
          size += pb::CodedOutputStream.ComputeInt32Size(10, ActivityPrice);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field's hash, so unset fields contribute
      // nothing, in line with Equals ignoring the stored values of unset fields.
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasDisplayName) hash ^= displayName_.GetHashCode();
      if (hasResourceName) hash ^= resourceName_.GetHashCode();
      if (hasDescription) hash ^= description_.GetHashCode();
      if (hasIsSale) hash ^= isSale_.GetHashCode();
      if (hasPayType) hash ^= payType_.GetHashCode();
      if (hasPayNum) hash ^= payNum_.GetHashCode();
      if (hasNum) hash ^= num_.GetHashCode();
      if (hasBuffType) hash ^= buffType_.GetHashCode();
      if (hasActivityPrice) hash ^= activityPrice_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      ShopItem other = obj as ShopItem;
      if (other == null) return false;
      // Has-flags must match first; a field unset on both sides is equal whatever it stores, but a
      // set field and an unset one differ even when the stored values match, e.g. Num set to 0
      // versus Num unset.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasDisplayName != other.hasDisplayName || (hasDisplayName && !displayName_.Equals(other.displayName_))) return false;
      if (hasResourceName != other.hasResourceName || (hasResourceName && !resourceName_.Equals(other.resourceName_))) return false;
      if (hasDescription != other.hasDescription || (hasDescription && !description_.Equals(other.description_))) return false;
      if (hasIsSale != other.hasIsSale || (hasIsSale && !isSale_.Equals(other.isSale_))) return false;
      if (hasPayType != other.hasPayType || (hasPayType && !payType_.Equals(other.payType_))) return false;
      if (hasPayNum != other.hasPayNum || (hasPayNum && !payNum_.Equals(other.payNum_))) return false;
      if (hasNum != other.hasNum || (hasNum && !num_.Equals(other.num_))) return false;
      if (hasBuffType != other.hasBuffType || (hasBuffType && !buffType_.Equals(other.buffType_))) return false;
      if (hasActivityPrice != other.hasActivityPrice || (hasActivityPrice && !activityPrice_.Equals(other.activityPrice_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each overload creates a fresh builder, merges the whole input into it, and returns the
    /// message through BuildParsed.
    /// </summary>
    public static ShopItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ShopItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ShopItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ShopItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ShopItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ShopItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and parse only that many bytes, so
    /// several messages can follow one another on one stream.
    /// </summary>
    public static ShopItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ShopItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ShopItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ShopItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private ShopItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this instance until its first mutation copies it, so editing the builder
    /// never changes this message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Unlike ToBuilder, starts from the empty instance and takes no values from this message.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShopItem prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
