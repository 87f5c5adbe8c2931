/*
 * Holds an announcement as two optional strings, title (field 1) and body (field 2), each with a
 * presence flag, and converts it to and from the protocol buffer wire format. A built message does
 * not change; the nested Builder shares a read-only instance until its first change, then copies
 * it through PrepareBuilder, so messages already returned stay as they were. The static ParseFrom
 * overloads create a Builder, merge the input through MergeFrom and call BuildParsed. WriteTo
 * emits only fields whose presence flag is set, using a size that SerializedSize computes once and
 * caches. DefaultInstance, with neither field set, starts every new Builder and is skipped by
 * MergeFrom.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.IO;
namespace com.bravarex.pmg.proto.client {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LocalAnnouncementInfo : pb::GeneratedMessageLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder> {
    private static readonly LocalAnnouncementInfo defaultInstance = new LocalAnnouncementInfo().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order, body before title, for the binary search in MergeFrom, and the
    /// tags array follows that order: body maps to 18 (field 2*8 + wire type 2) and title maps to
    /// 10 (field 1*8 + 2).
    /// </summary>
    private static readonly string[] _localAnnouncementInfoFieldNames = new string[] { "body", "title" };
    private static readonly uint[] _localAnnouncementInfoFieldTags = new uint[] { 18, 10 };

    private LocalAnnouncementInfo() {
    }

    public static LocalAnnouncementInfo DefaultInstance {
      get { return defaultInstance; }
    }

    public override LocalAnnouncementInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override LocalAnnouncementInfo ThisMessage {
      get { return this; }
    }

    // title
    public const int TitleFieldNumber = 1;
    /// <summary>
    /// Presence flags are kept apart from the values, so a title set to an empty string (HasTitle
    /// true) differs from an unset one, whose value is also empty.
    /// </summary>
    private bool hasTitle;
    private string title_ = "";
    public bool HasTitle {
      get { return hasTitle; }
    }
    public string Title {
      get { return title_; }
    }

    // body
    public const int BodyFieldNumber = 2;
    private bool hasBody;
    private string body_ = "";
    public bool HasBody {
      get { return hasBody; }
    }
    public string Body {
      get { return body_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _localAnnouncementInfoFieldNames;
      // Fields are written in field-number order; because the names array is alphabetical, the
      // title name is at index 1 and the body name at index 0.
      if (hasTitle) {
        output.WriteString(1, field_names[1], Title);
      }
      if (hasBody) {
        output.WriteString(2, field_names[0], Body);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; afterwards the getter returns the cached sum.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // A set field costs one tag byte, a length varint and its UTF-8 bytes, so a title of abc
        // adds 1 + 1 + 3 = 5. With neither field set the size is 0.
        if (hasTitle) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Title);
        }
        if (hasBody) {
          size += pb::CodedOutputStream.ComputeStringSize(2, Body);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only fields that are present feed the hash, matching Equals, which ignores the values of
      // absent fields.
      if (hasTitle) hash ^= title_.GetHashCode();
      if (hasBody) hash ^= body_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      LocalAnnouncementInfo other = obj as LocalAnnouncementInfo;
      if (other == null) return false;
      // Presence must match first, and values are compared only when present, so two messages with
      // title unset are equal whatever their stored title strings.
      if (hasTitle != other.hasTitle || (hasTitle && !title_.Equals(other.title_))) return false;
      if (hasBody != other.hasBody || (hasBody && !body_.Equals(other.body_))) return false;
      return true;
    }
    
    public static LocalAnnouncementInfo ParseFrom(pb::ByteString data) {
      return ((pb::GeneratedBuilderLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder>) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    
    public static LocalAnnouncementInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::GeneratedBuilderLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder>) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }

    public static LocalAnnouncementInfo ParseFrom(byte[] data) {
      return ((pb::GeneratedBuilderLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder>) CreateBuilder()).MergeFrom(data).BuildParsed();
    }

    public static LocalAnnouncementInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::GeneratedBuilderLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder>) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }

    public static LocalAnnouncementInfo ParseFrom(global::System.IO.Stream input) {
      return ((pb::GeneratedBuilderLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder>) CreateBuilder()).MergeFrom(input).BuildParsed();
    }

    public static LocalAnnouncementInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::GeneratedBuilderLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder>) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }


    public static LocalAnnouncementInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }

    public static LocalAnnouncementInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }

    public static LocalAnnouncementInfo ParseFrom(pb::ICodedInputStream input) {
      return ((pb::GeneratedBuilderLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder>) CreateBuilder()).MergeFrom(input).BuildParsed();
    }

    public static LocalAnnouncementInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((pb::GeneratedBuilderLite<LocalAnnouncementInfo, LocalAnnouncementInfo.Builder>) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private LocalAnnouncementInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LocalAnnouncementInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<LocalAnnouncementInfo, Builder> {
      /// <summary>
      /// True while result is shared (DefaultInstance, a prototype, or a message already returned
      /// by BuildPartial) and so must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private LocalAnnouncementInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LocalAnnouncementInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override LocalAnnouncementInfo.Builder ThisBuilder {
       get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: a shared result is replaced by a fresh
      /// instance, and the old one's set fields are copied in through MergeFrom.
      /// </summary>
      private LocalAnnouncementInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          LocalAnnouncementInfo original = result;
          result = new LocalAnnouncementInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override LocalAnnouncementInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared empty instance instead of clearing fields, leaving any message
      /// already built from this builder intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared by the copy; a writable one is merged into a new builder
      /// so the two never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LocalAnnouncementInfo DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.LocalAnnouncementInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared again, so the next setter copies it instead of changing the
      /// returned message.
      /// </summary>
      public override LocalAnnouncementInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LocalAnnouncementInfo) {
          return MergeFrom((LocalAnnouncementInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LocalAnnouncementInfo other) {
        // A reference check against DefaultInstance skips copying. For any other message, only the
        // fields it has set overwrite this builder's, so fields unset there keep their current
        // values here.
        if (other == global::com.bravarex.pmg.proto.client.LocalAnnouncementInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTitle) {
          Title = other.Title;
        }
        if (other.HasBody) {
          Body = other.Body;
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
          // A zero tag with a name is input keyed by field name: the name is found by ordinal
          // binary search and replaced by its tag, or the field is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_localAnnouncementInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _localAnnouncementInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero is not a valid tag, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group, so parsing returns
              // there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills the field in place and its result sets the presence flag; a later
              // occurrence of the same tag overwrites the earlier value.
              result.hasTitle = input.ReadString(ref result.title_);
              break;
            }
            case 18: {
              result.hasBody = input.ReadString(ref result.body_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      // title
      public bool HasTitle {
        get { return result.hasTitle; }
      }
      public string Title {
        get { return result.Title; }
        set { SetTitle(value); }
      }
      public Builder SetTitle(string value) {
        // Null is rejected before the copy-on-write, so a failing call leaves the builder as it
        // was; ClearTitle is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTitle = true;
        result.title_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to empty, so a cleared field matches an unset one for
      /// Equals, hashing and serialization.
      /// </summary>
      public Builder ClearTitle() {
        PrepareBuilder();
        result.hasTitle = false;
        result.title_ = "";
        return this;
      }
      
      // body
      public bool HasBody {
        get { return result.hasBody; }
      }
      public string Body {
        get { return result.Body; }
        set { SetBody(value); }
      }
      /// <summary>
      /// Same rules as SetTitle, applied to field 2: null throws, and any other string, empty
      /// included, marks body present.
      /// </summary>
      public Builder SetBody(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBody = true;
        result.body_ = value;
        return this;
      }
      /// <summary>
      /// Also restores the empty string, so a cleared body matches an unset body in a fresh
      /// message.
      /// </summary>
      public Builder ClearBody() {
        PrepareBuilder();
        result.hasBody = false;
        result.body_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading LocalProtocol.Descriptor makes LocalProtocol's static initialization run before this
    /// type is used; the comparison's result is discarded.
    /// </summary>
    static LocalAnnouncementInfo() {
      object.ReferenceEquals(LocalProtocol.Descriptor, null);
    }
  }
  
}
