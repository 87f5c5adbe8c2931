/*
 * Holds one optional 32-bit user id in an immutable message, with a builder that sets it, merges
 * it from another message or a coded stream, and writes it back. A builder first shares a
 * read-only message, either the default or a prototype. PrepareBuilder swaps in a private copy on
 * the first change. BuildPartial hands that copy out and marks it shared again, so any later edit
 * copies once more. Field 1 is written only when its presence flag is set, and the byte count is
 * cached the first time it is asked for.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetHeartShopListRequest : pb::GeneratedMessageLite<GetHeartShopListRequest, GetHeartShopListRequest.Builder> {
    private GetHeartShopListRequest() {}
    /// <summary>
    /// Shared empty instance with no id set; builders start from it, and MergeFrom compares against
    /// it by reference to skip work.
    /// </summary>
    private static readonly GetHeartShopListRequest defaultInstance = new GetHeartShopListRequest().MakeReadOnly();
    /// <summary>
    /// Parallel arrays: the name at position i maps to the wire tag at the same position. The names
    /// must stay in ordinal sorted order for the binary search in MergeFrom. Tag 8 is field 1 with
    /// varint wire type (1 &lt;&lt; 3 | 0).
    /// </summary>
    private static readonly string[] _getHeartShopListRequestFieldNames = new string[] { "userId" };
    private static readonly uint[] _getHeartShopListRequestFieldTags = new uint[] { 8 };
    public static GetHeartShopListRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetHeartShopListRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetHeartShopListRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The presence flag is kept apart from the value so that an unset id and an id of 0 can be
    /// told apart; only a set id is written or merged.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getHeartShopListRequestFieldNames;
      // An unset id writes nothing, so the default message serializes to zero bytes.
      if (hasUserId) {
        output.WriteInt32(1, field_names[0], UserId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since every real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // Tag byte plus varint value: an id of 150 takes 1 + 2 = 3 bytes. A negative id is
          // sign-extended to a 10-byte varint, 11 bytes in all.
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        // Later reads return this cached value without counting again.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Nothing needs freezing, as both fields are value types.
    /// </summary>
    private GetHeartShopListRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetHeartShopListRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetHeartShopListRequest, Builder> {
      /// <summary>
      /// result is the message under construction. resultIsReadOnly marks it as shared (the
      /// default, a prototype or a message already built), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private GetHeartShopListRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; the copy is made on the first write.
      /// </summary>
      internal Builder(GetHeartShopListRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: a shared result is replaced by a fresh
      /// instance, and the old values are merged into it.
      /// </summary>
      private GetHeartShopListRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          GetHeartShopListRequest original = result;
          result = new GetHeartShopListRequest();
          // The flag is cleared before the merge because MergeFrom calls PrepareBuilder again and
          // would otherwise come back into this branch without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading the message through this property forces a private copy first.
      /// </summary>
      protected override GetHeartShopListRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default without allocating; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared by the clone too. A private one is merged into a new
      /// builder, so the two builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GetHeartShopListRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetHeartShopListRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and marks it shared, so a later SetUserId on this builder
      /// copies it instead of changing the message already returned. Two calls with no edits
      /// between them return the same instance.
      /// </summary>
      public override GetHeartShopListRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetHeartShopListRequest) {
          return MergeFrom((GetHeartShopListRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetHeartShopListRequest other) {
        // Merging the default adds nothing, so no copy is made.
        if (other == global::com.bravarex.pmg.proto.client.GetHeartShopListRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set id overrides; if other has none, this builder keeps its own id.
        if (other.HasUserId) {
          // Goes through SetUserId, which also raises the presence flag.
          UserId = other.UserId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until ReadTag reports no more input. An empty stream still
      /// leaves the builder with a private copy and no new values.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that carries a name comes from input keyed by field name. The name is
          // mapped to its tag by ordinal binary search, and an unknown name goes to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getHeartShopListRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getHeartShopListRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid field tag, so a bare zero tag is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message inside an enclosing group, so parsing stops
              // and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields this message does not define go to ParseUnknownField instead of failing the
              // parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports whether a value was read. If field 1 appears again, it
              // overwrites the earlier value, so the last one wins.
              result.hasUserId = input.ReadInt32(ref result.userId_);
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
      /// Any value, 0 included, marks the id as present.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces that class's static initialization before this type
    /// is first used; the comparison result is discarded.
    /// </summary>
    static GetHeartShopListRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
