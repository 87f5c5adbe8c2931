/*
 * Defines a message type that holds a repeated list of LocalAnnouncementInfo messages, together
 * with its builder. Each element is written and sized as a length-delimited submessage under field
 * 1. When a message is built, its list is frozen through MakeReadOnly. Merging another message
 * appends its elements, and parsing appends one element for each occurrence of tag 10. Builders
 * keep the shared copy-on-write scheme: the default instance or the last built message is copied
 * only when something would change it.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocalAnnouncementInfoArray : pb::GeneratedMessageLite<LocalAnnouncementInfoArray, LocalAnnouncementInfoArray.Builder> {
    private LocalAnnouncementInfoArray() {}
    private static readonly LocalAnnouncementInfoArray defaultInstance = new LocalAnnouncementInfoArray().MakeReadOnly();
    private static readonly string[] _localAnnouncementInfoArrayFieldNames = new string[] { "announcementArray" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2, the length-delimited type
    /// used for submessages. Example: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _localAnnouncementInfoArrayFieldTags = new uint[] { 10 };
    public static LocalAnnouncementInfoArray DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LocalAnnouncementInfoArray DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LocalAnnouncementInfoArray ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each instance owns its own list. The default instance's list is frozen during static
    /// initialization by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.LocalAnnouncementInfo> announcementArray_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.LocalAnnouncementInfo>();
    /// <summary>
    /// On a built message this returns the frozen list itself, not a copy. Adding to it after
    /// MakeReadOnly is expected to fail.
    /// </summary>
    public scg::IList<global::com.bravarex.pmg.proto.client.LocalAnnouncementInfo> AnnouncementArrayList {
      get { return announcementArray_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _localAnnouncementInfoArrayFieldNames;
      // An empty list writes nothing, so the default instance serializes to zero bytes.
      if (announcementArray_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], announcementArray_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each element adds a tag byte, a varint length and its own serialized size. Example: one
        // element of 3 bytes adds 1 + 1 + 3 = 5. An empty list gives 0.
        foreach (global::com.bravarex.pmg.proto.client.LocalAnnouncementInfo element in AnnouncementArrayList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Freezing the list here is what makes a built message unchangeable, because the list is its
    /// only state.
    /// </summary>
    private LocalAnnouncementInfoArray MakeReadOnly() {
      announcementArray_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LocalAnnouncementInfoArray prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LocalAnnouncementInfoArray, Builder> {
      private bool resultIsReadOnly;
      private LocalAnnouncementInfoArray result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LocalAnnouncementInfoArray cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls back into this
      /// method. MergeFrom then appends the original's elements into the new instance's list.
      /// </summary>
      private LocalAnnouncementInfoArray PrepareBuilder() {
        if (resultIsReadOnly) {
          LocalAnnouncementInfoArray original = result;
          result = new LocalAnnouncementInfoArray();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LocalAnnouncementInfoArray MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can stay shared, since either builder copies before writing. A private one
      /// is copied so that the two lists stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LocalAnnouncementInfoArray DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LocalAnnouncementInfoArray.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks result as shared. After that, adding through this builder's
      /// AnnouncementArrayList first copies into a new instance.
      /// </summary>
      public override LocalAnnouncementInfoArray BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LocalAnnouncementInfoArray) {
          return MergeFrom((LocalAnnouncementInfoArray) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rule: elements are appended, never replaced. Example: this builder holds 2 and other
      /// holds 3, so the result holds 5, with this builder's 2 first.
      /// </summary>
      public override Builder MergeFrom(LocalAnnouncementInfoArray other) {
        if (other == global::com.bravarex.pmg.proto.client.LocalAnnouncementInfoArray.DefaultInstance) return this;
        PrepareBuilder();
        if (other.announcementArray_.Count != 0) {
          result.announcementArray_.Add(other.announcementArray_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // PrepareBuilder runs first, so parsed elements go into this builder's own list and never
        // into the shared default instance's frozen one.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field identified only by name is mapped to its tag through the sorted name table. A
          // name that is not in the table is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_localAnnouncementInfoArrayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _localAnnouncementInfoArrayFieldTags[field_ordinal];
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
              // Each occurrence of the tag appends to the existing list, so an element parsed from
              // the stream is added after any already present.
              // LocalAnnouncementInfo.DefaultInstance is the prototype each element is built from.
              input.ReadMessageArray(tag, field_name, result.announcementArray_, global::com.bravarex.pmg.proto.client.LocalAnnouncementInfo.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// PrepareBuilder is called on every access, so the list returned is always this builder's
      /// own mutable one. A reference obtained before BuildPartial points at the list that
      /// BuildPartial then freezes.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.LocalAnnouncementInfo> AnnouncementArrayList {
        get { return PrepareBuilder().announcementArray_; }
      }
    }
    /// <summary>
    /// Reading LocalProtocol.Descriptor makes that type's static initialization run before this
    /// message type is used; the comparison itself is discarded.
    /// </summary>
    static LocalAnnouncementInfoArray() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.LocalProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
