/*
 * Defines an immutable message that carries one optional 32-bit integer, userId, as protobuf field
 * 1, plus a nested Builder that is the only way to set it. The Builder holds a result instance and
 * copies it before the first write, so the shared default instance and any message already
 * returned by BuildPartial are never changed. Parsing goes through
 * Builder.MergeFrom(ICodedInputStream), which maps either a numeric tag or a field name onto
 * userId and hands anything else to ParseUnknownField. Serialization goes through SerializedSize
 * and WriteTo. Presence is tracked apart from the value, so an unset userId and an explicit 0 are
 * written differently.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetDiamondShopListRequest : pb::GeneratedMessageLite<GetDiamondShopListRequest, GetDiamondShopListRequest.Builder> {
    private GetDiamondShopListRequest() {}
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used as the starting result of every
    /// new Builder; builders never write into it because PrepareBuilder copies it before any
    /// change.
    /// </summary>
    private static readonly GetDiamondShopListRequest defaultInstance = new GetDiamondShopListRequest().MakeReadOnly();
    /// <summary>
    /// This array and the tag array below are parallel, and the names must stay in ordinal sort
    /// order because MergeFrom finds them with Array.BinarySearch. Tag 8 is field 1 with wire type
    /// 0 (varint): (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly string[] _getDiamondShopListRequestFieldNames = new string[] { "userId" };
    private static readonly uint[] _getDiamondShopListRequestFieldTags = new uint[] { 8 };
    public static GetDiamondShopListRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetDiamondShopListRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetDiamondShopListRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// hasUserId says whether userId was set or parsed; when it is false, WriteTo and
    /// SerializedSize skip the field even though userId_ reads as 0.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getDiamondShopListRequestFieldNames;
      if (hasUserId) {
        output.WriteInt32(1, field_names[0], UserId);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; 0 cannot serve as the marker because a message
    /// with no field set really has size 0. Once computed, the value is never reset.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          // Example: UserId 300 costs 1 tag byte plus 2 varint bytes, 3 in all; a negative UserId
          // is sign-extended to a 10-byte varint, giving 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// With no repeated field there is nothing to freeze; read-only status is carried by the
    /// Builder's resultIsReadOnly flag instead.
    /// </summary>
    private GetDiamondShopListRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetDiamondShopListRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetDiamondShopListRequest, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a message passed to the internal
      /// constructor, or one already returned by BuildPartial) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private GetDiamondShopListRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetDiamondShopListRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every setter and parse path calls first: a shared result is
      /// replaced by a fresh instance and the old values are merged into it. When the old result is
      /// the default instance, MergeFrom returns at once, so a new builder pays only one
      /// allocation.
      /// </summary>
      private GetDiamondShopListRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          GetDiamondShopListRequest original = result;
          result = new GetDiamondShopListRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GetDiamondShopListRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back to the shared default instead of zeroing fields, so a message this builder
        // already built keeps its values.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result may be shared by the clone as well; a private one is copied through
      /// MergeFrom so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GetDiamondShopListRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetDiamondShopListRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it shared, so a later setter on this builder copies
      /// before writing instead of changing the returned message. Two calls with no change in
      /// between return the same instance.
      /// </summary>
      public override GetDiamondShopListRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetDiamondShopListRequest) {
          return MergeFrom((GetDiamondShopListRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetDiamondShopListRequest other) {
        // Merging the default instance adds nothing, so this reference check also avoids the copy
        // PrepareBuilder would make.
        if (other == global::com.bravarex.pmg.proto.client.GetDiamondShopListRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present field overwrites: merging a message without userId into a builder holding
        // 5 leaves 5.
        if (other.HasUserId) {
          UserId = other.UserId;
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
          // Tag 0 together with a name means the stream reports fields by name; the name is turned
          // into its numeric tag, or, if not found, handed to ParseUnknownField and the loop
          // continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getDiamondShopListRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getDiamondShopListRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A numeric tag of 0 is never valid, so it is reported as a malformed stream.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes a message read as a group, so parsing stops and control
              // goes back to the reader that opened the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into userId_ through the ref and its return value becomes the
              // presence flag; a second field 1 in the stream overwrites the first.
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
      /// Marks the field present even for 0, so WriteTo will emit it.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that type's static initialization run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static GetDiamondShopListRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
