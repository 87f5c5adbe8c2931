/*
 * Holds an ordered, repeated list of LocalSkillPropInfo messages under field number 1 and converts
 * it to and from the protocol buffer wire format. A built message never changes; all edits go
 * through the nested Builder. The Builder shares a read-only instance until its first change, then
 * copies it through PrepareBuilder, so messages already handed out keep their contents. The static
 * ParseFrom overloads create a Builder, merge the input and call BuildParsed, while WriteTo writes
 * the list using a size that SerializedSize computes once and caches. DefaultInstance is a shared
 * empty instance that every new Builder starts from and that MergeFrom treats as nothing to merge.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
namespace com.bravarex.pmg.proto.client {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LoacalSkillPropInfoArray : pb::GeneratedMessageLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder> {
    /// <summary>
    /// Built empty and frozen, so its list rejects changes; builders start from it and MergeFrom
    /// returns at once when given it.
    /// </summary>
    private static readonly LoacalSkillPropInfoArray defaultInstance = new LoacalSkillPropInfoArray().MakeReadOnly();
    /// <summary>
    /// Field names and tags are parallel arrays, so the name at index i maps to the tag at index i
    /// during name-keyed parsing in MergeFrom. Tag 10 is field 1 shifted left three bits plus wire
    /// type 2 (length-delimited): 1*8+2 = 10.
    /// </summary>
    private static readonly string[] _loacalSkillPropInfoArrayFieldNames = new string[] { "skillPropInfo" };
    private static readonly uint[] _loacalSkillPropInfoArrayFieldTags = new uint[] { 10 };

    private LoacalSkillPropInfoArray() {
    }

    public static LoacalSkillPropInfoArray DefaultInstance {
      get { return defaultInstance; }
    }

    public override LoacalSkillPropInfoArray DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LoacalSkillPropInfoArray ThisMessage {
      get { return this; }
    }

    // skillPropInfo
    public const int SkillPropInfoFieldNumber = 1;
    /// <summary>
    /// Backing list for the repeated field; it stays writable while a Builder owns the instance and
    /// is frozen by MakeReadOnly when the message is built.
    /// </summary>
    private pbc::PopsicleList<LocalSkillPropInfo> skillPropInfo_ = new pbc::PopsicleList<LocalSkillPropInfo>();
    public scg::IList<LocalSkillPropInfo> SkillPropInfoList {
      get { return skillPropInfo_; }
    }
    public int SkillPropInfoCount {
      get { return skillPropInfo_.Count; }
    }
    public LocalSkillPropInfo GetSkillPropInfo(int index) {
      return skillPropInfo_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _loacalSkillPropInfoArrayFieldNames;
      // An empty list writes nothing, so an empty message serializes to zero bytes.
      if (skillPropInfo_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], skillPropInfo_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative, so after the first
    /// read the getter returns the cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each element costs one tag byte for field 1, a length varint and the element's own size;
        // the sum is the message size, and it is 0 when the list is empty.
        foreach (LocalSkillPropInfo element in SkillPropInfoList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      // XOR of element hashes does not depend on order, while Equals compares by position;
      // messages that are equal still hash equally.
      int hash = GetType().GetHashCode();
      foreach(LocalSkillPropInfo i in skillPropInfo_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      LoacalSkillPropInfoArray other = obj as LoacalSkillPropInfoArray;
      if (other == null) return false;
      // Lists of different length differ at once; otherwise elements are compared pairwise in
      // order, so the same elements in another order are not equal.
      if(skillPropInfo_.Count != other.skillPropInfo_.Count) {
		return false;
      }
      for(int ix=0; ix < skillPropInfo_.Count; ix++) {
        if(!skillPropInfo_[ix].Equals(other.skillPropInfo_[ix])) {
          return false;
        }
      }
      return true;
    }
    
    public static LoacalSkillPropInfoArray ParseFrom(pb::ByteString data) {
      return ((pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder>) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static LoacalSkillPropInfoArray ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder>) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    
    public static LoacalSkillPropInfoArray ParseFrom(byte[] data) {
      return ((pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder>) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static LoacalSkillPropInfoArray ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder>) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static LoacalSkillPropInfoArray ParseFrom(global::System.IO.Stream input) {
      return ((pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder>) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static LoacalSkillPropInfoArray ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder>) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static LoacalSkillPropInfoArray ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static LoacalSkillPropInfoArray ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static LoacalSkillPropInfoArray ParseFrom(pb::ICodedInputStream input) {
      return ((pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder>) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static LoacalSkillPropInfoArray ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, LoacalSkillPropInfoArray.Builder>) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same object, so the built message and the
    /// builder's result are one instance.
    /// </summary>
    private LoacalSkillPropInfoArray MakeReadOnly() {
      skillPropInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LoacalSkillPropInfoArray prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<LoacalSkillPropInfoArray, Builder> {
      /// <summary>
      /// True while result is shared and must not be changed: the default instance, a prototype
      /// passed to CreateBuilder, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private LoacalSkillPropInfoArray result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LoacalSkillPropInfoArray cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override LoacalSkillPropInfoArray.Builder ThisBuilder {
       get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating member calls first. If result is shared, it swaps
      /// in a fresh writable instance and copies the old elements into it, leaving the shared
      /// message untouched. When the old result is DefaultInstance, MergeFrom returns at once and
      /// the fresh list stays empty.
      /// </summary>
      private LoacalSkillPropInfoArray PrepareBuilder() {
        if (resultIsReadOnly) {
          LoacalSkillPropInfoArray original = result;
          result = new LoacalSkillPropInfoArray();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LoacalSkillPropInfoArray MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of clearing the list, because the current
      /// result may already have been returned by a build.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared by the copy; a writable one is copied through MergeFrom so
      /// the two builders never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LoacalSkillPropInfoArray DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LoacalSkillPropInfoArray.DefaultInstance; }
      }
      
      /// <summary>
      /// After this returns, the builder marks its result shared, so the next change copies it and
      /// the returned message keeps its contents.
      /// </summary>
      public override LoacalSkillPropInfoArray BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LoacalSkillPropInfoArray) {
          return MergeFrom((LoacalSkillPropInfoArray) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LoacalSkillPropInfoArray other) {
        // A reference check against DefaultInstance skips the copy-on-write entirely; any other
        // message, even an empty one, still triggers PrepareBuilder.
        if (other == global::com.bravarex.pmg.proto.client.LoacalSkillPropInfoArray.DefaultInstance) return this;
        PrepareBuilder();
        // Elements are appended after those already held, not replacing them: merging a message
        // with 2 elements into a builder holding 3 leaves 5.
        if (other.skillPropInfo_.Count != 0) {
          result.skillPropInfo_.Add(other.skillPropInfo_);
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
        // ReadTag returns false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input keyed by field name. The name is looked up by
          // ordinal binary search, which needs the names array sorted, and replaced by the
          // matching tag. An unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_loacalSkillPropInfoArrayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _loacalSkillPropInfoArrayFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left after the name lookup is not a valid field, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group and its end has been
              // reached, so parsing returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of tag 10 adds to the list, so repeated occurrences across the
              // input accumulate rather than overwrite.
              input.ReadMessageArray(tag, field_name, result.skillPropInfo_, global::com.bravarex.pmg.proto.client.LocalSkillPropInfo.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      // skillPropInfo
      public pbc::IPopsicleList<LocalSkillPropInfo> SkillPropInfoList {
        // Returns the writable list after copy-on-write, so changes made through it go straight
        // into the builder's result. The count and index readers below skip the copy because they
        // only read.
        get { return PrepareBuilder().skillPropInfo_; }
      }
      public int SkillPropInfoCount {
        get { return result.SkillPropInfoCount; }
      }
      public LocalSkillPropInfo GetSkillPropInfo(int index) {
        return result.GetSkillPropInfo(index);
      }
      public Builder SetSkillPropInfo(int index, LocalSkillPropInfo value) {
        // Null elements are rejected before the copy-on-write, so a failed call leaves the builder
        // as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.skillPropInfo_[index] = value;
        return this;
      }
      public Builder SetSkillPropInfo(int index, LocalSkillPropInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.skillPropInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSkillPropInfo(LocalSkillPropInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.skillPropInfo_.Add(value);
        return this;
      }
      public Builder AddSkillPropInfo(LocalSkillPropInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.skillPropInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the existing ones, in enumeration order.
      /// </summary>
      public Builder AddRangeSkillPropInfo(scg::IEnumerable<LocalSkillPropInfo> values) {
        PrepareBuilder();
        result.skillPropInfo_.Add(values);
        return this;
      }
      public Builder ClearSkillPropInfo() {
        PrepareBuilder();
        result.skillPropInfo_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading LocalProtocol.Descriptor makes LocalProtocol's static initialization run before this
    /// type is used; the comparison's result is discarded.
    /// </summary>
    static LoacalSkillPropInfoArray() {
      object.ReferenceEquals(LocalProtocol.Descriptor, null);
    }
  }
  
}
