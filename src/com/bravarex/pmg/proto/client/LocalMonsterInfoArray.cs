/*
 * Carries a repeated list of LocalMonsterInfo entries in field 1 of a protocol buffer message,
 * together with a builder for parsing, merging and building it. The builder keeps a reference to a
 * shared, read-only message. On the first change, PrepareBuilder replaces it with a private copy.
 * BuildPartial freezes the copy and returns it, and any later change copies again. The byte size
 * is worked out once and cached for WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocalMonsterInfoArray : pb::GeneratedMessageLite<LocalMonsterInfoArray, LocalMonsterInfoArray.Builder> {
    private LocalMonsterInfoArray() {}
    /// <summary>
    /// Shared empty message; new builders and Clear point at it, and MergeFrom recognises it by
    /// reference as having nothing to copy.
    /// </summary>
    private static readonly LocalMonsterInfoArray defaultInstance = new LocalMonsterInfoArray().MakeReadOnly();
    /// <summary>
    /// Index-aligned with the tag array and kept in ordinal order for the binary search in
    /// MergeFrom; the single tag 10 is (1 &lt;&lt; 3) | 2, field 1 length-delimited.
    /// </summary>
    private static readonly string[] _localMonsterInfoArrayFieldNames = new string[] { "monsterArray" };
    private static readonly uint[] _localMonsterInfoArrayFieldTags = new uint[] { 10 };
    public static LocalMonsterInfoArray DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LocalMonsterInfoArray DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LocalMonsterInfoArray ThisMessage {
      get { return this; }
    }
    
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.LocalMonsterInfo> monsterArray_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.LocalMonsterInfo>();
    public scg::IList<global::com.bravarex.pmg.proto.client.LocalMonsterInfo> MonsterArrayList {
      get { return monsterArray_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _localMonsterInfoArrayFieldNames;
      // Nothing is written for an empty list, so an empty message serialises to zero bytes.
      if (monsterArray_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], monsterArray_);
      }
    }
    
    /// <summary>
    /// -1 is the not-yet-computed marker; 0 is a valid cached result for an empty list.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (global::com.bravarex.pmg.proto.client.LocalMonsterInfo element in MonsterArrayList) {
          // Per element: one tag byte, a varint length, then the element's bytes; three 4-byte
          // elements give 3 × (1 + 1 + 4) = 18.
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private LocalMonsterInfoArray MakeReadOnly() {
      monsterArray_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LocalMonsterInfoArray prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LocalMonsterInfoArray, Builder> {
      private bool resultIsReadOnly;
      private LocalMonsterInfoArray result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LocalMonsterInfoArray cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every change path calls this first; while result is shared, it is replaced with a new
      /// message holding the shared contents, so the shared one is never edited.
      /// </summary>
      private LocalMonsterInfoArray PrepareBuilder() {
        if (resultIsReadOnly) {
          LocalMonsterInfoArray original = result;
          result = new LocalMonsterInfoArray();
          // Must be cleared before MergeFrom, which calls PrepareBuilder itself and would
          // otherwise copy again without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LocalMonsterInfoArray MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again; a private one is merged into a new builder so the two
      /// never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LocalMonsterInfoArray DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LocalMonsterInfoArray.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks result shared; a second call without edits returns the same
      /// object.
      /// </summary>
      public override LocalMonsterInfoArray BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LocalMonsterInfoArray) {
          return MergeFrom((LocalMonsterInfoArray) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LocalMonsterInfoArray other) {
        if (other == global::com.bravarex.pmg.proto.client.LocalMonsterInfoArray.DefaultInstance) return this;
        PrepareBuilder();
        if (other.monsterArray_.Count != 0) {
          // Elements from other are added after the ones already present.
          result.monsterArray_.Add(other.monsterArray_);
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
          // A name-based reader yields tag 0 with a field name; the name is turned into its tag,
          // and an unknown name is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_localMonsterInfoArrayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _localMonsterInfoArrayFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name cannot be a field, so the stream is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Reaching an end-group tag means this message was nested as a group and is
              // complete.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.monsterArray_, global::com.bravarex.pmg.proto.client.LocalMonsterInfo.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The list returned is the builder's private copy, prepared first, so adding to it cannot
      /// change a built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.LocalMonsterInfo> MonsterArrayList {
        get { return PrepareBuilder().monsterArray_; }
      }
    }
    /// <summary>
    /// Touching LocalProtocol.Descriptor forces that class's static initialisation to run first;
    /// nothing uses the comparison's result.
    /// </summary>
    static LocalMonsterInfoArray() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.LocalProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
