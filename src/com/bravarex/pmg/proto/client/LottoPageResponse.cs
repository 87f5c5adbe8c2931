/*
 * Holds two Protocol Buffers lite message types. LottoPageResponse carries a repeated list of
 * LottoPageInfo entries, and each LottoPageInfo carries a repeated list of Animal messages plus
 * five optional int32 fields. A message is read-only once built; its nested Builder keeps a result
 * instance that it copies on the first change, edits in place, and freezes again in BuildPartial.
 * Parsing runs from the static ParseFrom overloads into Builder.MergeFrom, whose loop dispatches
 * on wire tags. Serialization computes and caches SerializedSize, then WriteTo emits each present
 * field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LottoPageResponse : Google.ProtocolBuffers.GeneratedMessageLite<LottoPageResponse, LottoPageResponse.Builder> {
    /// <summary>
    /// Field number of the repeated infos field; with wire type 2 (length-delimited) it gives wire
    /// tag 1 &lt;&lt; 3 | 2 = 10, the tag used by the parser and the tag table below.
    /// </summary>
    public const int InfosFieldNumber = 1;
    /// <summary>
    /// Private so instances come only from the shared default instance or from a Builder.
    /// </summary>
    private LottoPageResponse() { }
    
    /// <summary>
    /// Shared empty message with a frozen list; builders start from it and merging it is a no-op.
    /// </summary>
    private static readonly LottoPageResponse defaultInstance = new LottoPageResponse().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order because the parser looks names up with Array.BinarySearch; the
    /// parallel tag array must keep the same order.
    /// </summary>
    private static readonly string[] _lottoPageResponseFieldNames = new string[] { "infos" };
    private static readonly uint[] _lottoPageResponseFieldTags = new uint[] { 10 };
    /// <summary>
    /// Reads ClientProtocol.Descriptor only for its side effect: touching that static member makes
    /// its type initializer run before this message is used; the comparison result is discarded.
    /// </summary>
    static LottoPageResponse() {      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    public static LottoPageResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LottoPageResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LottoPageResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the message's own list, which is frozen in built messages, rather than a copy.
    /// </summary>
    public scg::IList<global::com.bravarex.pmg.proto.client.LottoPageInfo> InfosList {
      get { return infos_; }
    }
    public int InfosCount {
      get { return infos_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0..InfosCount-1 fails in the list
    /// indexer.
    /// </summary>
    public global::com.bravarex.pmg.proto.client.LottoPageInfo GetInfos(int index) {
      return infos_[index];
    }
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.LottoPageInfo> infos_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.LottoPageInfo>();
    /// <summary>
    /// Cached encoded size; -1 means not yet computed, and SerializedSize fills it on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// A response counts as initialized only if every contained LottoPageInfo does; an empty list
    /// yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (LottoPageInfo element in InfosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The returned size is not used further here; the call only fills memoizedSerializedSize
      // before the write.
      int size = SerializedSize;
      string[] field_names = _lottoPageResponseFieldNames;
      // An empty repeated field is skipped entirely, so an empty response encodes to zero bytes.
      if (infos_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], infos_);
      }
    }
    
    /// <summary>
    /// Sums the tag, length prefix and body of each element as an embedded message under field 1,
    /// then caches the total; for example, three infos of 5 body bytes each give 3 × (1 + 1 + 5) =
    /// 21.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (LottoPageInfo element in InfosList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XOR of the type hash and each element's hash is order-independent, so lists equal element by
    /// element always hash the same; two identical elements cancel out, so [a, a] hashes like an
    /// empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(LottoPageInfo i in infos_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equality compares the lists element by element in order, so the same infos in a different
    /// order are not equal even though their hashes match.
    /// </summary>
    public override bool Equals(object obj) {
      LottoPageResponse other = obj as LottoPageResponse;
      if (other == null) return false;
      if (infos_.Count != other.infos_.Count) return false;
      for (int ix=0; ix < infos_.Count; ix++)
        if (!infos_[ix].Equals(other.infos_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and finishes with BuildParsed,
    /// so the parsed message is frozen on return.
    /// </summary>
    public static LottoPageResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LottoPageResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LottoPageResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LottoPageResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LottoPageResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LottoPageResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static LottoPageResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static LottoPageResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static LottoPageResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LottoPageResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so that later Add or Clear calls on a built message's list are rejected by
    /// the list itself; returns this for chaining.
    /// </summary>
    private LottoPageResponse MakeReadOnly() {
      infos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing this instance and copies it only when first changed, so
    /// ToBuilder alone copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LottoPageResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LottoPageResponse, Builder> {
      
      /// <summary>
      /// True while result may be shared with callers or other builders and so must not be changed
      /// in place.
      /// </summary>
      private bool resultIsReadOnly;
      private LottoPageResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype directly; the flag makes PrepareBuilder copy it before any change.
      /// </summary>
      internal Builder(LottoPageResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override LottoPageResponse.Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// On the first change after construction, Clear or BuildPartial, this swaps in a new empty
      /// message and merges the old one into it. The flag is cleared before MergeFrom runs, because
      /// MergeFrom calls PrepareBuilder again and would otherwise copy forever.
      /// </summary>
      private LottoPageResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          LottoPageResponse original = result;
          result = new LottoPageResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without copying, since checking does not change anything.
      /// </summary>
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      protected override LottoPageResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance without allocating; the next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone because both builders copy before changing
      /// it; a mutable one is merged into a new builder so the two stop sharing a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LottoPageResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LottoPageResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out the current result; any later change on this builder copies it
      /// first, so the returned message stays as it is. Calling it twice without changes returns
      /// the same instance.
      /// </summary>
      public override LottoPageResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Only a LottoPageResponse is merged field by field here; any other message type is passed
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LottoPageResponse) {
          return MergeFrom((LottoPageResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LottoPageResponse other) {
        // Merging the empty default instance changes nothing, so it returns before any copy is
        // made.
        if (other == global::com.bravarex.pmg.proto.client.LottoPageResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.infos_.Count != 0) {
          // Repeated fields append: merging a response with 2 infos into one with 3 leaves 5, in
          // that order.
          result.infos_.Add(other.infos_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more, keeping elements already in the builder, so
      /// parsing into a non-empty builder appends.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from input that identifies fields by name; the name is
          // mapped to its wire tag through the sorted tables, and an unmatched name is handed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lottoPageResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lottoPageResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid on the wire, so it is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an enclosing
              // message, so control returns to the caller without consuming more.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized fields go to ParseUnknownField rather than failing the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of tag 10 parses one or more LottoPageInfo messages, using
              // DefaultInstance as the prototype, and appends them to the list.
              input.ReadMessageArray(tag, field_name, result.infos_, global::com.bravarex.pmg.proto.client.LottoPageInfo.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the prepared result, so edits made through it change this builder
      /// directly; it copies a shared result first.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.LottoPageInfo> InfosList {
        get { return PrepareBuilder().infos_; }
      }
      /// <summary>
      /// Count and element reads use result as it stands and never force a copy.
      /// </summary>
      public int InfosCount {
        get { return result.InfosCount; }
      }
      public global::com.bravarex.pmg.proto.client.LottoPageInfo GetInfos(int index) {
        return result.GetInfos(index);
      }
      /// <summary>
      /// Replaces the element at an existing index; it does not append, and a null value throws
      /// before the builder is touched.
      /// </summary>
      public Builder SetInfos(int index, global::com.bravarex.pmg.proto.client.LottoPageInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.infos_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at the time of the call; later changes to that builder do not
      /// reach this list.
      /// </summary>
      public Builder SetInfos(int index, global::com.bravarex.pmg.proto.client.LottoPageInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.infos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddInfos(global::com.bravarex.pmg.proto.client.LottoPageInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.infos_.Add(value);
        return this;
      }
      public Builder AddInfos(global::com.bravarex.pmg.proto.client.LottoPageInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.infos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after the existing elements.
      /// </summary>
      public Builder AddRangeInfos(scg::IEnumerable<global::com.bravarex.pmg.proto.client.LottoPageInfo> values) {
        PrepareBuilder();
        result.infos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list on a private copy, so messages already built from this builder keep their
      /// infos.
      /// </summary>
      public Builder ClearInfos() {
        PrepareBuilder();
        result.infos_.Clear();
        return this;
      }
    }
  }
  
  /// <summary>
  /// Message with a repeated Animal field and five optional int32 fields, each of which records
  /// presence separately from its value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LottoPageInfo : Google.ProtocolBuffers.GeneratedMessageLite<LottoPageInfo, LottoPageInfo.Builder> {
    /// <summary>
    /// Wire tags follow field &lt;&lt; 3 | wire type: animals is 2 &lt;&lt; 3 | 2 = 18, and the
    /// int32 fields use wire type 0, giving type 8, oneTimeIssale 32, oneTimePrice 40,
    /// fiveTimeIssale 48 and fiveTimePrice 56.
    /// </summary>
    public const int AnimalsFieldNumber = 2;
    public const int OneTimeIssaleFieldNumber = 4;
    public const int OneTimePriceFieldNumber = 5;
    public const int FiveTimeIssaleFieldNumber = 6;
    public const int FiveTimePriceFieldNumber = 7;
    public const int TypeFieldNumber = 1;
    private LottoPageInfo() { }
    
    private static readonly LottoPageInfo defaultInstance = new LottoPageInfo().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order (a, fiveTimeI, fiveTimeP, oneTimeI, oneTimeP, type) for
    /// BinarySearch, and each tag sits at the same index as its name; WriteTo indexes this array by
    /// those positions.
    /// </summary>
    private static readonly string[] _lottoPageInfoFieldNames = new string[] { "animals", "fiveTimeIssale", "fiveTimePrice", "oneTimeIssale", "oneTimePrice", "type" };
    private static readonly uint[] _lottoPageInfoFieldTags = new uint[] { 18, 48, 56, 32, 40, 8 };
    /// <summary>
    /// Forces ClientProtocol's type initializer to run before this type is used, the same way as in
    /// LottoPageResponse.
    /// </summary>
    static LottoPageInfo() {      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    public static LottoPageInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LottoPageInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LottoPageInfo ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.bravarex.pmg.proto.client.Animal> AnimalsList {
      get { return animals_; }
    }
    public int AnimalsCount {
      get { return animals_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.Animal GetAnimals(int index) {
      return animals_[index];
    }
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.Animal> animals_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.Animal>();
    /// <summary>
    /// Each optional field pairs a has flag with its value, so an explicit 0 can be told apart from
    /// an absent field, which also reads as 0.
    /// </summary>
    private bool hasOneTimeIssale;
    private int oneTimeIssale_;
    public bool HasOneTimeIssale {
      get { return hasOneTimeIssale; }
    }
    public int OneTimeIssale {
      get { return oneTimeIssale_; }
    }
    private bool hasOneTimePrice;
    private int oneTimePrice_;
    public bool HasOneTimePrice {
      get { return hasOneTimePrice; }
    }
    public int OneTimePrice {
      get { return oneTimePrice_; }
    }
    private bool hasFiveTimeIssale;
    private int fiveTimeIssale_;
    public bool HasFiveTimeIssale {
      get { return hasFiveTimeIssale; }
    }
    public int FiveTimeIssale {
      get { return fiveTimeIssale_; }
    }
    private bool hasFiveTimePrice;
    private int fiveTimePrice_;
    public bool HasFiveTimePrice {
      get { return hasFiveTimePrice; }
    }
    public int FiveTimePrice {
      get { return fiveTimePrice_; }
    }
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    /// <summary>
    /// Cached encoded size; -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Only the nested Animal messages are checked; the int32 fields place no constraint on
    /// initialization.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (Animal element in AnimalsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order 1, 2, 4, 5, 6, 7, picking each name from the sorted
    /// array by position, such as index 5 for type.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _lottoPageInfoFieldNames;
      // Optional scalars are written only when their has flag is set, so a cleared field leaves no
      // bytes at all.
      if (hasType) {
        output.WriteInt32(1, field_names[5], Type);
      }
      if (animals_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], animals_);
      }
      if (hasOneTimeIssale) {
        output.WriteInt32(4, field_names[3], OneTimeIssale);
      }
      if (hasOneTimePrice) {
        output.WriteInt32(5, field_names[4], OneTimePrice);
      }
      if (hasFiveTimeIssale) {
        output.WriteInt32(6, field_names[1], FiveTimeIssale);
      }
      if (hasFiveTimePrice) {
        output.WriteInt32(7, field_names[2], FiveTimePrice);
      }
    }
    
    /// <summary>
    /// Adds each present field's tag plus varint size and each animal's embedded size; for example,
    /// type = 3 and oneTimePrice = 100 with no animals gives (1 + 1) + (1 + 1) = 4 bytes.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (Animal element in AnimalsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (hasOneTimeIssale) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, OneTimeIssale);
        }
        if (hasOneTimePrice) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, OneTimePrice);
        }
        if (hasFiveTimeIssale) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, FiveTimeIssale);
        }
        if (hasFiveTimePrice) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, FiveTimePrice);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each optional field adds to the hash only when present, matching Equals, which treats
    /// presence as part of the value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(Animal i in animals_)
        hash ^= i.GetHashCode();
      if (hasOneTimeIssale) hash ^= oneTimeIssale_.GetHashCode();
      if (hasOneTimePrice) hash ^= oneTimePrice_.GetHashCode();
      if (hasFiveTimeIssale) hash ^= fiveTimeIssale_.GetHashCode();
      if (hasFiveTimePrice) hash ^= fiveTimePrice_.GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// An absent field and a present 0 differ, so HasType false and Type 0 is not equal to HasType
    /// true and Type 0; animals are compared in order.
    /// </summary>
    public override bool Equals(object obj) {
      LottoPageInfo other = obj as LottoPageInfo;
      if (other == null) return false;
      if (animals_.Count != other.animals_.Count) return false;
      for (int ix=0; ix < animals_.Count; ix++)
        if (!animals_[ix].Equals(other.animals_[ix])) return false;
      if (hasOneTimeIssale != other.hasOneTimeIssale || (hasOneTimeIssale && !oneTimeIssale_.Equals(other.oneTimeIssale_))) return false;
      if (hasOneTimePrice != other.hasOneTimePrice || (hasOneTimePrice && !oneTimePrice_.Equals(other.oneTimePrice_))) return false;
      if (hasFiveTimeIssale != other.hasFiveTimeIssale || (hasFiveTimeIssale && !fiveTimeIssale_.Equals(other.fiveTimeIssale_))) return false;
      if (hasFiveTimePrice != other.hasFiveTimePrice || (hasFiveTimePrice && !fiveTimePrice_.Equals(other.fiveTimePrice_))) return false;
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      return true;
    }
    
    /// <summary>
    /// The same ParseFrom family as LottoPageResponse: merge into a new builder, then BuildParsed.
    /// </summary>
    public static LottoPageInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LottoPageInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LottoPageInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LottoPageInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LottoPageInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LottoPageInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LottoPageInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static LottoPageInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static LottoPageInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LottoPageInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the animals list needs freezing; the scalar fields can be changed only through the
    /// builder.
    /// </summary>
    private LottoPageInfo MakeReadOnly() {
      animals_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LottoPageInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LottoPageInfo, Builder> {
      
      private bool resultIsReadOnly;
      private LottoPageInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LottoPageInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override LottoPageInfo.Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copies the shared result on first change; the flag is cleared before MergeFrom so the
      /// nested PrepareBuilder call returns at once.
      /// </summary>
      private LottoPageInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          LottoPageInfo original = result;
          result = new LottoPageInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      protected override LottoPageInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone; a mutable one is merged so each builder ends
      /// up with its own list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LottoPageInfo DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LottoPageInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it; later changes on this builder work on a fresh copy.
      /// </summary>
      public override LottoPageInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LottoPageInfo) {
          return MergeFrom((LottoPageInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Animals are appended, and each scalar is overwritten only when the other message has it:
      /// if this has OneTimePrice 5 and other lacks it, 5 stays; if other has 7, the result is 7.
      /// </summary>
      public override Builder MergeFrom(LottoPageInfo other) {
        if (other == global::com.bravarex.pmg.proto.client.LottoPageInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.animals_.Count != 0) {
          result.animals_.Add(other.animals_);
        }
        if (other.HasOneTimeIssale) {
          // Goes through the property setter, which marks the field present and sets its value.
          OneTimeIssale = other.OneTimeIssale;
        }
        if (other.HasOneTimePrice) {
          OneTimePrice = other.OneTimePrice;
        }
        if (other.HasFiveTimeIssale) {
          FiveTimeIssale = other.FiveTimeIssale;
        }
        if (other.HasFiveTimePrice) {
          FiveTimePrice = other.FiveTimePrice;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the stream ends or an end-group tag appears, mapping named input to
      /// tags the same way the response builder does.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lottoPageInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lottoPageInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Covers tags not listed below, including known fields arriving with an unexpected
            // wire type, which are skipped as unknown.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into the field by reference and its bool result becomes the has
              // flag, so a value read from the wire is marked present even if it is 0.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 18: {
              // Appends the animals read under tag 18 to any already in the builder.
              input.ReadMessageArray(tag, field_name, result.animals_, global::com.bravarex.pmg.proto.client.Animal.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              result.hasOneTimeIssale = input.ReadInt32(ref result.oneTimeIssale_);
              break;
            }
            case 40: {
              result.hasOneTimePrice = input.ReadInt32(ref result.oneTimePrice_);
              break;
            }
            case 48: {
              result.hasFiveTimeIssale = input.ReadInt32(ref result.fiveTimeIssale_);
              break;
            }
            case 56: {
              result.hasFiveTimePrice = input.ReadInt32(ref result.fiveTimePrice_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Gives the prepared result's live list; editing it changes this builder and never an
      /// already built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.Animal> AnimalsList {
        get { return PrepareBuilder().animals_; }
      }
      /// <summary>
      /// Reads from result without copying it.
      /// </summary>
      public int AnimalsCount {
        get { return result.AnimalsCount; }
      }
      public global::com.bravarex.pmg.proto.client.Animal GetAnimals(int index) {
        return result.GetAnimals(index);
      }
      /// <summary>
      /// Replaces an existing element; a null value throws before anything is copied.
      /// </summary>
      public Builder SetAnimals(int index, global::com.bravarex.pmg.proto.client.Animal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.animals_[index] = value;
        return this;
      }
      /// <summary>
      /// The element builder is built at the time of the call, so later edits to it are not seen
      /// here.
      /// </summary>
      public Builder SetAnimals(int index, global::com.bravarex.pmg.proto.client.Animal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.animals_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAnimals(global::com.bravarex.pmg.proto.client.Animal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.animals_.Add(value);
        return this;
      }
      public Builder AddAnimals(global::com.bravarex.pmg.proto.client.Animal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.animals_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values after the existing animals in enumeration order.
      /// </summary>
      public Builder AddRangeAnimals(scg::IEnumerable<global::com.bravarex.pmg.proto.client.Animal> values) {
        PrepareBuilder();
        result.animals_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears the list on a private copy, leaving messages already built intact.
      /// </summary>
      public Builder ClearAnimals() {
        PrepareBuilder();
        result.animals_.Clear();
        return this;
      }
      
      /// <summary>
      /// Presence is read straight from result, since reading needs no copy.
      /// </summary>
      public bool HasOneTimeIssale {
        get { return result.hasOneTimeIssale; }
      }
      public int OneTimeIssale {
        get { return result.OneTimeIssale; }
        // Assigning the property is the same as calling SetOneTimeIssale, which marks the field
        // present.
        set { SetOneTimeIssale(value); }
      }
      /// <summary>
      /// Sets the value and the has flag together, so even 0 is written and counted by Equals.
      /// </summary>
      public Builder SetOneTimeIssale(int value) {
        PrepareBuilder();
        result.hasOneTimeIssale = true;
        result.oneTimeIssale_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and marks it absent, so it drops out of WriteTo, SerializedSize,
      /// Equals and GetHashCode.
      /// </summary>
      public Builder ClearOneTimeIssale() {
        PrepareBuilder();
        result.hasOneTimeIssale = false;
        result.oneTimeIssale_ = 0;
        return this;
      }
      
      public bool HasOneTimePrice {
        get { return result.hasOneTimePrice; }
      }
      public int OneTimePrice {
        get { return result.OneTimePrice; }
        set { SetOneTimePrice(value); }
      }
      /// <summary>
      /// Marks oneTimePrice present with the given value, including 0.
      /// </summary>
      public Builder SetOneTimePrice(int value) {
        PrepareBuilder();
        result.hasOneTimePrice = true;
        result.oneTimePrice_ = value;
        return this;
      }
      /// <summary>
      /// Makes oneTimePrice absent again and resets its stored value to 0.
      /// </summary>
      public Builder ClearOneTimePrice() {
        PrepareBuilder();
        result.hasOneTimePrice = false;
        result.oneTimePrice_ = 0;
        return this;
      }
      
      public bool HasFiveTimeIssale {
        get { return result.hasFiveTimeIssale; }
      }
      public int FiveTimeIssale {
        get { return result.FiveTimeIssale; }
        set { SetFiveTimeIssale(value); }
      }
      /// <summary>
      /// Marks fiveTimeIssale present with the given value.
      /// </summary>
      public Builder SetFiveTimeIssale(int value) {
        PrepareBuilder();
        result.hasFiveTimeIssale = true;
        result.fiveTimeIssale_ = value;
        return this;
      }
      /// <summary>
      /// Makes fiveTimeIssale absent and resets it to 0.
      /// </summary>
      public Builder ClearFiveTimeIssale() {
        PrepareBuilder();
        result.hasFiveTimeIssale = false;
        result.fiveTimeIssale_ = 0;
        return this;
      }
      
      public bool HasFiveTimePrice {
        get { return result.hasFiveTimePrice; }
      }
      public int FiveTimePrice {
        get { return result.FiveTimePrice; }
        set { SetFiveTimePrice(value); }
      }
      /// <summary>
      /// Marks fiveTimePrice present with the given value.
      /// </summary>
      public Builder SetFiveTimePrice(int value) {
        PrepareBuilder();
        result.hasFiveTimePrice = true;
        result.fiveTimePrice_ = value;
        return this;
      }
      /// <summary>
      /// Makes fiveTimePrice absent and resets it to 0.
      /// </summary>
      public Builder ClearFiveTimePrice() {
        PrepareBuilder();
        result.hasFiveTimePrice = false;
        result.fiveTimePrice_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Marks type present; it is written first, as field 1 with tag 8.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Makes type absent and resets it to 0, so it is left out of the encoding.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
    }
  }
  
}
