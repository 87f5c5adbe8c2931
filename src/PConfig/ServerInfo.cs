/*
 * Carries one optional string, HostAndPort, as an immutable Google.ProtocolBuffers lite message
 * and converts it to and from the wire format. Instances come from the nested Builder. The Builder
 * starts from the shared empty DefaultInstance and copies the message it holds before its first
 * change, so later builder calls do not alter a message already handed out. Bytes come in through
 * Builder.MergeFrom, which fills the field from tag 10, and go out through WriteTo. The static
 * constructor reads Config.Descriptor so that Config is initialized first.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace PConfig {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ServerInfo : pb::GeneratedMessageLite<ServerInfo, ServerInfo.Builder> {
    private ServerInfo() {}
    private static readonly ServerInfo defaultInstance = new ServerInfo().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order for the binary search in Builder.MergeFrom, and each tag
    /// sits at its name's index; 10 is field 1 shifted left three bits plus wire type 2.
    /// </summary>
    private static readonly string[] _serverInfoFieldNames = new string[] { "hostAndPort" };
    private static readonly uint[] _serverInfoFieldTags = new uint[] { 10 };
    public static ServerInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ServerInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ServerInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Set even for the empty string, and alone decides whether WriteTo and SerializedSize include
    /// the field.
    /// </summary>
    private bool hasHostAndPort;
    private string hostAndPort_ = "";
    public bool HasHostAndPort {
      get { return hasHostAndPort; }
    }
    public string HostAndPort {
      get { return hostAndPort_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _serverInfoFieldNames;
      if (hasHostAndPort) {
        output.WriteString(1, field_names[0], HostAndPort);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: HostAndPort "a:1" costs one tag byte, one length byte and three UTF-8 bytes, 5 in
    /// total.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasHostAndPort) {
          size += pb::CodedOutputStream.ComputeStringSize(1, HostAndPort);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private ServerInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ServerInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<ServerInfo, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a built message), so
      /// it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private ServerInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ServerInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Swaps in a fresh message and merges the old one into it; the flag is cleared first because
      /// MergeFrom and the setter call back here, which would otherwise copy again without end.
      /// </summary>
      private ServerInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          ServerInfo original = result;
          result = new ServerInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ServerInfo MessageBeingBuilt {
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
      
      public override ServerInfo DefaultInstanceForType {
        get { return global::PConfig.ServerInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared so later edits go to a copy; with no edit since construction or Clear
      /// it returns the starting instance itself.
      /// </summary>
      public override ServerInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ServerInfo) {
          return MergeFrom((ServerInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ServerInfo other) {
        if (other == global::PConfig.ServerInfo.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set field overwrites, so merging a message without HostAndPort keeps this
        // builder's value.
        if (other.HasHostAndPort) {
          HostAndPort = other.HostAndPort;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Fields absent from the input keep their current values, and a repeated field 1 keeps the
      /// last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name marks name-keyed input; the name is mapped to its wire tag, and
          // an unknown name is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_serverInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _serverInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field and aborts the parse.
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
              result.hasHostAndPort = input.ReadString(ref result.hostAndPort_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public string HostAndPort {
        get { return result.HostAndPort; }
        set { SetHostAndPort(value); }
      }
      /// <summary>
      /// Throws on null before anything changes; the empty string is accepted and counts as set.
      /// </summary>
      public Builder SetHostAndPort(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHostAndPort = true;
        result.hostAndPort_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading Config.Descriptor makes the runtime initialize Config before this type is used; the
    /// comparison's result is not kept.
    /// </summary>
    static ServerInfo() {
      object.ReferenceEquals(global::PConfig.Proto.Config.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
