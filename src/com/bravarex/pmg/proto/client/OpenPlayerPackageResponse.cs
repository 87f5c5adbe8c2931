/*
 * Handles the OpenPlayerPackage reply: two optional int32 values, status as field 1 and diamond as
 * field 2, converted to and from protocol buffer bytes. A message is filled in through its nested
 * Builder. The Builder starts from a shared read-only instance and copies it into a fresh one
 * before its first write, so a message already handed out never changes. WriteTo and
 * SerializedSize handle only fields whose has-flag is set. The Builder's stream MergeFrom sets
 * those flags again while parsing, and ParseFrom runs raw bytes through a new Builder to get a
 * finished message.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenPlayerPackageResponse : pb::GeneratedMessageLite<OpenPlayerPackageResponse, OpenPlayerPackageResponse.Builder> {
    private OpenPlayerPackageResponse() {}
    private static readonly OpenPlayerPackageResponse defaultInstance = new OpenPlayerPackageResponse().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order so the parser can binary search them. The tag
    /// array runs parallel to it: "diamond" at index 0 maps to tag 16, and "status" at index 1 maps
    /// to tag 8. A new field must go in at the same sorted position in both arrays.
    /// </summary>
    private static readonly string[] _openPlayerPackageResponseFieldNames = new string[] { "diamond", "status" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, plus wire type 0 for a varint: field 1
    /// gives 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _openPlayerPackageResponseFieldTags = new uint[] { 16, 8 };
    public static OpenPlayerPackageResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override OpenPlayerPackageResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override OpenPlayerPackageResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has-flag tells an unset field apart from one set to 0. Only set fields are written, so a
    /// Status explicitly set to 0 is still sent, while an unset one is left out.
    /// </summary>
    private bool hasStatus;
    private int status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
    }
    
    private bool hasDiamond;
    private int diamond_;
    public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return diamond_; }
    }
    
    /// <summary>
    /// No field is required, so every message counts as initialized, an empty one included.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _openPlayerPackageResponseFieldNames;
      // Fields are written in field-number order. Each name comes from the sorted array, which is
      // why status uses index 1.
      if (hasStatus) {
        output.WriteInt32(1, field_names[1], Status);
      }
      if (hasDiamond) {
        output.WriteInt32(2, field_names[0], Diamond);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. An empty message caches 0, which is a real size
    /// and is reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Example: Status 1 and Diamond 100 each take one tag byte plus one varint byte, giving 4.
        // A negative int32 takes ten varint bytes, so Status -1 alone gives 11.
        if (hasStatus) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
        }
        if (hasDiamond) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Diamond);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static OpenPlayerPackageResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without freezing it. Read-only behaviour comes from the Builder's
    /// resultIsReadOnly flag, which forces a copy before any later write.
    /// </summary>
    private OpenPlayerPackageResponse MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OpenPlayerPackageResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<OpenPlayerPackageResponse, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a message already built)
      /// and so must not be written in place.
      /// </summary>
      private bool resultIsReadOnly;
      private OpenPlayerPackageResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(OpenPlayerPackageResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) runs, so the nested PrepareBuilder and setter calls see a writable
      /// result and return at once instead of copying again.
      /// </summary>
      private OpenPlayerPackageResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          OpenPlayerPackageResponse original = result;
          result = new OpenPlayerPackageResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override OpenPlayerPackageResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, because each copies it before writing.
      /// A writable result is copied into the new builder so that later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override OpenPlayerPackageResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.OpenPlayerPackageResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared and returns it, so the next setter copies it and the returned
      /// message keeps its values. If nothing was ever set, this returns DefaultInstance itself.
      /// </summary>
      public override OpenPlayerPackageResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is OpenPlayerPackageResponse) {
          return MergeFrom((OpenPlayerPackageResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other, overwriting the builder's values. The reference check
      /// skips the default instance, which has nothing set.
      /// </summary>
      public override Builder MergeFrom(OpenPlayerPackageResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.OpenPlayerPackageResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasDiamond) {
          Diamond = other.Diamond;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until ReadTag reports the end of input. A field that appears twice
      /// overwrites its earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input named the field. For example, "status" is found
          // at index 1 and becomes tag 8. An unknown name is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_openPlayerPackageResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _openPlayerPackageResponseFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 without a name is invalid input, and the parse ends with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so parsing of this message stops
              // there. Any other unexpected tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasStatus = input.ReadInt32(ref result.status_);
              break;
            }
            case 16: {
              result.hasDiamond = input.ReadInt32(ref result.diamond_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      /// <summary>
      /// Copies a shared result first, then stores the value and its flag. Returns the builder so
      /// calls can be chained.
      /// </summary>
      public Builder SetStatus(int value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      
      public int Diamond {
        get { return result.Diamond; }
        set { SetDiamond(value); }
      }
      public Builder SetDiamond(int value) {
        PrepareBuilder();
        result.hasDiamond = true;
        result.diamond_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static initialization run before this
    /// type is used; the comparison result is discarded.
    /// </summary>
    static OpenPlayerPackageResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
