/*
 * Defines an immutable protocol buffer lite message with one optional string, developerPayload
 * (field 1), plus the Builder that produces it. ParseFrom decodes bytes by merging them into a new
 * Builder and building the result. A Builder shares a read-only instance until its first change,
 * then works on a private copy, so built messages never change afterwards. WriteTo and
 * SerializedSize handle the field only when hasDeveloperPayload is set.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IABPreResponse : pb::GeneratedMessageLite<IABPreResponse, IABPreResponse.Builder> {
    private IABPreResponse() {}
    /// <summary>
    /// Shared empty instance with no field set. New builders and Clear start from it.
    /// </summary>
    private static readonly IABPreResponse defaultInstance = new IABPreResponse().MakeReadOnly();
    /// <summary>
    /// The name array and the tag array are parallel and used by MergeFrom's name lookup. Tag 10 is
    /// field 1 with wire type 2, so 1&lt;&lt;3|2.
    /// </summary>
    private static readonly string[] _iABPreResponseFieldNames = new string[] { "developerPayload" };
    private static readonly uint[] _iABPreResponseFieldTags = new uint[] { 10 };
    public static IABPreResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override IABPreResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override IABPreResponse ThisMessage {
      get { return this; }
    }
    
    private bool hasDeveloperPayload;
    /// <summary>
    /// Defaults to "" so DeveloperPayload never yields null. The has-flag alone records whether a
    /// value was set.
    /// </summary>
    private string developerPayload_ = "";
    public bool HasDeveloperPayload {
      get { return hasDeveloperPayload; }
    }
    public string DeveloperPayload {
      get { return developerPayload_; }
    }
    
    public override bool IsInitialized {
      get {
        // There are no required fields, so completeness is always true.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _iABPreResponseFieldNames;
      if (hasDeveloperPayload) {
        output.WriteString(1, field_names[0], DeveloperPayload);
      }
    }
    
    /// <summary>
    /// -1 means the size is not computed yet. It is filled on the first SerializedSize call and
    /// reused after that.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasDeveloperPayload) {
          // The field costs one tag byte, a varint length and the UTF-8 bytes. For example, a
          // 200-byte payload takes 1 + 2 + 200 = 203 bytes, since 200 needs two varint bytes.
          size += pb::CodedOutputStream.ComputeStringSize(1, DeveloperPayload);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static IABPreResponse ParseFrom(byte[] data) {
      // Bytes are merged into a builder that starts from the shared default. Because IsInitialized
      // is always true, the build step cannot fail for missing fields.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The only field is an immutable string, so nothing needs freezing. Write protection lives in
    /// the Builder's flag.
    /// </summary>
    private IABPreResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(IABPreResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<IABPreResponse, Builder> {
      /// <summary>
      /// True while result is shared and must be copied before writing. False once this builder
      /// owns a private instance.
      /// </summary>
      private bool resultIsReadOnly;
      private IABPreResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(IABPreResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a fresh instance and merges the old values in. Clearing the
      /// flag first keeps the nested PrepareBuilder call inside MergeFrom from copying again and
      /// recursing.
      /// </summary>
      private IABPreResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          IABPreResponse original = result;
          result = new IABPreResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override IABPreResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating. The next setter makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is handed to the clone directly. A private one is copied, so edits to
      /// either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override IABPreResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.IABPreResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it shared, so any later change on this builder first
      /// makes a new copy.
      /// </summary>
      public override IABPreResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is IABPreResponse) {
          return MergeFrom((IABPreResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(IABPreResponse other) {
        // Merging the empty default is a no-op and skips the copy.
        if (other == global::com.bravarex.pmg.proto.client.IABPreResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDeveloperPayload) {
          DeveloperPayload = other.DeveloperPayload;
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
        // Reads until input ends. A tag of 0 paired with a name is resolved by binary search over
        // the one-entry name array. For example, "developerPayload" maps to tag 10, and any other
        // name goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_iABPreResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _iABPreResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot be a valid field tag, so it raises an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Other tags are
              // passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The has-flag takes ReadString's return. If the field appears more than once, the
              // last value wins.
              result.hasDeveloperPayload = input.ReadString(ref result.developerPayload_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public string DeveloperPayload {
        get { return result.DeveloperPayload; }
        set { SetDeveloperPayload(value); }
      }
      public Builder SetDeveloperPayload(string value) {
        // Null is refused before any copy, leaving the builder unchanged on failure.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeveloperPayload = true;
        result.developerPayload_ = value;
        return this;
      }
    }
    static IABPreResponse() {
      // Reads ClientProtocol.Descriptor only to make ClientProtocol's static setup run before this
      // type is used. The result is thrown away.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
