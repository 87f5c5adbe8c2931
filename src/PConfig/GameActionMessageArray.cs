/*
 * Holds an ordered list of GameActionMessage entries as one message with a nested Builder. The
 * Builder copies on its first change in the same way as the single-entry message. Building freezes
 * the list with MakeReadOnly so a built array keeps its entries, and the builder's list accessor
 * always hands out the builder's private copy. Each entry is written as field 1 (tag 10), and
 * reading appends entries in stream order. Merging adds the other array's entries after the
 * current ones.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace PConfig {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GameActionMessageArray : pb::GeneratedMessageLite<GameActionMessageArray, GameActionMessageArray.Builder> {
    private GameActionMessageArray() {}
    private static readonly GameActionMessageArray defaultInstance = new GameActionMessageArray().MakeReadOnly();
    private static readonly string[] _gameActionMessageArrayFieldNames = new string[] { "gameActionArray" };
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type: 1*8+2.
    /// </summary>
    private static readonly uint[] _gameActionMessageArrayFieldTags = new uint[] { 10 };
    public static GameActionMessageArray DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GameActionMessageArray DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GameActionMessageArray ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The instance owns this list; MakeReadOnly freezes it when the instance is built.
    /// </summary>
    private pbc::PopsicleList<global::PConfig.GameActionMessage> gameActionArray_ = new pbc::PopsicleList<global::PConfig.GameActionMessage>();
    /// <summary>
    /// Returns the list itself rather than a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::PConfig.GameActionMessage> GameActionArrayList {
      get { return gameActionArray_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _gameActionMessageArrayFieldNames;
      // An empty list writes nothing, so an empty array serializes to zero bytes.
      if (gameActionArray_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], gameActionArray_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each entry costs its tag, its length prefix and its own size; two entries of 5 bytes
        // each give 2*(1+1+5) = 14.
        foreach (global::PConfig.GameActionMessage element in GameActionArrayList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Freezing the list is what keeps a built array from changing; a builder that is edited again
    /// copies it first.
    /// </summary>
    private GameActionMessageArray MakeReadOnly() {
      gameActionArray_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GameActionMessageArray prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GameActionMessageArray, Builder> {
      /// <summary>
      /// True while result is shared (the default, a prototype or a built array) and must be copied
      /// before its list is touched.
      /// </summary>
      private bool resultIsReadOnly;
      private GameActionMessageArray result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GameActionMessageArray cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private GameActionMessageArray PrepareBuilder() {
        if (resultIsReadOnly) {
          GameActionMessageArray original = result;
          result = new GameActionMessageArray();
          // Cleared before MergeFrom so that MergeFrom's PrepareBuilder call does not start a
          // second copy.
          resultIsReadOnly = false;
          // If the original has entries, MergeFrom appends them all to the new, empty list.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override GameActionMessageArray MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can stay shared; a private one is merged into a new builder so the two
      /// lists stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override GameActionMessageArray DefaultInstanceForType {
        get { return global::PConfig.GameActionMessageArray.DefaultInstance; }
      }
      
      /// <summary>
      /// The built array's list is frozen here, and the flag makes later edits on this builder work
      /// on a fresh copy.
      /// </summary>
      public override GameActionMessageArray BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GameActionMessageArray) {
          return MergeFrom((GameActionMessageArray) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GameActionMessageArray other) {
        if (other == global::PConfig.GameActionMessageArray.DefaultInstance) return this;
        PrepareBuilder();
        // Entries are appended and never replace any: merging [a] into a builder holding [b] gives
        // [b, a], and an empty list adds nothing.
        if (other.gameActionArray_.Count != 0) {
          result.gameActionArray_.Add(other.gameActionArray_);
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
          // A named field is mapped to tag 10 through the one-entry name table; any other name is
          // skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_gameActionMessageArrayFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _gameActionMessageArrayFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is invalid on the wire and ends parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so reading stops
              // here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each tag-10 record appends what ReadMessageArray reads to the end of the list, each
            // entry parsed from GameActionMessage's default instance; several records keep their
            // stream order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.gameActionArray_, global::PConfig.GameActionMessage.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// PrepareBuilder runs first, so the returned list is this builder's own writable list rather
      /// than a shared or built one.
      /// </summary>
      public pbc::IPopsicleList<global::PConfig.GameActionMessage> GameActionArrayList {
        get { return PrepareBuilder().gameActionArray_; }
      }
    }
    /// <summary>
    /// Touching Config.Descriptor makes that class's static initialization run first; the
    /// comparison result is discarded.
    /// </summary>
    static GameActionMessageArray() {
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
