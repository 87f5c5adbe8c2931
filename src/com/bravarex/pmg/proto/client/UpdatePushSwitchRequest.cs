/*
 * Carries one optional int32 switch value as a protocol buffer lite request, with a builder and
 * ParseFrom for reading it from bytes. Built messages are treated as read-only and shared.
 * PrepareBuilder copies into a new instance before any setter or parse writes, and BuildPartial
 * hands the result out and marks it shared again. The value travels as field 1 and is written and
 * counted only when HasSwitch is set, so a never-set switch and an explicit 0 encode differently.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdatePushSwitchRequest : pb::GeneratedMessageLite<UpdatePushSwitchRequest, UpdatePushSwitchRequest.Builder> {
    private UpdatePushSwitchRequest() {}
    private static readonly UpdatePushSwitchRequest defaultInstance = new UpdatePushSwitchRequest().MakeReadOnly();
    private static readonly string[] _updatePushSwitchRequestFieldNames = new string[] { "switch" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type. Name-based parsing maps "switch" to this tag by its
    /// index in the names array.
    /// </summary>
    private static readonly uint[] _updatePushSwitchRequestFieldTags = new uint[] { 8 };
    public static UpdatePushSwitchRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UpdatePushSwitchRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override UpdatePushSwitchRequest ThisMessage {
      get { return this; }
    }
    
    private bool hasSwitch;
    private int switch_;
    public bool HasSwitch {
      get { return hasSwitch; }
    }
    public int Switch {
      get { return switch_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _updatePushSwitchRequestFieldNames;
      if (hasSwitch) {
        output.WriteInt32(1, field_names[0], Switch);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // The size is cached after the first call, with -1 as the not-yet-computed marker.
        // Example: Switch 1 encodes as tag byte 0x08 and value byte 0x01, so the size is 2. With
        // HasSwitch false the size is 0 and nothing is written.
        if (size != -1) return size;
        
        size = 0;
        if (hasSwitch) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Switch);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static UpdatePushSwitchRequest ParseFrom(byte[] data) {
      // Parses through a fresh builder and BuildParsed. Bytes with no field 1 give a message whose
      // HasSwitch is false and whose Switch is 0.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private UpdatePushSwitchRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UpdatePushSwitchRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<UpdatePushSwitchRequest, Builder> {
      /// <summary>
      /// True while result may be shared, as the default, a prototype or a message already
      /// returned, and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private UpdatePushSwitchRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UpdatePushSwitchRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy step behind every write. Example: after BuildPartial returns message M, a later
      /// SetSwitch(2) swaps in a new instance, copies M's switch into it and then sets 2, so M
      /// keeps its old value.
      /// </summary>
      private UpdatePushSwitchRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          UpdatePushSwitchRequest original = result;
          result = new UpdatePushSwitchRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override UpdatePushSwitchRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override UpdatePushSwitchRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.UpdatePushSwitchRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result and marks it shared. With no edits since the last call, it
      /// returns the same instance again.
      /// </summary>
      public override UpdatePushSwitchRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UpdatePushSwitchRequest) {
          return MergeFrom((UpdatePushSwitchRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(UpdatePushSwitchRequest other) {
        // Merging the empty default adds nothing, so this returns before PrepareBuilder and avoids
        // a needless copy.
        if (other == global::com.bravarex.pmg.proto.client.UpdatePushSwitchRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSwitch) {
          Switch = other.Switch;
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
        // Loops until ReadTag reports the end of input. Field names arriving with tag 0 are looked
        // up by ordinal binary search and turned into tags; names not found go to
        // ParseUnknownField and the loop continues.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_updatePushSwitchRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _updatePushSwitchRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A numeric tag of 0 is never a valid field, so parsing throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so this message's reading stops here.
              // Any other unknown tag is skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes ReadInt32's return value. A later field 1 in the same input
              // overwrites an earlier one.
              result.hasSwitch = input.ReadInt32(ref result.switch_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Switch {
        get { return result.Switch; }
        set { SetSwitch(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder first so a shared message is never altered, and returns the builder
      /// for chaining.
      /// </summary>
      public Builder SetSwitch(int value) {
        PrepareBuilder();
        result.hasSwitch = true;
        result.switch_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor runs that type's static initialization before this message
    /// is first used.
    /// </summary>
    static UpdatePushSwitchRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
