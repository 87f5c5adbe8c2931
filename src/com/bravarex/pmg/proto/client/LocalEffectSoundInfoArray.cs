/*
 * Holds a repeated list of LocalEffectSoundInfo entries as a protocol buffer message in field 1,
 * with a builder that parses, merges and freezes it. The builder points at a shared read-only
 * message until its first change. At that point PrepareBuilder swaps in a private copy.
 * BuildPartial freezes that copy and hands it out, so later edits start another copy. The
 * serialised size is computed once and cached.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocalEffectSoundInfoArray : pb::GeneratedMessageLite<LocalEffectSoundInfoArray, LocalEffectSoundInfoArray.Builder> {
    private LocalEffectSoundInfoArray() {}
    private static readonly LocalEffectSoundInfoArray defaultInstance = new LocalEffectSoundInfoArray().MakeReadOnly();
    /// <summary>
    /// Names and tags pair up by index, and the names must stay in ordinal sorted order because the
    /// parser finds them by binary search. Tag 10 is field 1 with wire type 2 (length-delimited):
    /// (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly string[] _localEffectSoundInfoArrayFieldNames = new string[] { "effectSoundArray" };
    private static readonly uint[] _localEffectSoundInfoArrayFieldTags = new uint[] { 10 };
    public static LocalEffectSoundInfoArray DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LocalEffectSoundInfoArray DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LocalEffectSoundInfoArray ThisMessage {
      get { return this; }
    }
    
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.LocalEffectSoundInfo> effectSoundArray_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.LocalEffectSoundInfo>();
    public scg::IList<global::com.bravarex.pmg.proto.client.LocalEffectSoundInfo> EffectSoundArrayList {
      get { return effectSoundArray_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the byte size before any output starts.
      int size = SerializedSize;
      string[] field_names = _localEffectSoundInfoArrayFieldNames;
      if (effectSoundArray_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], effectSoundArray_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; real sizes are never negative, so an empty message's size of 0 is
    /// cached like any other.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (global::com.bravarex.pmg.proto.client.LocalEffectSoundInfo element in EffectSoundArrayList) {
          // Each element costs a one-byte tag, a varint length and its own bytes: a 5-byte element
          // adds 1 + 1 + 5 = 7.
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private LocalEffectSoundInfoArray MakeReadOnly() {
      effectSoundArray_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LocalEffectSoundInfoArray prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LocalEffectSoundInfoArray, Builder> {
      private bool resultIsReadOnly;
      private LocalEffectSoundInfoArray result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LocalEffectSoundInfoArray cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: while result is shared, a new message is
      /// created and the shared contents are merged into it.
      /// </summary>
      private LocalEffectSoundInfoArray PrepareBuilder() {
        if (resultIsReadOnly) {
          LocalEffectSoundInfoArray original = result;
          result = new LocalEffectSoundInfoArray();
          // Cleared before MergeFrom because MergeFrom calls PrepareBuilder again; with the flag
          // still set, that call would start another copy and recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LocalEffectSoundInfoArray MessageBeingBuilt {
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
      
      public override LocalEffectSoundInfoArray DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LocalEffectSoundInfoArray.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message and marks it shared, so the next edit through this builder works on a
      /// new copy rather than on the returned one.
      /// </summary>
      public override LocalEffectSoundInfoArray BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LocalEffectSoundInfoArray) {
          return MergeFrom((LocalEffectSoundInfoArray) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(LocalEffectSoundInfoArray other) {
        // Merging the empty instance changes nothing, so even the copy step is skipped.
        if (other == global::com.bravarex.pmg.proto.client.LocalEffectSoundInfoArray.DefaultInstance) return this;
        PrepareBuilder();
        if (other.effectSoundArray_.Count != 0) {
          // Appends after existing elements: merging [a] into a builder holding [b] gives [b, a].
          result.effectSoundArray_.Add(other.effectSoundArray_);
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
          // A reader that reports fields by name gives tag 0 plus the name; a known name is mapped
          // to its tag, and an unknown one goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_localEffectSoundInfoArrayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _localEffectSoundInfoArrayFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is read as a nested group, so parsing
              // returns.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Every occurrence of tag 10 appends its entries, so repeated occurrences
              // accumulate.
              input.ReadMessageArray(tag, field_name, result.effectSoundArray_, global::com.bravarex.pmg.proto.client.LocalEffectSoundInfo.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// PrepareBuilder runs first, so edits to the returned list never reach a built or shared
      /// message.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.LocalEffectSoundInfo> EffectSoundArrayList {
        get { return PrepareBuilder().effectSoundArray_; }
      }
    }
    /// <summary>
    /// Reading LocalProtocol.Descriptor runs that class's static initialisation before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static LocalEffectSoundInfoArray() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.LocalProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
