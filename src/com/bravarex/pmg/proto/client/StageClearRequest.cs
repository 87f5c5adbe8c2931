/*
 * Holds four optional integers, user id, score, gold and last monster sequence as fields 1 to 4,
 * and converts them to and from the protocol buffer wire format. Each field has a has-flag, so
 * only set fields are written, counted in the size or copied on merge. The Builder shares a
 * read-only message until PrepareBuilder makes a private copy. It collects values from setters,
 * merges or a stream into that copy, and BuildPartial returns the copy marked read-only. ParseFrom
 * runs the same path from raw bytes: a fresh builder, a byte-array merge, then BuildParsed.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.ProtocolBuffers;
namespace com.bravarex.pmg.proto.client {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StageClearRequest : pb::GeneratedMessageLite<StageClearRequest, StageClearRequest.Builder> {
    private StageClearRequest() {}
    private static readonly StageClearRequest defaultInstance = new StageClearRequest().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order for binary search: gold, lastMonsterSeq, score, userId. The
    /// tags line up as 24 (field 3), 32 (field 4), 16 (field 2) and 8 (field 1), all varint.
    /// </summary>
    private static readonly string[] _stageClearRequestFieldNames = new string[] { "gold", "lastMonsterSeq", "score", "userId" };
    private static readonly uint[] _stageClearRequestFieldTags = new uint[] { 24, 32, 16, 8 };
    public static StageClearRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StageClearRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override StageClearRequest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each value below is paired with a has-flag, so a field set to 0 is still written and merged,
    /// while a field never set is not.
    /// </summary>
    private bool hasUserId;
    private int userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    private bool hasScore;
    private int score_;
    public bool HasScore {
      get { return hasScore; }
    }
    public int Score {
      get { return score_; }
    }
    
    private bool hasGold;
    private int gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    private bool hasLastMonsterSeq;
    private int lastMonsterSeq_;
    public bool HasLastMonsterSeq {
      get { return hasLastMonsterSeq; }
    }
    public int LastMonsterSeq {
      get { return lastMonsterSeq_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _stageClearRequestFieldNames;
      // Fields are written in number order, with each name index taken from the sorted array, so
      // userId uses index 3 and gold uses index 0.
      if (hasUserId) {
        output.WriteInt32(1, field_names[3], UserId);
      }
      if (hasScore) {
        output.WriteInt32(2, field_names[2], Score);
      }
      if (hasGold) {
        output.WriteInt32(3, field_names[0], Gold);
      }
      if (hasLastMonsterSeq) {
        output.WriteInt32(4, field_names[1], LastMonsterSeq);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed. For example, UserId 7, Score 1500 and Gold 0 set,
    /// with LastMonsterSeq unset, give (1+1) + (1+2) + (1+1) = 7 bytes; the zero gold still counts
    /// because its flag is set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasScore) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Score);
        }
        if (hasGold) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Gold);
        }
        if (hasLastMonsterSeq) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, LastMonsterSeq);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// This parses raw bytes through a new builder and returns the finished request.
    /// </summary>
    public static StageClearRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// All four fields are value types, so there is nothing to freeze. The builder's read-only flag
    /// alone stops further edits to a built request.
    /// </summary>
    private StageClearRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StageClearRequest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<StageClearRequest, Builder> {
      private bool resultIsReadOnly;
      private StageClearRequest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(StageClearRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This copies on the first write. The flag is cleared before MergeFrom(original) because
      /// that merge calls back into this method, and leaving it true would recurse without end.
      /// </summary>
      private StageClearRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          StageClearRequest original = result;
          result = new StageClearRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override StageClearRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared read-only result can back both builders, since each copies before writing. A
      /// private result is copied field by field through MergeFrom so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override StageClearRequest DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.StageClearRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// The copy is returned marked read-only, so the next setter or merge on this builder starts
      /// a fresh copy instead of changing it.
      /// </summary>
      public override StageClearRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is StageClearRequest) {
          return MergeFrom((StageClearRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field is overwritten only when it is set in other. For example, merging {Score 10}
      /// into {UserId 1, Score 5} gives {UserId 1, Score 10}.
      /// </summary>
      public override Builder MergeFrom(StageClearRequest other) {
        if (other == global::com.bravarex.pmg.proto.client.StageClearRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasLastMonsterSeq) {
          LastMonsterSeq = other.LastMonsterSeq;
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
        // PrepareBuilder has already run, so each value read goes straight into the private copy.
        // The loop ends when ReadTag finds no more input.
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is mapped to its tag. For example, "score" is at index 2 and gives tag
          // 16. An unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_stageClearRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _stageClearRequestFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The switch matches the full tag, not just the field number. A field 3 record with a
          // length-delimited wire type has tag 26, not 24, and so falls to the default branch.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group. Other tags
              // go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The returned bool becomes the has-flag. A field repeated in the stream keeps its
              // last value.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 16: {
              result.hasScore = input.ReadInt32(ref result.score_);
              break;
            }
            case 24: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 32: {
              result.hasLastMonsterSeq = input.ReadInt32(ref result.lastMonsterSeq_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public int UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      /// <summary>
      /// This setter and the three below it copy on the first write, then set the has-flag with the
      /// value, so even 0 is written afterwards.
      /// </summary>
      public Builder SetUserId(int value) {
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      
      public int Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(int value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      
      public int LastMonsterSeq {
        get { return result.LastMonsterSeq; }
        set { SetLastMonsterSeq(value); }
      }
      public Builder SetLastMonsterSeq(int value) {
        PrepareBuilder();
        result.hasLastMonsterSeq = true;
        result.lastMonsterSeq_ = value;
        return this;
      }
    }
    /// <summary>
    /// Reading ClientProtocol.Descriptor makes that class's static initialization run before this
    /// type is first used. The comparison result is discarded.
    /// </summary>
    static StageClearRequest() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
}

#pragma warning restore 1591, 0612, 3021
