/*
 * Holds an ordered list of GameActionObject entries as a single message, using the same
 * copy-on-first-change Builder scheme as the other messages. MakeReadOnly freezes the list when
 * building, and the builder hands out only its own writable list. Every entry goes to the stream
 * as field 1 with tag 10, and parsing appends entries in the order they arrive. Merging another
 * array appends its entries after the existing ones.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace PConfig {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GameActionObjectMessageArray : pb::GeneratedMessageLite<GameActionObjectMessageArray, GameActionObjectMessageArray.Builder> {
    private GameActionObjectMessageArray() {}
    private static readonly GameActionObjectMessageArray defaultInstance = new GameActionObjectMessageArray().MakeReadOnly();
    private static readonly string[] _gameActionObjectMessageArrayFieldNames = new string[] { "gameActionObjectArray" };
    /// <summary>
    /// 10 is field 1 with wire type 2 (length-delimited): 1*8+2.
    /// </summary>
    private static readonly uint[] _gameActionObjectMessageArrayFieldTags = new uint[] { 10 };
    public static GameActionObjectMessageArray DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GameActionObjectMessageArray DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GameActionObjectMessageArray ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The list belongs to this instance and is frozen by MakeReadOnly when built.
    /// </summary>
    private pbc::PopsicleList<global::PConfig.GameActionObject> gameActionObjectArray_ = new pbc::PopsicleList<global::PConfig.GameActionObject>();
    /// <summary>
    /// Exposes the stored list directly; once the message is built, that list is frozen.
    /// </summary>
    public scg::IList<global::PConfig.GameActionObject> GameActionObjectArrayList {
      get { return gameActionObjectArray_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _gameActionObjectMessageArrayFieldNames;
      // Nothing is written for an empty list, so an empty array encodes to no bytes.
      if (gameActionObjectArray_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], gameActionObjectArray_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Sums tag, length prefix and body for each entry; three entries of 10 bytes each come to
        // 3*(1+1+10) = 36.
        foreach (global::PConfig.GameActionObject element in GameActionObjectArrayList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Freezing the list makes a built array fixed; later builder edits go to a copy.
    /// </summary>
    private GameActionObjectMessageArray MakeReadOnly() {
      gameActionObjectArray_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GameActionObjectMessageArray prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GameActionObjectMessageArray, Builder> {
      /// <summary>
      /// True while result is shared and its list must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private GameActionObjectMessageArray result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GameActionObjectMessageArray cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private GameActionObjectMessageArray PrepareBuilder() {
        if (resultIsReadOnly) {
          GameActionObjectMessageArray original = result;
          result = new GameActionObjectMessageArray();
          // Cleared before MergeFrom, since MergeFrom calls PrepareBuilder and would otherwise
          // copy again.
          resultIsReadOnly = false;
          // The original's entries, if any, are appended to the fresh empty list, which keeps
          // their order.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GameActionObjectMessageArray MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares a read-only result with the clone; otherwise it merges into a new builder so the
      /// lists are not shared.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GameActionObjectMessageArray DefaultInstanceForType {
        get { return global::PConfig.GameActionObjectMessageArray.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list of the array it returns; any later edit on this builder starts from a new
      /// copy.
      /// </summary>
      public override GameActionObjectMessageArray BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GameActionObjectMessageArray) {
          return MergeFrom((GameActionObjectMessageArray) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GameActionObjectMessageArray other) {
        if (other == global::PConfig.GameActionObjectMessageArray.DefaultInstance) return this;
        PrepareBuilder();
        // Appends rather than replaces: merging [x, y] into a builder holding [z] gives [z, x, y];
        // an empty list is skipped.
        if (other.gameActionObjectArray_.Count != 0) {
          result.gameActionObjectArray_.Add(other.gameActionObjectArray_);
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
          // A name in the input is mapped to tag 10 by the one-entry table; unknown names are
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gameActionObjectMessageArrayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gameActionObjectMessageArrayFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is not valid encoding and throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so parsing returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadMessageArray appends the entries of each tag-10 record, parsing them from
            // GameActionObject's default instance, so repeated records stack up in stream order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.gameActionObjectArray_, global::PConfig.GameActionObject.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so callers always get this builder's private, writable list
      /// rather than a shared or built one.
      /// </summary>
      public pbc::IPopsicleList<global::PConfig.GameActionObject> GameActionObjectArrayList {
        get { return PrepareBuilder().gameActionObjectArray_; }
      }
    }
    /// <summary>
    /// Reading Config.Descriptor triggers that class's static initialization before this type is
    /// used; the comparison result is unused.
    /// </summary>
    static GameActionObjectMessageArray() {
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
