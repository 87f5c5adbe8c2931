/*
 * Defines an immutable protocol buffer lite message with two optional int32 fields, heart (field
 * 1) and recoverSecond (field 2), together with its Builder. A Builder starts from the shared
 * empty DefaultInstance or from a prototype. It copies that instance into a private one only on
 * the first change, so a message it has built is never altered afterwards. WriteTo and
 * SerializedSize cover only the fields whose has-flag is set. The Builder's stream MergeFrom reads
 * fields back by wire tag or by field name. No static ParseFrom is declared here, so bytes are
 * read through a Builder's MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HeartClass : pb::GeneratedMessageLite<HeartClass, HeartClass.Builder> {
    private HeartClass() {}
    /// <summary>
    /// Shared empty instance, with both has-flags false and both values 0. Every new Builder starts
    /// from it, and MergeFrom compares against it by reference to skip merging nothing.
    /// </summary>
    private static readonly HeartClass defaultInstance = new HeartClass().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name. _heartClassFieldTags
    /// is parallel by index. Each tag is field number &lt;&lt; 3 | wire type, so heart is
    /// 1&lt;&lt;3|0 = 8 and recoverSecond is 2&lt;&lt;3|0 = 16, both varints.
    /// </summary>
    private static readonly string[] _heartClassFieldNames = new string[] { "heart", "recoverSecond" };
    private static readonly uint[] _heartClassFieldTags = new uint[] { 8, 16 };
    public static HeartClass DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override HeartClass DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override HeartClass ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The has-flag separates an explicit 0 from an unset field, and only set fields are written or
    /// merged.
    /// </summary>
    private bool hasHeart;
    private int heart_;
    public bool HasHeart {
      get { return hasHeart; }
    }
    public int Heart {
      get { return heart_; }
    }
    
    private bool hasRecoverSecond;
    private int recoverSecond_;
    public bool HasRecoverSecond {
      get { return hasRecoverSecond; }
    }
    public int RecoverSecond {
      get { return recoverSecond_; }
    }
    
    public override bool IsInitialized {
      get {
        // There are no required fields, so every instance counts as complete and building never
        // fails on a missing field.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _heartClassFieldNames;
      if (hasHeart) {
        output.WriteInt32(1, field_names[0], Heart);
      }
      if (hasRecoverSecond) {
        output.WriteInt32(2, field_names[1], RecoverSecond);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. The first SerializedSize call stores the total,
    /// and later calls return it unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasHeart) {
          // Each set field costs one tag byte plus its varint. For example, heart 5 and
          // recoverSecond 300 give 1+1 + 1+2 = 5 bytes. A negative int32 takes 10 varint bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Heart);
        }
        if (hasRecoverSecond) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, RecoverSecond);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    private HeartClass MakeReadOnly() {
      // There is nothing to freeze, because both fields are value types. Whether an instance may
      // be written is tracked by the Builder's resultIsReadOnly flag instead.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HeartClass prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<HeartClass, Builder> {
      /// <summary>
      /// When true, result is shared (the default, a prototype or a message already built) and must
      /// not be written. Any mutation goes through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private HeartClass result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(HeartClass cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: swap in a fresh instance, then merge the old fields into it. The flag is
      /// cleared before MergeFrom because MergeFrom calls PrepareBuilder again. With the flag still
      /// set, that call would copy again and recurse without end.
      /// </summary>
      private HeartClass PrepareBuilder() {
        if (resultIsReadOnly) {
          HeartClass original = result;
          result = new HeartClass();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override HeartClass MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied field by field, so the
      /// two builders never see each other's later changes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override HeartClass DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared again. The next setter on this builder therefore
      /// copies first instead of changing the message just returned.
      /// </summary>
      public override HeartClass BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is HeartClass) {
          return MergeFrom((HeartClass) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(HeartClass other) {
        // Merging the shared empty default is skipped outright, so no copy is made.
        if (other == global::com.bravarex.pmg.proto.client.HeartClass.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeart) {
          Heart = other.Heart;
        }
        if (other.HasRecoverSecond) {
          RecoverSecond = other.RecoverSecond;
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
        // Loops until ReadTag reports end of input. A tag of 0 that arrives with a field name
        // comes from name-keyed input. The name is mapped to its tag through the sorted arrays,
        // for example "recoverSecond" at index 1 becomes 16. Unknown names go to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_heartClassFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heartClassFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is not a valid protobuf tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. Any other
              // unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by reference, and its result becomes the has-flag. If
              // the field appears twice in the stream, the later value overwrites the earlier one.
              result.hasHeart = input.ReadInt32(ref result.heart_);
              break;
            }
            case 16: {
              result.hasRecoverSecond = input.ReadInt32(ref result.recoverSecond_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int Heart {
        get { return result.Heart; }
        set { SetHeart(value); }
      }
      /// <summary>
      /// Any int32 is accepted. PrepareBuilder runs first so that a shared instance is never
      /// written.
      /// </summary>
      public Builder SetHeart(int value) {
        PrepareBuilder();
        result.hasHeart = true;
        result.heart_ = value;
        return this;
      }
      
      public int RecoverSecond {
        get { return result.RecoverSecond; }
        set { SetRecoverSecond(value); }
      }
      public Builder SetRecoverSecond(int value) {
        PrepareBuilder();
        result.hasRecoverSecond = true;
        result.recoverSecond_ = value;
        return this;
      }
    }
    static HeartClass() {
      // Reads ClientProtocol.Descriptor only so that ClientProtocol's static setup runs before
      // this type is first used. The comparison result is discarded.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
