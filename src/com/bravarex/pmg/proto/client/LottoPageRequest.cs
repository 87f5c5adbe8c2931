/*
 * Defines a request message with no fields, plus its Builder, following the same
 * shared-until-changed builder pattern as Animal. It serializes to zero bytes and always counts as
 * initialized. Any two instances compare equal and share one hash code. Parsing still walks the
 * whole input. A tag of 0 throws; an end-group tag ends the read; every other tag goes to
 * ParseUnknownField.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LottoPageRequest : pb::GeneratedMessageLite<LottoPageRequest, LottoPageRequest.Builder> {
    private LottoPageRequest() { }
    private static readonly LottoPageRequest defaultInstance = new LottoPageRequest().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a search by field name always returns a negative index.
    /// </summary>
    private static readonly string[] _lottoPageRequestFieldNames = new string[] { };
    private static readonly uint[] _lottoPageRequestFieldTags = new uint[] { };
    
    static LottoPageRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
    
    public static LottoPageRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LottoPageRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LottoPageRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// With no required fields, every instance is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// There are no fields, so nothing is written after the size is read.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _lottoPageRequestFieldNames;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Always 0 once computed; the -1 sentinel only marks the first call.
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
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any non-null LottoPageRequest equals any other, since there are no field values to compare.
    /// </summary>
    public override bool Equals(object obj) {
      LottoPageRequest other = obj as LottoPageRequest;
      if (other == null) return false;
      return true;
    }
    
    /// <summary>
    /// As with Animal, each overload merges the input into a fresh Builder and finishes with
    /// BuildParsed.
    /// </summary>
    public static LottoPageRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LottoPageRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LottoPageRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LottoPageRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LottoPageRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LottoPageRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LottoPageRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static LottoPageRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static LottoPageRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LottoPageRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; read-only status lives in the Builder's resultIsReadOnly flag.
    /// </summary>
    private LottoPageRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LottoPageRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LottoPageRequest, Builder> {
      /// <summary>
      /// While true, result may be shared and must be replaced before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private LottoPageRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LottoPageRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance before a change; the flag is cleared first so
      /// the MergeFrom call does not repeat the copy.
      /// </summary>
      private LottoPageRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          LottoPageRequest original = result;
          result = new LottoPageRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LottoPageRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared DefaultInstance without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied into a new Builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LottoPageRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LottoPageRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared and returns it; a later change on this Builder works on a new
      /// instance.
      /// </summary>
      public override LottoPageRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LottoPageRequest) {
          return MergeFrom((LottoPageRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Nothing can be copied. For anything but the default instance, the only effect is that the
      /// Builder now holds a private result.
      /// </summary>
      public override Builder MergeFrom(LottoPageRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.LottoPageRequest.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// No field tags exist, so every tag other than 0 or an end-group tag goes to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Because the names array is empty, every named entry takes the unknown-field branch.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lottoPageRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lottoPageRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is invalid on the wire and rejects the input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends the read when this message is nested as a group.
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
  }
  
}

#endregion Designer generated code
