/*
 * Carries a repeated list of UserMessage entries as field 1 and converts it to and from the
 * protocol buffer wire format. The entries live in a PopsicleList, which MakeReadOnly freezes when
 * a Builder finishes, so a built response cannot be edited through MessagesList. The Builder
 * points at a shared instance until its first write, when PrepareBuilder swaps in a private copy.
 * Merging and parsing both append to that copy's list rather than replace it. ParseFrom chains a
 * new builder, a byte-array merge and BuildParsed to turn raw bytes into a finished response.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShowUserMessageResponse : pb::GeneratedMessageLite<ShowUserMessageResponse, ShowUserMessageResponse.Builder> {
    private ShowUserMessageResponse() {}
    private static readonly ShowUserMessageResponse defaultInstance = new ShowUserMessageResponse().MakeReadOnly();
    private static readonly string[] _showUserMessageResponseFieldNames = new string[] { "messages" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), because each UserMessage is written
    /// as a length-prefixed embedded message.
    /// </summary>
    private static readonly uint[] _showUserMessageResponseFieldTags = new uint[] { 10 };
    public static ShowUserMessageResponse DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ShowUserMessageResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ShowUserMessageResponse ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// A repeated field has no has-flag. An empty list means the field is unset, and WriteTo and
    /// SerializedSize emit nothing for it.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.UserMessage> messages_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.UserMessage>();
    public scg::IList<global::com.bravarex.pmg.proto.client.UserMessage> MessagesList {
      get { return messages_; }
    }
    public int MessagesCount {
      get { return messages_.Count; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _showUserMessageResponseFieldNames;
      // Each entry in the list is written as its own field 1 record, in list order.
      if (messages_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], messages_);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. The first call caches its result, even when
    /// that result is 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // For each entry, the size adds the tag, the length prefix and the entry's own size. With
        // no entries the total stays 0.
        foreach (global::com.bravarex.pmg.proto.client.UserMessage element in MessagesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static ShowUserMessageResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list here is what makes built responses read-only. The default instance is
    /// frozen the same way when it is created.
    /// </summary>
    private ShowUserMessageResponse MakeReadOnly() {
      messages_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ShowUserMessageResponse prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ShowUserMessageResponse, Builder> {
      /// <summary>
      /// This is true while result is a shared message whose list must not be touched.
      /// PrepareBuilder clears it after making a copy.
      /// </summary>
      private bool resultIsReadOnly;
      private ShowUserMessageResponse result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ShowUserMessageResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The fresh message starts with an empty list, and MergeFrom(original) fills it with the old
      /// entries, so later additions never touch the shared list. The flag is cleared first so that
      /// MergeFrom does not re-enter this copy step.
      /// </summary>
      private ShowUserMessageResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          ShowUserMessageResponse original = result;
          result = new ShowUserMessageResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ShowUserMessageResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared read-only result can back both builders. A private result is copied entry by
      /// entry through MergeFrom so that each builder keeps its own list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ShowUserMessageResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.ShowUserMessageResponse.DefaultInstance; }
      }
      
      /// <summary>
      /// The private copy's list is frozen as the copy is returned. Any later edit through this
      /// builder first copies into a new list.
      /// </summary>
      public override ShowUserMessageResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ShowUserMessageResponse) {
          return MergeFrom((ShowUserMessageResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ShowUserMessageResponse other) {
        // A default-instance source adds nothing and returns at once, which also ends the merge
        // PrepareBuilder starts on a fresh builder.
        if (other == global::com.bravarex.pmg.proto.client.ShowUserMessageResponse.DefaultInstance) return this;
        PrepareBuilder();
        // This appends rather than replaces: merging a source with 3 entries into a builder
        // holding 2 leaves 5, the builder's own entries first.
        if (other.messages_.Count != 0) {
          result.messages_.Add(other.messages_);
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
          // A named field is mapped to its tag through the sorted name array. An unknown name goes
          // to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_showUserMessageResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _showUserMessageResponseFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is being read as a nested group. Other
              // unexpected tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // This reads field 1 records into the list, using UserMessage.DefaultInstance as the
              // template for each entry. Repeated records in the stream keep adding entries.
              input.ReadMessageArray(tag, field_name, result.messages_, global::com.bravarex.pmg.proto.client.UserMessage.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The list is reached through PrepareBuilder, so it belongs to this builder's private copy
      /// and can be edited. It is frozen when the builder builds.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.UserMessage> MessagesList {
        get { return PrepareBuilder().messages_; }
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static initialization run before this
    /// type is first used. The result of the comparison is ignored.
    /// </summary>
    static ShowUserMessageResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
