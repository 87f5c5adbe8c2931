/*
 * Defines a request message with three optional int fields: UserId in field 1, Type in field 2 and
 * Count in field 3. Each has a flag that records whether it was set. ParseFrom turns raw bytes
 * into a built message through a fresh Builder. WriteTo writes only the set fields, in field
 * order, after caching the total size. The Builder shares the read-only source until its first
 * change, when PrepareBuilder makes a private copy; BuildPartial returns that copy as read-only.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LottoAnimalRequest : pb::GeneratedMessageLite<LottoAnimalRequest, LottoAnimalRequest.Builder> {
    private LottoAnimalRequest() {}
    private static readonly LottoAnimalRequest defaultInstance = new LottoAnimalRequest().MakeReadOnly();
    private static readonly string[] _lottoAnimalRequestFieldNames = new string[] { "count", "type", "userId" };
    /// <summary>
    /// Tags line up with the ordinally sorted names: count 24 = (3 &lt;&lt; 3) | 0, type 16 = (2
    /// &lt;&lt; 3) | 0, userId 8 = (1 &lt;&lt; 3) | 0. Reordering one array without the other
    /// breaks name lookup.
    /// </summary>
    private static readonly uint[] _lottoAnimalRequestFieldTags = new uint[] { 24, 16, 8 };
    public static LottoAnimalRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LottoAnimalRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LottoAnimalRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Flag and value are kept apart so a UserId of 0 that was set is still written, and an unset
    /// one is not.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    private bool hasCount;
    private int count_;
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _lottoAnimalRequestFieldNames;
      if (hasUserId) {
        // field_names is indexed by sorted position, so userId, field 1, is field_names[2].
        output.WriteInt32(1, field_names[2], UserId);
      }
      if (hasType) {
        output.WriteInt32(2, field_names[1], Type);
      }
      if (hasCount) {
        output.WriteInt32(3, field_names[0], Count);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been worked out; an empty request caches 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // A varint int32: UserId 300 costs 1 tag byte + 2 value bytes = 3, while -1 costs 1 + 10
          // = 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (hasCount) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Count);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Merges the bytes into a new builder and finishes with the base builder's BuildParsed.
    /// </summary>
    public static LottoAnimalRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// No list fields, so there is nothing to freeze; the message is returned as is.
    /// </summary>
    private LottoAnimalRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LottoAnimalRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LottoAnimalRequest, Builder> {
      private bool resultIsReadOnly;
      private LottoAnimalRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LottoAnimalRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Called before every edit: a shared result is swapped for a new message holding the same
      /// values, so shared messages are never changed.
      /// </summary>
      private LottoAnimalRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          LottoAnimalRequest original = result;
          result = new LottoAnimalRequest();
          // Clearing the flag first matters, because MergeFrom below calls PrepareBuilder again
          // and would otherwise copy once more and recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LottoAnimalRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A private result is copied through MergeFrom so that two builders never edit the same
      /// message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LottoAnimalRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LottoAnimalRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared before returning it; a later setter then works on a copy, and the
      /// returned request stays as built.
      /// </summary>
      public override LottoAnimalRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LottoAnimalRequest) {
          return MergeFrom((LottoAnimalRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LottoAnimalRequest other) {
        // Merging the empty default changes nothing, so this reference check skips the copy step.
        if (other == global::com.bravarex.pmg.proto.client.LottoAnimalRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Each field set in other overwrites the builder's value through the setter; fields unset
        // in other are left as they are.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasCount) {
          Count = other.Count;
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
          // With a name-based reader, the tag arrives as 0 alongside the field name, which is
          // translated to its tag; an unknown name is handed to ParseUnknownField and the loop
          // moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lottoAnimalRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lottoAnimalRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare tag 0 is not a valid field and aborts parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group and ends here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Values go straight into result; if tag 8 appears twice, the later value wins.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 24: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// Any int is accepted; calling the setter marks UserId as set even for 0.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class initialise before this type is first
    /// used; the comparison's result is not kept.
    /// </summary>
    static LottoAnimalRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
