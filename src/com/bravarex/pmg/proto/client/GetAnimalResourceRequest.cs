/*
 * Defines a request message with no fields, so its wire form is empty, yet it follows the same
 * build, merge and parse pattern as the messages with fields. The nested Builder keeps a
 * copy-on-write reference to a frozen instance. Parsing skips whatever tags arrive until the input
 * ends or an end group closes it.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetAnimalResourceRequest : pb::GeneratedMessageLite<GetAnimalResourceRequest, GetAnimalResourceRequest.Builder> {
    private GetAnimalResourceRequest() {}
    private static readonly GetAnimalResourceRequest defaultInstance = new GetAnimalResourceRequest().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so the parser's binary search never finds a name and every named
    /// field is skipped.
    /// </summary>
    private static readonly string[] _getAnimalResourceRequestFieldNames = new string[] {  };
    private static readonly uint[] _getAnimalResourceRequestFieldTags = new uint[] {  };
    public static GetAnimalResourceRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetAnimalResourceRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GetAnimalResourceRequest ThisMessage {
      get { return this; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// With no fields, nothing is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getAnimalResourceRequestFieldNames;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Always 0; the cache still uses -1 as its not-yet-computed mark.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// With no lists to freeze, the same instance is returned.
    /// </summary>
    private GetAnimalResourceRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetAnimalResourceRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetAnimalResourceRequest, Builder> {
      private bool resultIsReadOnly;
      private GetAnimalResourceRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetAnimalResourceRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom runs because MergeFrom calls back into
      /// PrepareBuilder.
      /// </summary>
      private GetAnimalResourceRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          GetAnimalResourceRequest original = result;
          result = new GetAnimalResourceRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GetAnimalResourceRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a frozen result; copies a mutable one into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GetAnimalResourceRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetAnimalResourceRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// A builder that was never changed returns the shared default instance itself. Otherwise its
      /// own copy is marked read-only and returned.
      /// </summary>
      public override GetAnimalResourceRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetAnimalResourceRequest) {
          return MergeFrom((GetAnimalResourceRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// There are no fields to copy. Unless other is the empty instance, the call only moves the
      /// builder onto its own mutable copy.
      /// </summary>
      public override Builder MergeFrom(GetAnimalResourceRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.GetAnimalResourceRequest.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tag goes to ParseUnknownField, since there are no known fields. An end-group tag
      /// ends this message, and tag 0 is rejected.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getAnimalResourceRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getAnimalResourceRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 is not a valid field number, so parsing stops with an error.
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
          }
        }
        
        return this;
      }
      
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that type's static initializer run first.
    /// </summary>
    static GetAnimalResourceRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
