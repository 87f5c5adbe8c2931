/*
 * Defines a message type with no fields, plus its builder; the request carries nothing but its
 * type. A built message cannot be changed. The nested Builder starts out pointing at the shared
 * DefaultInstance and makes its own instance only through PrepareBuilder, on the first merge.
 * Parsing loops over the stream's tags and treats every field it meets as unknown, because none is
 * declared. BuildPartial freezes the result and returns it. The message's size on the wire is
 * always zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AnimalRankListRequest : pb::GeneratedMessageLite<AnimalRankListRequest, AnimalRankListRequest.Builder> {
    private AnimalRankListRequest() {}
    /// <summary>
    /// Built once for the type and frozen. Every new Builder and every Clear points at this shared
    /// object instead of allocating a new one.
    /// </summary>
    private static readonly AnimalRankListRequest defaultInstance = new AnimalRankListRequest().MakeReadOnly();
    /// <summary>
    /// The name and tag tables are empty, but they keep the same lookup path that messages with
    /// fields use. Since there are no names, every named field that MergeFrom meets goes to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _animalRankListRequestFieldNames = new string[] {  };
    private static readonly uint[] _animalRankListRequestFieldTags = new uint[] {  };
    public static AnimalRankListRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AnimalRankListRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AnimalRankListRequest ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _animalRankListRequestFieldNames;
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. SerializedSize replaces it on the first read
    /// and returns the stored value after that.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private AnimalRankListRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AnimalRankListRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AnimalRankListRequest, Builder> {
      /// <summary>
      /// True while result may be shared, either as the default or as a message already returned by
      /// BuildPartial. Any write must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private AnimalRankListRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AnimalRankListRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: it swaps a shared result for a fresh instance and merges the old
      /// contents in. resultIsReadOnly is cleared before MergeFrom(original) because that merge
      /// calls PrepareBuilder again; with the flag still set, the two calls would recurse without
      /// end.
      /// </summary>
      private AnimalRankListRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          AnimalRankListRequest original = result;
          result = new AnimalRankListRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AnimalRankListRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops everything by pointing back at the shared default. Nothing is allocated until the
      /// next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, because each one copies before writing.
      /// An editable result is merged into a new builder so that later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override AnimalRankListRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.AnimalRankListRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without copying it. The builder's next write goes through
      /// PrepareBuilder, which allocates a new instance, so the returned message is not changed
      /// afterwards.
      /// </summary>
      public override AnimalRankListRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AnimalRankListRequest) {
          return MergeFrom((AnimalRankListRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(AnimalRankListRequest other) {
        // Merging the default adds nothing, so the builder is left as it is and no copy is made.
        if (other == global::com.bravarex.pmg.proto.client.AnimalRankListRequest.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of the input, which ends the loop and returns the
        // builder.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from a reader that identifies fields by name. The
          // name is looked up in the sorted name table to find its binary tag, and names that are
          // not found are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_animalRankListRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _animalRankListRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot identify any field, so it is rejected with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so parsing
              // stops at that point.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static setup run before this type is
    /// first used. The result of the comparison is thrown away.
    /// </summary>
    static AnimalRankListRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
