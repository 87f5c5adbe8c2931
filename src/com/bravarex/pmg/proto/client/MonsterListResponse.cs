/*
 * Holds a message with one repeated field, a list of Monster messages under field number 1, read
 * and written in protocol buffer wire format. The list is a PopsicleList that stays writable
 * inside the builder and is frozen by MakeReadOnly when BuildPartial hands the message out. The
 * message counts as initialized only when every Monster in it does. Merging and parsing both
 * append to the list rather than replace it, so repeated merges accumulate entries.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MonsterListResponse : pb::GeneratedMessageLite<MonsterListResponse, MonsterListResponse.Builder> {
    private MonsterListResponse() {}
    private static readonly MonsterListResponse defaultInstance = new MonsterListResponse().MakeReadOnly();
    private static readonly string[] _monsterListResponseFieldNames = new string[] { "monster" };
    /// <summary>
    /// One name and one tag: "monster" maps to 10, which is field 1 with wire type 2
    /// (length-delimited), since each Monster is written with a length prefix.
    /// </summary>
    private static readonly uint[] _monsterListResponseFieldTags = new uint[] { 10 };
    public static MonsterListResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override MonsterListResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override MonsterListResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Backing list for field 1. The public MonsterList exposes it directly, and after MakeReadOnly
    /// it can no longer be changed.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.Monster> monster_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.Monster>();
    public scg::IList<global::com.bravarex.pmg.proto.client.Monster> MonsterList {
      get { return monster_; }
    }
    
    public override bool IsInitialized {
      get {
        // An empty list passes, but one uninitialized Monster makes the whole message
        // uninitialized.
        foreach (global::com.bravarex.pmg.proto.client.Monster element in MonsterList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _monsterListResponseFieldNames;
      // An empty list writes nothing; otherwise each Monster is written as its own field-1 entry.
      if (monster_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], monster_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each entry costs a tag byte, a varint length and the Monster's own size. A 3-byte
        // Monster adds 1 + 1 + 3 = 5, two such entries give 10, and an empty list gives 0.
        foreach (global::com.bravarex.pmg.proto.client.Monster element in MonsterList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static MonsterListResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    private MonsterListResponse MakeReadOnly() {
      // Freezes the list so the built message cannot be changed through MonsterList.
      monster_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MonsterListResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<MonsterListResponse, Builder> {
      private bool resultIsReadOnly;
      private MonsterListResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(MonsterListResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that replaces a shared result with a new instance whose list is
      /// writable, then copies the old entries in. The flag is cleared first so that the
      /// PrepareBuilder call inside MergeFrom does not recurse.
      /// </summary>
      private MonsterListResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          MonsterListResponse original = result;
          result = new MonsterListResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override MonsterListResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared, while a writable one is copied so that edits to either
      /// builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override MonsterListResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.MonsterListResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and freezes its list, so a later edit on this builder works on a
      /// new copy.
      /// </summary>
      public override MonsterListResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is MonsterListResponse) {
          return MergeFrom((MonsterListResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(MonsterListResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.MonsterListResponse.DefaultInstance) return this;
        PrepareBuilder();
        // Other's entries are appended after the existing ones, not swapped in: merging a message
        // with two Monsters into a builder holding one yields three.
        if (other.monster_.Count != 0) {
          result.monster_.Add(other.monster_);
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
          // Named input (tag 0 with a name) is mapped through the name array, so "monster" at
          // index 0 becomes tag 10.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_monsterListResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _monsterListResponseFieldTags[field_ordinal];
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
              // Reads Monster entries, using Monster.DefaultInstance as the template for each new
              // element, and appends them to result's list, so repeated tag-10 fields accumulate.
              input.ReadMessageArray(tag, field_name, result.monster_, global::com.bravarex.pmg.proto.client.Monster.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so callers always get the writable list of this builder's
      /// private copy and never the frozen list of a built message.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.Monster> MonsterList {
        get { return PrepareBuilder().monster_; }
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor forces ClientProtocol's type initializer to run before
    /// this type is used.
    /// </summary>
    static MonsterListResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
