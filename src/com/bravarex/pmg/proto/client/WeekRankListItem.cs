/*
 * Represents one entry of a weekly ranking list, with three optional strings (nickName,
 * bestAnimal, facebookId) and one optional 32-bit score. It moves the entry to and from the
 * protocol buffer wire format through the Google.ProtocolBuffers lite runtime. Values are gathered
 * in the nested Builder through setters, by merging another entry, or by reading a coded stream,
 * and BuildPartial or BuildParsed hand back the finished entry. The builder copies its current
 * entry before its first change, so the shared DefaultInstance and any prototype it was given stay
 * unaltered by it. Every field carries a has flag, and only fields with the flag set are written,
 * hashed or compared.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;

namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class WeekRankListItem : pb::GeneratedMessageLite<WeekRankListItem, WeekRankListItem.Builder> {
    private WeekRankListItem() {}
    /// <summary>
    /// Entry with no field set; its string fields hold empty strings, not null.
    /// </summary>
    private static readonly WeekRankListItem defaultInstance = new WeekRankListItem().MakeReadOnly();
    
    /// <summary>
    /// Names are kept in ordinal sorted order for the binary search in MergeFrom, and the parallel
    /// tag array gives each name's tag. A tag is the field number shifted left by three plus the
    /// wire type. Strings are length-delimited (type 2) and the score is a varint (type 0), so
    /// nickName is 1&lt;&lt;3|2 = 10, bestAnimal is 18, score is 3&lt;&lt;3 = 24 and facebookId is
    /// 34.
    /// </summary>
    private static readonly string[] _weekRankListItemFieldNames = new string[] { "bestAnimal", "facebookId", "nickName", "score" };
    private static readonly uint[] _weekRankListItemFieldTags = new uint[] { 18, 34, 10, 24 };
    public static WeekRankListItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override WeekRankListItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override WeekRankListItem ThisMessage {
      get { return this; }
    }
    
    public const int NickNameFieldNumber = 1;
    private bool hasNickName;
    /// <summary>
    /// Starts as an empty string and the builder setters refuse null, so the getter returns a
    /// string even when the field is unset. Check HasNickName to tell an unset field from an
    /// explicit empty string.
    /// </summary>
    private string nickName_ = "";
    public bool HasNickName {
      get { return hasNickName; }
    }
    public string NickName {
      get { return nickName_; }
    }
    
    public const int BestAnimalFieldNumber = 2;
    private bool hasBestAnimal;
    private string bestAnimal_ = "";
    public bool HasBestAnimal {
      get { return hasBestAnimal; }
    }
    public string BestAnimal {
      get { return bestAnimal_; }
    }
    
    public const int ScoreFieldNumber = 3;
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    public const int FacebookIdFieldNumber = 4;
    private bool hasFacebookId;
    private string facebookId_ = "";
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    /// <summary>
    /// No field is required, so every combination of set and unset fields counts as complete, and
    /// parsing never rejects an entry for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, 1 to 4. Names come from the sorted array, so
    /// nickName is at index 2, bestAnimal at 0, score at 3 and facebookId at 1. SerializedSize is
    /// read first so the cached size is in place.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _weekRankListItemFieldNames;
      if (hasNickName) {
        output.WriteString(1, field_names[2], NickName);
      }
      if (hasBestAnimal) {
        output.WriteString(2, field_names[0], BestAnimal);
      }
      if (hasScore) {
        output.WriteInt32(3, field_names[3], Score);
      }
      if (hasFacebookId) {
        output.WriteString(4, field_names[1], FacebookId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computed once from only the present fields, then kept in memoizedSerializedSize, where -1
    /// means not computed yet. An entry with no fields set has size 0.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasNickName) {
          size += pb::CodedOutputStream.ComputeStringSize(1, NickName);
        }
        if (hasBestAnimal) {
          size += pb::CodedOutputStream.ComputeStringSize(2, BestAnimal);
        }
        if (hasScore) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Score);
        }
        if (hasFacebookId) {
          size += pb::CodedOutputStream.ComputeStringSize(4, FacebookId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// XOR of the type's hash and the hash of each present value. Two entries that differ only in
    /// unset fields hash alike, which matches Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasNickName) hash ^= nickName_.GetHashCode();
      if (hasBestAnimal) hash ^= bestAnimal_.GetHashCode();
      if (hasScore) hash ^= score_.GetHashCode();
      if (hasFacebookId) hash ^= facebookId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// For each field the presence flags must match, and values are compared only where both are
    /// set. Strings are compared with string's ordinal Equals.
    /// </summary>
    public override bool Equals(object obj) {
      WeekRankListItem other = obj as WeekRankListItem;
      if (other == null) return false;
      if (hasNickName != other.hasNickName || (hasNickName && !nickName_.Equals(other.nickName_))) return false;
      if (hasBestAnimal != other.hasBestAnimal || (hasBestAnimal && !bestAnimal_.Equals(other.bestAnimal_))) return false;
      if (hasScore != other.hasScore || (hasScore && !score_.Equals(other.score_))) return false;
      if (hasFacebookId != other.hasFacebookId || (hasFacebookId && !facebookId_.Equals(other.facebookId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Every parse overload creates a new builder, merges the input into it and returns
    /// BuildParsed's result. Since IsInitialized is always true here, that last step does not
    /// reject partial entries.
    /// </summary>
    public static WeekRankListItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static WeekRankListItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static WeekRankListItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static WeekRankListItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static WeekRankListItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static WeekRankListItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the entry's bytes and stops after that length. Entries
    /// written one after another, each with its own prefix, can be read in turn.
    /// </summary>
    public static WeekRankListItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static WeekRankListItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static WeekRankListItem ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static WeekRankListItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Only returns the same object; the builder's flag is what keeps a handed-out entry from being
    /// changed.
    /// </summary>
    private WeekRankListItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(WeekRankListItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<WeekRankListItem, Builder> {
      /// <summary>
      /// Set while result is, or may be, referenced outside this builder; cleared once
      /// PrepareBuilder has made a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private WeekRankListItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(WeekRankListItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before the first change, builds a fresh entry and merges the shared one into it. The flag
      /// is cleared first so the nested MergeFrom does not start another copy. All setters, clears
      /// and merges go through here before writing to result.
      /// </summary>
      private WeekRankListItem PrepareBuilder() {
        if (resultIsReadOnly) {
          WeekRankListItem original = result;
          result = new WeekRankListItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }

      protected override WeekRankListItem MessageBeingBuilt {
        get {
          return PrepareBuilder();
        }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default, which is copied only when the
      /// next change arrives.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// Shares the entry when it is already shared. Otherwise a new builder receives a copy, so
      /// later changes to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override WeekRankListItem DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.WeekRankListItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next change through this builder works on a
      /// copy and the returned entry keeps its values.
      /// </summary>
      public override WeekRankListItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is WeekRankListItem) {
          return MergeFrom((WeekRankListItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields that other has set, going through the setters so the has flags
      /// follow. Merging the default instance returns at once without copying.
      /// </summary>
      public override Builder MergeFrom(WeekRankListItem other) {
        if (other == global::com.bravarex.pmg.proto.client.WeekRankListItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNickName) {
          NickName = other.NickName;
        }
        if (other.HasBestAnimal) {
          BestAnimal = other.BestAnimal;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasFacebookId) {
          FacebookId = other.FacebookId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Loops until ReadTag reports no more input. When a reader gives field names instead of
      /// numbers, tag is 0 and the name is looked up with BinarySearch: a found name takes its tag,
      /// and an unknown one goes through ParseUnknownField. Tag 0 with no name is invalid and
      /// throws, and an end-group tag returns so an enclosing group can carry on. Tags other than
      /// the four known ones are passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_weekRankListItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _weekRankListItemFieldTags[field_ordinal];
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
              // ReadString stores into the private field by reference, and its return value
              // becomes the presence flag.
              result.hasNickName = input.ReadString(ref result.nickName_);
              break;
            }
            case 18: {
              result.hasBestAnimal = input.ReadString(ref result.bestAnimal_);
              break;
            }
            case 24: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 34: {
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasNickName {
        get { return result.hasNickName; }
      }
      public string NickName {
        get { return result.NickName; }
        set { SetNickName(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected null leaves the builder and its
      /// sharing state untouched. An empty string is accepted and marks the field present.
      /// </summary>
      public Builder SetNickName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNickName = true;
        result.nickName_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to an empty string, not null, and clears the flag, so the field is left
      /// out of output, equality and hashing.
      /// </summary>
      public Builder ClearNickName() {
        PrepareBuilder();
        result.hasNickName = false;
        result.nickName_ = "";
        return this;
      }
      
      public bool HasBestAnimal {
        get { return result.hasBestAnimal; }
      }
      public string BestAnimal {
        get { return result.BestAnimal; }
        set { SetBestAnimal(value); }
      }
      public Builder SetBestAnimal(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBestAnimal = true;
        result.bestAnimal_ = value;
        return this;
      }
      public Builder ClearBestAnimal() {
        PrepareBuilder();
        result.hasBestAnimal = false;
        result.bestAnimal_ = "";
        return this;
      }
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      /// <summary>
      /// Accepts any int, zero and negatives included. A score set to 0 is still written, unlike an
      /// unset score.
      /// </summary>
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0;
        return this;
      }
      
      public bool HasFacebookId {
        get { return result.hasFacebookId; }
      }
      public string FacebookId {
        get { return result.FacebookId; }
        set { SetFacebookId(value); }
      }
      public Builder SetFacebookId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookId = true;
        result.facebookId_ = value;
        return this;
      }
      public Builder ClearFacebookId() {
        PrepareBuilder();
        result.hasFacebookId = false;
        result.facebookId_ = "";
        return this;
      }
    }
    /// <summary>
    /// Touches ClientProtocol.Descriptor so that class's static initialization has run before this
    /// type is used; the comparison result itself is ignored.
    /// </summary>
    static WeekRankListItem() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612
