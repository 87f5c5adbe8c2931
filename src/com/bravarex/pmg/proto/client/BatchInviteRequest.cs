/*
 * Defines a message with one optional 32-bit integer as field 1, plus its builder. A separate flag
 * records whether the value was ever set. The flag, not the value, decides whether the field is
 * sized, written and merged, so an explicit zero is still sent while an unset field is left out.
 * The builder shares the frozen default until its first write, copies it through PrepareBuilder at
 * that point, and freezes its result in BuildPartial. ParseFrom turns raw bytes into a message
 * through the same builder.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BatchInviteRequest : pb::GeneratedMessageLite<BatchInviteRequest, BatchInviteRequest.Builder> {
    private BatchInviteRequest() {}
    private static readonly BatchInviteRequest defaultInstance = new BatchInviteRequest().MakeReadOnly();
    private static readonly string[] _batchInviteRequestFieldNames = new string[] { "inviteNum" };
    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _batchInviteRequestFieldTags = new uint[] { 8 };
    public static BatchInviteRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override BatchInviteRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override BatchInviteRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Set by SetInviteNum or by a successful read in MergeFrom. While this flag is false,
    /// InviteNum reads 0.
    /// </summary>
    private bool hasInviteNum;
    private int inviteNum_;
    public bool HasInviteNum {
      get { return hasInviteNum; }
    }
    public int InviteNum {
      get { return inviteNum_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _batchInviteRequestFieldNames;
      // Checks the flag rather than the value, so a value of 0 that was set is still written.
      if (hasInviteNum) {
        output.WriteInt32(1, field_names[0], InviteNum);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet known. The first read of SerializedSize computes it and stores
    /// it here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasInviteNum) {
          // For example, InviteNum 5 costs 2 bytes: one for the tag and one for the value. A
          // negative number costs 11 bytes, because it is sign-extended to a 10-byte varint.
          size += pb::CodedOutputStream.ComputeInt32Size(1, InviteNum);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static BatchInviteRequest ParseFrom(byte[] data) {
      // Merges the bytes into a fresh builder and builds the read-only result. If the data has no
      // field 1, HasInviteNum stays false.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private BatchInviteRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BatchInviteRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<BatchInviteRequest, Builder> {
      private bool resultIsReadOnly;
      private BatchInviteRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(BatchInviteRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: a shared or already built result is swapped for a new instance and refilled
      /// by merging. Clearing the flag before that merge stops the setter, which the merge calls,
      /// from running this copy a second time.
      /// </summary>
      private BatchInviteRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          BatchInviteRequest original = result;
          result = new BatchInviteRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override BatchInviteRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared between the two builders. An editable one is merged into a
      /// new builder so that each has its own copy.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override BatchInviteRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.BatchInviteRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result without copying it. Because the flag is set again,
      /// the next setter call copies first and leaves this message unchanged.
      /// </summary>
      public override BatchInviteRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is BatchInviteRequest) {
          return MergeFrom((BatchInviteRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(BatchInviteRequest other) {
        // Returns early for the default, whose flag is unset, so there is nothing to copy.
        if (other == global::com.bravarex.pmg.proto.client.BatchInviteRequest.DefaultInstance) return this;
        PrepareBuilder();
        // Only a value that is set overwrites. Merging a message whose InviteNum is unset keeps
        // the builder's current value.
        if (other.HasInviteNum) {
          InviteNum = other.InviteNum;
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
          // "inviteNum" maps to tag 8. Any other name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_batchInviteRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _batchInviteRequestFieldTags[field_ordinal];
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
            case 8: {
              // The flag takes ReadInt32's result, so it becomes true only when a value was
              // reported as read.
              result.hasInviteNum = input.ReadInt32(ref result.inviteNum_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int InviteNum {
        get { return result.InviteNum; }
        set { SetInviteNum(value); }
      }
      /// <summary>
      /// Marks the field as set even when the value is 0, so it will be written. PrepareBuilder
      /// runs first so that neither the shared default nor a built message is changed.
      /// </summary>
      public Builder SetInviteNum(int value) {
        PrepareBuilder();
        result.hasInviteNum = true;
        result.inviteNum_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static setup run before this type is
    /// first used.
    /// </summary>
    static BatchInviteRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
