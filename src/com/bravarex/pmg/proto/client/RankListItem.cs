/*
 * Defines an immutable protocol buffer message for one entry of a ranking list, built on the
 * Google.ProtocolBuffers lite runtime, with ten optional fields and a nested Builder. Data comes
 * in through the Builder setters or through the ParseFrom methods, which create a Builder, merge
 * bytes from a stream and then build. Data goes out through WriteTo, which writes each present
 * field with its tag. A Builder shares its message until the first write and then copies it, so a
 * message handed out by BuildPartial or DefaultInstance is not changed by later builder calls. A
 * separate flag tracks whether each field is present, and IsInitialized requires only field 9.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RankListItem : pb::GeneratedMessageLite<RankListItem, RankListItem.Builder> {
    /// <summary>
    /// The constructor is private, so new instances come only from the default instance and from
    /// Builder.PrepareBuilder.
    /// </summary>
    private RankListItem() {}
    /// <summary>
    /// This is the shared empty message with every has-flag false. New builders point at it and
    /// copy it only when they first write.
    /// </summary>
    private static readonly RankListItem defaultInstance = new RankListItem().MakeReadOnly();
    /// <summary>
    /// These names are sorted in ordinal order so that MergeFrom can look them up with
    /// Array.BinarySearch. Keep this order when adding a field, and keep the tag array parallel to
    /// it.
    /// </summary>
    private static readonly string[] _rankListItemFieldNames = new string[] { "bestAnimal", "bestAnimalQuality", "facebookId", "highScore", "lastMonster", "nextSendHeartTime", "nickName", "signature", "userId", "weekScore" };
    /// <summary>
    /// Each tag sits at the same index as its name and equals field number shifted left by three,
    /// plus the wire type. For example, "bestAnimal" is field 4, length-delimited (type 2), so
    /// 4*8+2 = 34, and "userId" is field 1, varint (type 0), so 8.
    /// </summary>
    private static readonly uint[] _rankListItemFieldTags = new uint[] { 34, 40, 82, 64, 50, 72, 18, 26, 8, 56 };

    /// <summary>
    /// Each field has a number constant, a has-flag and a backing value. The flag is what marks the
    /// field as set, so a value of 0 or "" that was set explicitly is still written, hashed and
    /// compared, while an unset field is skipped.
    /// </summary>
    public const int UserIdFieldNumber = 1;
    private bool hasUserId;
    private int userId_;

    public const int NickNameFieldNumber = 2;
    private bool hasNickName;
    private string nickName_ = "";

    public const int SignatureFieldNumber = 3;
    private bool hasSignature;
    private string signature_ = "";

    public const int BestAnimalFieldNumber = 4;
    private bool hasBestAnimal;
    private string bestAnimal_ = "";

    public const int BestAnimalQualityFieldNumber = 5;
    private bool hasBestAnimalQuality;
    private int bestAnimalQuality_;

    public const int LastMonsterFieldNumber = 6;
    private bool hasLastMonster;
    private string lastMonster_ = "";

    public const int WeekScoreFieldNumber = 7;
    private bool hasWeekScore;
    private int weekScore_;

    public const int HighScoreFieldNumber = 8;
    private bool hasHighScore;
    private int highScore_;

    public const int NextSendHeartTimeFieldNumber = 9;
    private bool hasNextSendHeartTime;
    private int nextSendHeartTime_;

    public const int FacebookIdFieldNumber = 10;
    private bool hasFacebookId;
    private string facebookId_ = "";

    /// <summary>
    /// A value of -1 means the size has not been computed yet; SerializedSize stores its result
    /// here on the first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
        
    public static RankListItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RankListItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RankListItem ThisMessage {
      get { return this; }
    }
    
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    
    public bool HasNickName {
      get { return hasNickName; }
    }
    public string NickName {
      get { return nickName_; }
    }
    
    public bool HasSignature {
      get { return hasSignature; }
    }
    public string Signature {
      get { return signature_; }
    }
    
    public bool HasBestAnimal {
      get { return hasBestAnimal; }
    }
    public string BestAnimal {
      get { return bestAnimal_; }
    }
    
    public bool HasBestAnimalQuality {
      get { return hasBestAnimalQuality; }
    }
    public int BestAnimalQuality {
      get { return bestAnimalQuality_; }
    }
    
    public bool HasLastMonster {
      get { return hasLastMonster; }
    }
    public string LastMonster {
      get { return lastMonster_; }
    }
    
    public bool HasWeekScore {
      get { return hasWeekScore; }
    }
    public int WeekScore {
      get { return weekScore_; }
    }
    
    public bool HasHighScore {
      get { return hasHighScore; }
    }
    public int HighScore {
      get { return highScore_; }
    }
    
    public bool HasNextSendHeartTime {
      get { return hasNextSendHeartTime; }
    }
    public int NextSendHeartTime {
      get { return nextSendHeartTime_; }
    }
    
    public bool HasFacebookId {
      get { return hasFacebookId; }
    }
    public string FacebookId {
      get { return facebookId_; }
    }
    
    /// <summary>
    /// Only NextSendHeartTime is checked. A message with every other field missing still counts as
    /// initialized, while one missing field 9 does not, even if all other fields are present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasNextSendHeartTime) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before anything is written. The local
      // value itself is not used below.
      int size = SerializedSize;
      // Indexes into this array follow the alphabetical name order, not field-number order. For
      // example, field 1 uses field_names[8] ("userId") and field 10 uses field_names[2]
      // ("facebookId").
      string[] field_names = _rankListItemFieldNames;
      // Fields are written in ascending field number, and only those whose has-flag is set.
      if (hasUserId) {
        output.WriteInt32(1, field_names[8], UserId);
      }
      if (hasNickName) {
        output.WriteString(2, field_names[6], NickName);
      }
      if (hasSignature) {
        output.WriteString(3, field_names[7], Signature);
      }
      if (hasBestAnimal) {
        output.WriteString(4, field_names[0], BestAnimal);
      }
      if (hasBestAnimalQuality) {
        output.WriteInt32(5, field_names[1], BestAnimalQuality);
      }
      if (hasLastMonster) {
        output.WriteString(6, field_names[4], LastMonster);
      }
      if (hasWeekScore) {
        output.WriteInt32(7, field_names[9], WeekScore);
      }
      if (hasHighScore) {
        output.WriteInt32(8, field_names[3], HighScore);
      }
      if (hasNextSendHeartTime) {
        output.WriteInt32(9, field_names[5], NextSendHeartTime);
      }
      if (hasFacebookId) {
        output.WriteString(10, field_names[2], FacebookId);
      }
    }
    
    public override int SerializedSize {
      get {
        // Once computed, the size is returned from the cache without looking at the fields again.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Each present field adds its tag size plus its encoded value size. For example, UserId =
        // 5 alone takes one tag byte and one varint byte, giving 2.
        size = 0;
        if (hasUserId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, UserId);
        }
        if (hasNickName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, NickName);
        }
        if (hasSignature) {
          size += pb::CodedOutputStream.ComputeStringSize(3, Signature);
        }
        if (hasBestAnimal) {
          size += pb::CodedOutputStream.ComputeStringSize(4, BestAnimal);
        }
        if (hasBestAnimalQuality) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, BestAnimalQuality);
        }
        if (hasLastMonster) {
          size += pb::CodedOutputStream.ComputeStringSize(6, LastMonster);
        }
        if (hasWeekScore) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, WeekScore);
        }
        if (hasHighScore) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, HighScore);
        }
        if (hasNextSendHeartTime) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, NextSendHeartTime);
        }
        if (hasFacebookId) {
          size += pb::CodedOutputStream.ComputeStringSize(10, FacebookId);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public override int GetHashCode() {
      // The hash starts from the runtime type and XORs in the hash of each present field. Absent
      // fields add nothing, which matches Equals treating presence as part of equality.
      int hash = GetType().GetHashCode();
      if (hasUserId) hash ^= userId_.GetHashCode();
      if (hasNickName) hash ^= nickName_.GetHashCode();
      if (hasSignature) hash ^= signature_.GetHashCode();
      if (hasBestAnimal) hash ^= bestAnimal_.GetHashCode();
      if (hasBestAnimalQuality) hash ^= bestAnimalQuality_.GetHashCode();
      if (hasLastMonster) hash ^= lastMonster_.GetHashCode();
      if (hasWeekScore) hash ^= weekScore_.GetHashCode();
      if (hasHighScore) hash ^= highScore_.GetHashCode();
      if (hasNextSendHeartTime) hash ^= nextSendHeartTime_.GetHashCode();
      if (hasFacebookId) hash ^= facebookId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      RankListItem other = obj as RankListItem;
      if (other == null) return false;
      // Two messages are equal only if every field has the same presence and, where present, the
      // same value. UserId set to 0 on one side and unset on the other makes them unequal.
      if (hasUserId != other.hasUserId || (hasUserId && !userId_.Equals(other.userId_))) return false;
      if (hasNickName != other.hasNickName || (hasNickName && !nickName_.Equals(other.nickName_))) return false;
      if (hasSignature != other.hasSignature || (hasSignature && !signature_.Equals(other.signature_))) return false;
      if (hasBestAnimal != other.hasBestAnimal || (hasBestAnimal && !bestAnimal_.Equals(other.bestAnimal_))) return false;
      if (hasBestAnimalQuality != other.hasBestAnimalQuality || (hasBestAnimalQuality && !bestAnimalQuality_.Equals(other.bestAnimalQuality_))) return false;
      if (hasLastMonster != other.hasLastMonster || (hasLastMonster && !lastMonster_.Equals(other.lastMonster_))) return false;
      if (hasWeekScore != other.hasWeekScore || (hasWeekScore && !weekScore_.Equals(other.weekScore_))) return false;
      if (hasHighScore != other.hasHighScore || (hasHighScore && !highScore_.Equals(other.highScore_))) return false;
      if (hasNextSendHeartTime != other.hasNextSendHeartTime || (hasNextSendHeartTime && !nextSendHeartTime_.Equals(other.nextSendHeartTime_))) return false;
      if (hasFacebookId != other.hasFacebookId || (hasFacebookId && !facebookId_.Equals(other.facebookId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the input into it and finishes with
    /// BuildParsed. The cast is needed because the base MergeFrom returns the interface type.
    /// </summary>
    public static RankListItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RankListItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RankListItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RankListItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RankListItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RankListItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants expect a varint length prefix before the message bytes. This lets
    /// several messages be read one after another from one stream.
    /// </summary>
    public static RankListItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RankListItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RankListItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RankListItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing is frozen here. Read-only state is tracked only by the owning Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private RankListItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only on its first write, so this instance
    /// is left unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RankListItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<RankListItem, Builder> {
      /// <summary>
      /// When true, result may be seen by others and must be copied before any field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private RankListItem result;
      
      public Builder() {
        // Starts from the shared empty message with no allocation; the first setter creates the
        // real instance.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RankListItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every write path calls this first. When result is shared, it allocates a new message,
      /// clears the flag and then copies the old fields in. Because the flag is already false by
      /// then, MergeFrom's own call back into this method does not copy again. If the original is
      /// the default instance, MergeFrom returns at once.
      /// </summary>
      private RankListItem PrepareBuilder() {
        if (resultIsReadOnly) {
          RankListItem original = result;
          result = new RankListItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads the current result without copying, so checking initialization does not allocate.
        get { return result.IsInitialized; }
      }
      
      protected override RankListItem MessageBeingBuilt {
        // Returns a writable message, copying the shared one first if needed.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops all fields by pointing back at the shared empty message. Nothing is allocated
        // until the next write.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared by the clone too, since each builder copies before
        // writing. A private result has to be merged into a new builder so the two builders do not
        // write to the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override RankListItem DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.RankListItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. Setting the flag means a later setter
      /// on this builder copies first, so the returned message stays unchanged.
      /// </summary>
      public override RankListItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field merge below. Any other message type goes to
      /// the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is RankListItem) {
          return MergeFrom((RankListItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(RankListItem other) {
        // This is a reference comparison. The default instance has no fields set, so merging it
        // would change nothing and it returns before any copy is made.
        if (other == global::com.bravarex.pmg.proto.client.RankListItem.DefaultInstance) return this;
        // Only fields present in other are copied, and each one overwrites the current value. For
        // example, if this builder has UserId 5 and NickName "a", and other has only NickName "b",
        // the result has UserId 5 and NickName "b".
        PrepareBuilder();
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasNickName) {
          NickName = other.NickName;
        }
        if (other.HasSignature) {
          Signature = other.Signature;
        }
        if (other.HasBestAnimal) {
          BestAnimal = other.BestAnimal;
        }
        if (other.HasBestAnimalQuality) {
          BestAnimalQuality = other.BestAnimalQuality;
        }
        if (other.HasLastMonster) {
          LastMonster = other.LastMonster;
        }
        if (other.HasWeekScore) {
          WeekScore = other.WeekScore;
        }
        if (other.HasHighScore) {
          HighScore = other.HighScore;
        }
        if (other.HasNextSendHeartTime) {
          NextSendHeartTime = other.NextSendHeartTime;
        }
        if (other.HasFacebookId) {
          FacebookId = other.FacebookId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty extension registry, since this message type declares no extensions.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The copy is made before reading, so the parsed fields always go into a private instance
        // and never into a shared one.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop. A field seen more than
        // once keeps the last value read.
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a field name comes from a name-based input. The name is
          // looked up in the sorted name array and turned into the matching wire tag, so both
          // kinds of input reach the same switch cases.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_rankListItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _rankListItemFieldTags[field_ordinal];
            else {
              // A name with no match is handed to the unknown-field handler, and reading moves on
              // to the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is never a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is embedded as a group, so
              // the merge returns without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognised tags go to the unknown-field handler and are not stored in any field
              // of this message.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call fills the field by reference, and its boolean return becomes the
              // has-flag. Tag 8 is field 1 as a varint.
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 18: {
              // Tag 18 is field 2, length-delimited (2*8+2).
              result.hasNickName = input.ReadString(ref result.nickName_);
              break;
            }
            case 26: {
              result.hasSignature = input.ReadString(ref result.signature_);
              break;
            }
            case 34: {
              result.hasBestAnimal = input.ReadString(ref result.bestAnimal_);
              break;
            }
            case 40: {
              result.hasBestAnimalQuality = input.ReadInt32(ref result.bestAnimalQuality_);
              break;
            }
            case 50: {
              result.hasLastMonster = input.ReadString(ref result.lastMonster_);
              break;
            }
            case 56: {
              result.hasWeekScore = input.ReadInt32(ref result.weekScore_);
              break;
            }
            case 64: {
              result.hasHighScore = input.ReadInt32(ref result.highScore_);
              break;
            }
            case 72: {
              // Tag 72 is field 9 as a varint (9*8+0). This is the field IsInitialized requires.
              result.hasNextSendHeartTime = input.ReadInt32(ref result.nextSendHeartTime_);
              break;
            }
            case 82: {
              // Tag 82 is field 10, length-delimited (10*8+2).
              result.hasFacebookId = input.ReadString(ref result.facebookId_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasUserId {
        // Builder getters read result directly without calling PrepareBuilder, so reads never
        // trigger a copy.
        get { return result.hasUserId; }
      }
      public int UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
      public Builder SetUserId(int value) {
        // The copy happens before the write, so a shared message (such as one returned by
        // BuildPartial) is left untouched.
        PrepareBuilder();
        result.hasUserId = true;
        result.userId_ = value;
        return this;
      }
      public Builder ClearUserId() {
        PrepareBuilder();
        result.hasUserId = false;
        // Clearing sets the has-flag to false and restores the default value, so the field is no
        // longer written, hashed or compared.
        result.userId_ = 0;
        return this;
      }
      
      public bool HasNickName {
        get { return result.hasNickName; }
      }
      public string NickName {
        get { return result.NickName; }
        set { SetNickName(value); }
      }
      public Builder SetNickName(string value) {
        // The null check comes before PrepareBuilder, so a null argument throws without making a
        // copy and without changing the builder.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNickName = true;
        result.nickName_ = value;
        return this;
      }
      public Builder ClearNickName() {
        PrepareBuilder();
        result.hasNickName = false;
        // An empty string is the default here, not null, so NickName is never null after clearing.
        result.nickName_ = "";
        return this;
      }
      
      public bool HasSignature {
        get { return result.hasSignature; }
      }
      public string Signature {
        get { return result.Signature; }
        set { SetSignature(value); }
      }
      public Builder SetSignature(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignature = true;
        result.signature_ = value;
        return this;
      }
      public Builder ClearSignature() {
        PrepareBuilder();
        result.hasSignature = false;
        result.signature_ = "";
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
      
      public bool HasBestAnimalQuality {
        get { return result.hasBestAnimalQuality; }
      }
      public int BestAnimalQuality {
        get { return result.BestAnimalQuality; }
        set { SetBestAnimalQuality(value); }
      }
      public Builder SetBestAnimalQuality(int value) {
        PrepareBuilder();
        result.hasBestAnimalQuality = true;
        result.bestAnimalQuality_ = value;
        return this;
      }
      public Builder ClearBestAnimalQuality() {
        PrepareBuilder();
        result.hasBestAnimalQuality = false;
        result.bestAnimalQuality_ = 0;
        return this;
      }
      
      public bool HasLastMonster {
        get { return result.hasLastMonster; }
      }
      public string LastMonster {
        get { return result.LastMonster; }
        set { SetLastMonster(value); }
      }
      public Builder SetLastMonster(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastMonster = true;
        result.lastMonster_ = value;
        return this;
      }
      public Builder ClearLastMonster() {
        PrepareBuilder();
        result.hasLastMonster = false;
        result.lastMonster_ = "";
        return this;
      }
      
      public bool HasWeekScore {
        get { return result.hasWeekScore; }
      }
      public int WeekScore {
        get { return result.WeekScore; }
        set { SetWeekScore(value); }
      }
      public Builder SetWeekScore(int value) {
        PrepareBuilder();
        result.hasWeekScore = true;
        result.weekScore_ = value;
        return this;
      }
      public Builder ClearWeekScore() {
        PrepareBuilder();
        result.hasWeekScore = false;
        result.weekScore_ = 0;
        return this;
      }
      
      public bool HasHighScore {
        get { return result.hasHighScore; }
      }
      public int HighScore {
        get { return result.HighScore; }
        set { SetHighScore(value); }
      }
      public Builder SetHighScore(int value) {
        PrepareBuilder();
        result.hasHighScore = true;
        result.highScore_ = value;
        return this;
      }
      public Builder ClearHighScore() {
        PrepareBuilder();
        result.hasHighScore = false;
        result.highScore_ = 0;
        return this;
      }
      
      public bool HasNextSendHeartTime {
        get { return result.hasNextSendHeartTime; }
      }
      public int NextSendHeartTime {
        get { return result.NextSendHeartTime; }
        set { SetNextSendHeartTime(value); }
      }
      /// <summary>
      /// Setting field 9 is what makes IsInitialized true for both the builder and the message it
      /// produces.
      /// </summary>
      public Builder SetNextSendHeartTime(int value) {
        PrepareBuilder();
        result.hasNextSendHeartTime = true;
        result.nextSendHeartTime_ = value;
        return this;
      }
      public Builder ClearNextSendHeartTime() {
        // Clearing field 9 makes the message uninitialized again, even if every other field is
        // set.
        PrepareBuilder();
        result.hasNextSendHeartTime = false;
        result.nextSendHeartTime_ = 0;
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
    static RankListItem() {
      // Reading ClientProtocol.Descriptor makes that class's static initializer run before this
      // type is used. The comparison result is thrown away.
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
