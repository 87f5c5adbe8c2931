/*
 * Wraps one optional nested HeartClass message as a protocol buffer lite response, with a builder
 * that parses and edits it. The builder shares read-only results and copies them before writing. A
 * nested value is merged field by field rather than replaced, both when merging another response
 * and when field 1 occurs more than once in the input. ParseFrom drives bytes through a fresh
 * builder, and WriteTo and SerializedSize include the nested message only when its presence flag
 * is set.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateHeartResponse : pb::GeneratedMessageLite<UpdateHeartResponse, UpdateHeartResponse.Builder> {
    private UpdateHeartResponse() {}
    private static readonly UpdateHeartResponse defaultInstance = new UpdateHeartResponse().MakeReadOnly();
    private static readonly string[] _updateHeartResponseFieldNames = new string[] { "heart" };
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type (1 &lt;&lt; 3 | 2), the encoding used for
    /// an embedded message.
    /// </summary>
    private static readonly uint[] _updateHeartResponseFieldTags = new uint[] { 10 };
    public static UpdateHeartResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UpdateHeartResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override UpdateHeartResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasHeart;
    private global::com.bravarex.pmg.proto.client.HeartClass heart_;
    public bool HasHeart {
      get { return hasHeart; }
    }
    /// <summary>
    /// Never returns null: an unset field reads as HeartClass.DefaultInstance, so check HasHeart to
    /// tell unset from empty.
    /// </summary>
    public global::com.bravarex.pmg.proto.client.HeartClass Heart {
      get { return heart_ ?? global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _updateHeartResponseFieldNames;
      if (hasHeart) {
        output.WriteMessage(1, field_names[0], Heart);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasHeart) {
          // Counts the tag byte, a varint length prefix and the nested message's own size. For
          // example, a 20-byte heart gives 1 + 1 + 20 = 22.
          size += pb::CodedOutputStream.ComputeMessageSize(1, Heart);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static UpdateHeartResponse ParseFrom(byte[] data) {
      // Feeds the bytes through a new builder's MergeFrom and finishes with BuildParsed. A numeric
      // tag of 0 in the input makes the parse loop throw InvalidTag.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private UpdateHeartResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UpdateHeartResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<UpdateHeartResponse, Builder> {
      private bool resultIsReadOnly;
      private UpdateHeartResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UpdateHeartResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a private copy before any write. The flag is cleared first
      /// because MergeFrom calls PrepareBuilder again through MergeHeart.
      /// </summary>
      private UpdateHeartResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          UpdateHeartResponse original = result;
          result = new UpdateHeartResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UpdateHeartResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default rather than clearing fields in place, so a message
      /// already returned by BuildPartial is unaffected.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied so that later
      /// edits on either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override UpdateHeartResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.UpdateHeartResponse.DefaultInstance; }
      }
      
      public override UpdateHeartResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UpdateHeartResponse) {
          return MergeFrom((UpdateHeartResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(UpdateHeartResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.UpdateHeartResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeart) {
          // Merges rather than replaces, so fields set in the current heart survive unless the
          // other heart sets them too.
          MergeHeart(other.Heart);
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
            int field_ordinal = global::System.Array.BinarySearch(_updateHeartResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _updateHeartResponseFieldTags[field_ordinal];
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
            case 10: {
              // If a heart was already read, the new occurrence is merged onto it. The sub-builder
              // starts from the existing value, reads the embedded bytes, and the combined result
              // replaces Heart through SetHeart.
              global::com.bravarex.pmg.proto.client.HeartClass.Builder subBuilder = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder();
              if (result.hasHeart) {
                subBuilder.MergeFrom(Heart);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Heart = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public global::com.bravarex.pmg.proto.client.HeartClass Heart {
        get { return result.Heart; }
        set { SetHeart(value); }
      }
      public Builder SetHeart(global::com.bravarex.pmg.proto.client.HeartClass value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHeart = true;
        result.heart_ = value;
        return this;
      }
      public Builder MergeHeart(global::com.bravarex.pmg.proto.client.HeartClass value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Combines only when a non-default heart is present. With none set, or only the shared
        // default, value is stored as it is, with no copy.
        if (result.hasHeart &&
            result.heart_ != global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance) {
            result.heart_ = global::com.bravarex.pmg.proto.client.HeartClass.CreateBuilder(result.heart_).MergeFrom(value).BuildPartial();
        } else {
          result.heart_ = value;
        }
        result.hasHeart = true;
        return this;
      }
    }
    /// <summary>
    /// Touches ClientProtocol.Descriptor so that type's static initialization runs before this
    /// message is used; the comparison result is unused.
    /// </summary>
    static UpdateHeartResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
