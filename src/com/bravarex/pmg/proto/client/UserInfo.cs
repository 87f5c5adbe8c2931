/*
 * Holds a user record as a Protocol Buffers lite message with fifteen optional fields: four
 * strings and eleven int32 values. Each field pairs a value with a has-flag, and writing, sizing,
 * hashing, equality and merging all look only at fields whose flag is set. UserInfo instances
 * expose getters only; the nested Builder is the one writer. The Builder shares an existing
 * message until its first change, then works on a private copy and marks it shared again when
 * BuildPartial hands it out. The static ParseFrom helpers create a builder, merge input through
 * Builder.MergeFrom(ICodedInputStream), which maps binary tags or field names to fields, and
 * finish with BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using global::System;

namespace com.bravarex.pmg.proto.client
{
    /// <summary>
    /// The debugger steps over this type. Two separately built messages are equal when the same
    /// fields are set with equal values, whatever order they were set in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class UserInfo : pb::GeneratedMessageLite<UserInfo, UserInfo.Builder>
    {
        /// <summary>
        /// Field numbers on the wire. A tag combines a number with its wire type as number * 8 +
        /// type, so Id (1, varint type 0) gives tag 8 and NickName (2, length-delimited type 2)
        /// gives 18. These tags are the case labels in Builder.MergeFrom and the entries of
        /// _userInfoFieldTags.
        /// </summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// String fields use wire type 2, so fields 2 to 5 have tags 18, 26, 34 and 42; the int32
        /// fields 6 to 15 use type 0.
        /// </summary>
        public const int NickNameFieldNumber = 2;
        public const int SignatureFieldNumber = 3;
        public const int BestAnimalFieldNumber = 4;
        public const int LastMonsterFieldNumber = 5;
        public const int WeekScoreFieldNumber = 6;
        public const int HighScoreFieldNumber = 7;
        public const int LevelFieldNumber = 8;
        public const int ExpFieldNumber = 9;
        public const int RmbFieldNumber = 10;
        public const int GoldFieldNumber = 11;
        public const int FriendPointFieldNumber = 12;
        public const int LastMonsterSeqFieldNumber = 13;
        public const int WeekRankUpAwardFieldNumber = 14;
        public const int FreeSpinFieldNumber = 15;

        /// <summary>
        /// The shared instance has every has-flag false, every string empty and every int 0.
        /// Builders start from it, Clear returns to it, and MergeFrom returns at once when handed
        /// it.
        /// </summary>
        private static readonly UserInfo defaultInstance = new UserInfo().MakeReadOnly();
        /// <summary>
        /// The names are in ordinal sorted order, which the Array.BinarySearch in Builder.MergeFrom
        /// needs; a name out of order would make lookups miss. WriteTo picks names by their index
        /// here, not by field number, e.g. field_names[6] is id.
        /// </summary>
        private static readonly string[] _userInfoFieldNames = new string[] { "bestAnimal", "exp", "freeSpin", "friendPoint", "gold", "highScore", "id", "lastMonster", "lastMonsterSeq", "level", "nickName", "rmb", "signature", "weekRankUpAward", "weekScore" };
        /// <summary>
        /// Parallel to _userInfoFieldNames: entry i is the wire tag for name i. Index 0,
        /// bestAnimal, is field 4 as a string: 4 * 8 + 2 = 34; index 1, exp, is field 9 as a
        /// varint: 9 * 8 + 0 = 72. Both arrays must change together.
        /// </summary>
        private static readonly uint[] _userInfoFieldTags = new uint[] { 34, 72, 120, 96, 88, 56, 8, 42, 104, 64, 18, 80, 26, 112, 48 };

        /// <summary>
        /// Private, so instances come only from the static default and from Builder.PrepareBuilder.
        /// </summary>
        private UserInfo()
        {
        }

        /// <summary>
        /// Reading ClientProtocol.Descriptor runs that class's static initialization before
        /// UserInfo is first used; the comparison's result is discarded.
        /// </summary>
        static UserInfo()
        {
            object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
        }

        public static UserInfo DefaultInstance
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Gives the generic base class the shared default without it knowing the concrete type.
        /// </summary>
        public override UserInfo DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        /// <summary>
        /// Lets the generic base class reach this instance as its concrete type.
        /// </summary>
        protected override UserInfo ThisMessage
        {
            get { return this; }
        }

        #region Field accessors

        // optional int32 id = 1;
        private bool hasId;
        /// <summary>
        /// Each value field pairs with a has-flag. The flag, not the value, decides whether the
        /// field is written, sized, hashed or compared, so an explicitly set 0 differs from an
        /// unset field.
        /// </summary>
        private int id_;
        public bool HasId
        {
            get { return hasId; }
        }

        /// <summary>
        /// Returns 0 when unset; check HasId to tell an unset id from a set 0.
        /// </summary>
        public int Id
        {
            get { return id_; }
        }

        // optional string nickName = 2;
        private bool hasNickName;
        /// <summary>
        /// Starts as an empty string, so the getter of an unset field returns "" and not null.
        /// </summary>
        private string nickName_ = "";
        public bool HasNickName
        {
            get { return hasNickName; }
        }

        public string NickName
        {
            get { return nickName_; }
        }

        // optional string signature = 3;
        private bool hasSignature;
        private string signature_ = "";
        public bool HasSignature
        {
            get { return hasSignature; }
        }

        public string Signature
        {
            get { return signature_; }
        }

        // optional string bestAnimal = 4;
        private bool hasBestAnimal;
        private string bestAnimal_ = "";
        public bool HasBestAnimal
        {
            get { return hasBestAnimal; }
        }

        public string BestAnimal
        {
            get { return bestAnimal_; }
        }

        // optional string lastMonster = 5;
        private bool hasLastMonster;
        private string lastMonster_ = "";
        public bool HasLastMonster
        {
            get { return hasLastMonster; }
        }

        public string LastMonster
        {
            get { return lastMonster_; }
        }

        // optional int32 weekScore = 6;
        private bool hasWeekScore;
        private int weekScore_;
        public bool HasWeekScore
        {
            get { return hasWeekScore; }
        }

        public int WeekScore
        {
            get { return weekScore_; }
        }

        // optional int32 highScore = 7;
        private bool hasHighScore;
        private int highScore_;
        public bool HasHighScore
        {
            get { return hasHighScore; }
        }

        public int HighScore
        {
            get { return highScore_; }
        }

        // optional int32 level = 8;
        private bool hasLevel;
        private int level_;
        public bool HasLevel
        {
            get { return hasLevel; }
        }

        public int Level
        {
            get { return level_; }
        }

        // optional int32 exp = 9;
        private bool hasExp;
        private int exp_;
        public bool HasExp
        {
            get { return hasExp; }
        }

        public int Exp
        {
            get { return exp_; }
        }

        // optional int32 rmb = 10;
        private bool hasRmb;
        private int rmb_;
        public bool HasRmb
        {
            get { return hasRmb; }
        }

        public int Rmb
        {
            get { return rmb_; }
        }

        // optional int32 gold = 11;
        private bool hasGold;
        private int gold_;
        public bool HasGold
        {
            get { return hasGold; }
        }

        public int Gold
        {
            get { return gold_; }
        }

        // optional int32 friendPoint = 12;
        private bool hasFriendPoint;
        private int friendPoint_;
        public bool HasFriendPoint
        {
            get { return hasFriendPoint; }
        }

        public int FriendPoint
        {
            get { return friendPoint_; }
        }

        // optional int32 lastMonsterSeq = 13;
        private bool hasLastMonsterSeq;
        private int lastMonsterSeq_;
        public bool HasLastMonsterSeq
        {
            get { return hasLastMonsterSeq; }
        }

        public int LastMonsterSeq
        {
            get { return lastMonsterSeq_; }
        }

        // optional int32 weekRankUpAward = 14;
        private bool hasWeekRankUpAward;
        private int weekRankUpAward_;
        public bool HasWeekRankUpAward
        {
            get { return hasWeekRankUpAward; }
        }

        public int WeekRankUpAward
        {
            get { return weekRankUpAward_; }
        }

        // optional int32 freeSpin = 15;
        private bool hasFreeSpin;
        private int freeSpin_;
        public bool HasFreeSpin
        {
            get { return hasFreeSpin; }
        }

        public int FreeSpin
        {
            get { return freeSpin_; }
        }

        #endregion

        /// <summary>
        /// The message declares no required fields, so every instance reports itself initialized,
        /// and the Builder's IsInitialized does the same.
        /// </summary>
        public override bool IsInitialized
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Writes set fields in field-number order 1 to 15, each with its number, its name and its
        /// value. Unset fields produce no output, so the default instance writes nothing. The name
        /// is passed alongside the number for output streams that label fields by name.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output)
        {
            // Reading SerializedSize fills memoizedSerializedSize before any bytes are written.
            int size = SerializedSize;
            string[] field_names = _userInfoFieldNames;
            if (hasId)
            {
                // Index 6 is "id" in the sorted names array. Each call below picks its name by
                // sorted position, so field 2 uses index 10 and field 15 uses index 2.
                output.WriteInt32(1, field_names[6], Id);
            }
            if (hasNickName)
            {
                output.WriteString(2, field_names[10], NickName);
            }
            if (hasSignature)
            {
                output.WriteString(3, field_names[12], Signature);
            }
            if (hasBestAnimal)
            {
                output.WriteString(4, field_names[0], BestAnimal);
            }
            if (hasLastMonster)
            {
                output.WriteString(5, field_names[7], LastMonster);
            }
            if (hasWeekScore)
            {
                output.WriteInt32(6, field_names[14], WeekScore);
            }
            if (hasHighScore)
            {
                output.WriteInt32(7, field_names[5], HighScore);
            }
            if (hasLevel)
            {
                output.WriteInt32(8, field_names[9], Level);
            }
            if (hasExp)
            {
                output.WriteInt32(9, field_names[1], Exp);
            }
            if (hasRmb)
            {
                output.WriteInt32(10, field_names[11], Rmb);
            }
            if (hasGold)
            {
                // Field 11 is gold, at sorted position 4.
                output.WriteInt32(11, field_names[4], Gold);
            }
            if (hasFriendPoint)
            {
                output.WriteInt32(12, field_names[3], FriendPoint);
            }
            if (hasLastMonsterSeq)
            {
                output.WriteInt32(13, field_names[8], LastMonsterSeq);
            }
            if (hasWeekRankUpAward)
            {
                output.WriteInt32(14, field_names[13], WeekRankUpAward);
            }
            if (hasFreeSpin)
            {
                output.WriteInt32(15, field_names[2], FreeSpin);
            }
        }

        /// <summary>
        /// -1 means the size is not yet computed, since a real size is never negative. The cache
        /// lives on the instance, so it stays correct only if the fields don't change after the
        /// first read.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;

                // Each set field adds its tag bytes plus its encoded value. With id = 150 that is
                // 1 tag byte plus 2 varint bytes, so 3; nickName "abc" adds 1 tag byte, 1 length
                // byte and 3 bytes, so 5; with only those two set the total is 8. A negative int32
                // is encoded as a 10-byte varint, so it adds 11.
                size = 0;
                if (hasId)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
                }
                if (hasNickName)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(2, NickName);
                }
                if (hasSignature)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(3, Signature);
                }
                if (hasBestAnimal)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(4, BestAnimal);
                }
                if (hasLastMonster)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(5, LastMonster);
                }
                if (hasWeekScore)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(6, WeekScore);
                }
                if (hasHighScore)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(7, HighScore);
                }
                if (hasLevel)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(8, Level);
                }
                if (hasExp)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(9, Exp);
                }
                if (hasRmb)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(10, Rmb);
                }
                if (hasGold)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(11, Gold);
                }
                if (hasFriendPoint)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(12, FriendPoint);
                }
                if (hasLastMonsterSeq)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(13, LastMonsterSeq);
                }
                if (hasWeekRankUpAward)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(14, WeekRankUpAward);
                }
                if (hasFreeSpin)
                {
                    size += pb::CodedOutputStream.ComputeInt32Size(15, FreeSpin);
                }
                // Cached, so later reads, including the one in WriteTo, return at once.
                memoizedSerializedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each set field, matching Equals,
        /// which also ignores unset fields. Because XOR ignores order, swapping values between two
        /// set int fields (weekScore 5 and highScore 7, or weekScore 7 and highScore 5) gives the
        /// same hash; Equals still tells them apart.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasId) hash ^= id_.GetHashCode();
            if (hasNickName) hash ^= nickName_.GetHashCode();
            if (hasSignature) hash ^= signature_.GetHashCode();
            if (hasBestAnimal) hash ^= bestAnimal_.GetHashCode();
            if (hasLastMonster) hash ^= lastMonster_.GetHashCode();
            if (hasWeekScore) hash ^= weekScore_.GetHashCode();
            if (hasHighScore) hash ^= highScore_.GetHashCode();
            if (hasLevel) hash ^= level_.GetHashCode();
            if (hasExp) hash ^= exp_.GetHashCode();
            if (hasRmb) hash ^= rmb_.GetHashCode();
            if (hasGold) hash ^= gold_.GetHashCode();
            if (hasFriendPoint) hash ^= friendPoint_.GetHashCode();
            if (hasLastMonsterSeq) hash ^= lastMonsterSeq_.GetHashCode();
            if (hasWeekRankUpAward) hash ^= weekRankUpAward_.GetHashCode();
            if (hasFreeSpin) hash ^= freeSpin_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns false for null or a non-UserInfo. It then requires each field's has-flag to
        /// match and, where set, its value to be equal; values of unset fields are never compared.
        /// </summary>
        public override bool Equals(object obj) {
            UserInfo other = obj as UserInfo;
            if (other == null) return false;
            // A message with id explicitly set to 0 fails here against the default instance,
            // because the has-flags differ even though both values are 0.
            if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
            if (hasNickName != other.hasNickName || (hasNickName && !nickName_.Equals(other.nickName_))) return false;
            if (hasSignature != other.hasSignature || (hasSignature && !signature_.Equals(other.signature_))) return false;
            if (hasBestAnimal != other.hasBestAnimal || (hasBestAnimal && !bestAnimal_.Equals(other.bestAnimal_))) return false;
            if (hasLastMonster != other.hasLastMonster || (hasLastMonster && !lastMonster_.Equals(other.lastMonster_))) return false;
            if (hasWeekScore != other.hasWeekScore || (hasWeekScore && !weekScore_.Equals(other.weekScore_))) return false;
            if (hasHighScore != other.hasHighScore || (hasHighScore && !highScore_.Equals(other.highScore_))) return false;
            if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
            if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
            if (hasRmb != other.hasRmb || (hasRmb && !rmb_.Equals(other.rmb_))) return false;
            if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
            if (hasFriendPoint != other.hasFriendPoint || (hasFriendPoint && !friendPoint_.Equals(other.friendPoint_))) return false;
            if (hasLastMonsterSeq != other.hasLastMonsterSeq || (hasLastMonsterSeq && !lastMonsterSeq_.Equals(other.lastMonsterSeq_))) return false;
            if (hasWeekRankUpAward != other.hasWeekRankUpAward || (hasWeekRankUpAward && !weekRankUpAward_.Equals(other.weekRankUpAward_))) return false;
            if (hasFreeSpin != other.hasFreeSpin || (hasFreeSpin && !freeSpin_.Equals(other.freeSpin_))) return false;
            return true;
        }

        /// <summary>
        /// Every ParseFrom overload follows one path: a fresh builder merges the input, then
        /// BuildParsed turns it into a message. If the input carries a field twice, the last value
        /// wins, because each read overwrites the field in the builder.
        /// </summary>
        public static UserInfo ParseFrom(pb::ByteString data)
        {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        /// <summary>
        /// The registry is passed down to ParseUnknownField for fields that no case in
        /// Builder.MergeFrom recognises.
        /// </summary>
        public static UserInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// A byte array is parsed as one whole message, with no length prefix.
        /// </summary>
        public static UserInfo ParseFrom(byte[] data)
        {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static UserInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The stream is read as one message; use ParseDelimitedFrom when several messages share a
        /// stream.
        /// </summary>
        public static UserInfo ParseFrom(global::System.IO.Stream input)
        {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static UserInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix and then that many bytes as one message, so UserInfo messages can
        /// sit back to back in one stream.
        /// </summary>
        public static UserInfo ParseDelimitedFrom(global::System.IO.Stream input)
        {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static UserInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Takes an already open coded stream, which may be binary or keyed by field name, as
        /// Builder.MergeFrom handles both.
        /// </summary>
        public static UserInfo ParseFrom(pb::ICodedInputStream input)
        {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static UserInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
        /// resultIsReadOnly flag, not on the message; defaultInstance is created through this call.
        /// </summary>
        private UserInfo MakeReadOnly()
        {
            return this;
        }

        /// <summary>
        /// CreateBuilder and CreateBuilderForType start from the default; ToBuilder and
        /// CreateBuilder(prototype) start from an existing message, which the builder shares until
        /// its first change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(UserInfo prototype)
        {
            return new Builder(prototype);
        }

        /// <summary>
        /// Copy-on-write builder. result may point at a shared message (the default, a prototype or
        /// one already built), and resultIsReadOnly says whether result may be written. Every
        /// mutating method calls PrepareBuilder first, which swaps in a private copy when needed,
        /// so a shared message is not changed by this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<UserInfo, Builder>
        {
            /// <summary>
            /// True while result is shared and must not be written; false only after PrepareBuilder
            /// has made a private copy, until BuildPartial or Clear shares it again.
            /// </summary>
            private bool resultIsReadOnly;
            private UserInfo result;

            /// <summary>
            /// Shares the default instance; no message is allocated until a field is set or input
            /// is merged.
            /// </summary>
            public Builder()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Shares cloneFrom without copying; the first write copies it through PrepareBuilder
            /// and leaves cloneFrom as it was.
            /// </summary>
            internal Builder(UserInfo cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            /// <summary>
            /// Turns a shared result into a private one: a new UserInfo receives the original's set
            /// fields through MergeFrom. The flag is cleared before merging because MergeFrom and
            /// the setters it calls run PrepareBuilder again; with the flag still true, each call
            /// would start another copy and recurse without end. A result that is already private
            /// is returned unchanged.
            /// </summary>
            private UserInfo PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    UserInfo original = result;
                    result = new UserInfo();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                // Reads through without copying.
                get { return result.IsInitialized; }
            }

            protected override UserInfo MessageBeingBuilt
            {
                // The base class reaches the message through PrepareBuilder, so it always gets a
                // writable private copy.
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops any private copy and shares the default again. The previous result is left as
            /// it was, so a message already returned by BuildPartial keeps its values.
            /// </summary>
            public override Builder Clear()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result can be shared by the clone too, since neither builder writes it
            /// before copying.
            /// </summary>
            public override Builder Clone()
            {
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                else
                {
                    // A private result is copied into a new builder through MergeFrom, so later
                    // changes on either builder don't reach the other.
                    return new Builder().MergeFrom(result);
                }
            }

            public override UserInfo DefaultInstanceForType
            {
                get { return global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance; }
            }

            /// <summary>
            /// Hands out result and marks it shared, so the next change on this builder copies it
            /// first and the returned message keeps its values. Calling it twice with no change in
            /// between returns the same instance; on a fresh builder it returns the default
            /// instance itself.
            /// </summary>
            public override UserInfo BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// A UserInfo goes to the typed overload; any other message goes to the base class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other)
            {
                if (other is UserInfo)
                {
                    return MergeFrom((UserInfo) other);
                }
                base.MergeFrom(other);
                return this;
            }

            /// <summary>
            /// Copies each field that is set in other over this builder's value and leaves the rest
            /// alone; unset fields in other never clear fields here. String values pass through the
            /// setters, so their null checks apply.
            /// </summary>
            public override Builder MergeFrom(UserInfo other)
            {
                // Merging the default instance changes nothing, so it returns before
                // PrepareBuilder and no copy is made.
                if (other == global::com.bravarex.pmg.proto.client.UserInfo.DefaultInstance) return this;
                PrepareBuilder();
                // Merging a message with only gold = 50 into a builder holding gold = 10 and level
                // = 3 leaves gold = 50 and level = 3.
                if (other.HasId)
                {
                    Id = other.Id;
                }
                if (other.HasNickName)
                {
                    NickName = other.NickName;
                }
                if (other.HasSignature)
                {
                    Signature = other.Signature;
                }
                if (other.HasBestAnimal)
                {
                    BestAnimal = other.BestAnimal;
                }
                if (other.HasLastMonster)
                {
                    LastMonster = other.LastMonster;
                }
                if (other.HasWeekScore)
                {
                    WeekScore = other.WeekScore;
                }
                if (other.HasHighScore)
                {
                    HighScore = other.HighScore;
                }
                if (other.HasLevel)
                {
                    Level = other.Level;
                }
                if (other.HasExp)
                {
                    Exp = other.Exp;
                }
                if (other.HasRmb)
                {
                    Rmb = other.Rmb;
                }
                if (other.HasGold)
                {
                    Gold = other.Gold;
                }
                if (other.HasFriendPoint)
                {
                    FriendPoint = other.FriendPoint;
                }
                if (other.HasLastMonsterSeq)
                {
                    LastMonsterSeq = other.LastMonsterSeq;
                }
                if (other.HasWeekRankUpAward)
                {
                    WeekRankUpAward = other.WeekRankUpAward;
                }
                if (other.HasFreeSpin)
                {
                    FreeSpin = other.FreeSpin;
                }
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input)
            {
                // No extensions are registered for this call, so unknown fields are handled with
                // an empty registry.
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tags until ReadTag returns false at the end of input, writing each known field
            /// straight into result together with its has-flag. Values bypass the setters, so their
            /// null checks don't run here.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
            {
                // Makes result private before the fields below are written into it directly.
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name))
                {
                    // A zero tag with a name comes from a stream that labels fields by name. The
                    // sorted name table turns the name into its binary tag: "level" is found at
                    // index 9 and becomes 64, field 8 as a varint.
                    if(tag == 0 && field_name != null)
                    {
                        int field_ordinal = global::System.Array.BinarySearch(_userInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _userInfoFieldTags[field_ordinal];
                        else
                        {
                            // Names not in the table go to ParseUnknownField, and the loop moves
                            // to the next field without reaching the switch.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        // Zero without a name is not a valid tag, so parsing stops with an
                        // exception; fields already read stay in result.
                        case 0:
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        default:
                            {
                                // An end-group tag ends this message when it is nested as a group,
                                // so control goes back to the caller without reading further.
                                if (pb::WireFormat.IsEndGroupTag(tag))
                                {
                                    return this;
                                }
                                // Tags with other field numbers, or a known number with an
                                // unexpected wire type, go to ParseUnknownField; id sent as
                                // length-delimited has tag 1 * 8 + 2 = 10, which no case matches.
                                ParseUnknownField(input, extensionRegistry, tag, field_name);
                                break;
                            }
                        case 8:
                            {
                                // The read method stores into the field by reference, and its
                                // return value becomes the has-flag.
                                result.hasId = input.ReadInt32(ref result.id_);
                                break;
                            }
                        case 18:
                            {
                                // String fields are read the same way, into the string field by
                                // reference, with the return value kept as the flag.
                                result.hasNickName = input.ReadString(ref result.nickName_);
                                break;
                            }
                        case 26:
                            {
                                result.hasSignature = input.ReadString(ref result.signature_);
                                break;
                            }
                        case 34:
                            {
                                result.hasBestAnimal = input.ReadString(ref result.bestAnimal_);
                                break;
                            }
                        case 42:
                            {
                                result.hasLastMonster = input.ReadString(ref result.lastMonster_);
                                break;
                            }
                        case 48:
                            {
                                result.hasWeekScore = input.ReadInt32(ref result.weekScore_);
                                break;
                            }
                        case 56:
                            {
                                result.hasHighScore = input.ReadInt32(ref result.highScore_);
                                break;
                            }
                        case 64:
                            {
                                result.hasLevel = input.ReadInt32(ref result.level_);
                                break;
                            }
                        case 72:
                            {
                                result.hasExp = input.ReadInt32(ref result.exp_);
                                break;
                            }
                        case 80:
                            {
                                result.hasRmb = input.ReadInt32(ref result.rmb_);
                                break;
                            }
                        case 88:
                            {
                                result.hasGold = input.ReadInt32(ref result.gold_);
                                break;
                            }
                        case 96:
                            {
                                result.hasFriendPoint = input.ReadInt32(ref result.friendPoint_);
                                break;
                            }
                        case 104:
                            {
                                result.hasLastMonsterSeq = input.ReadInt32(ref result.lastMonsterSeq_);
                                break;
                            }
                        case 112:
                            {
                                result.hasWeekRankUpAward = input.ReadInt32(ref result.weekRankUpAward_);
                                break;
                            }
                        case 120:
                            {
                                // Field 15 as a varint: 15 * 8 = 120, the largest tag here, and
                                // still a single byte because it is below 128.
                                result.hasFreeSpin = input.ReadInt32(ref result.freeSpin_);
                                break;
                            }
                    }
                }

                // Reached when ReadTag reports no more input; the builder now holds every field
                // read.
                return this;
            }


            #region Field accessors

            // optional int32 id = 1;
            public bool HasId
            {
                // Builder getters read result directly and never trigger a copy.
                get { return result.hasId; }
            }
            public int Id
            {
                get { return result.Id; }
                // Setting the property goes through SetId, so it also copies a shared result
                // first.
                set { SetId(value); }
            }
            /// <summary>
            /// Sets the value and its flag. Setting 0 still marks the field present, so it is
            /// written and compared in Equals.
            /// </summary>
            public Builder SetId(int value)
            {
                PrepareBuilder();
                result.hasId = true;
                result.id_ = value;
                return this;
            }
            /// <summary>
            /// Clears the flag and restores 0, so the field is absent from the output and ignored
            /// by Equals and GetHashCode.
            /// </summary>
            public Builder ClearId()
            {
                PrepareBuilder();
                result.hasId = false;
                result.id_ = 0;
                return this;
            }

            // optional string nickName = 2;
            public bool HasNickName
            {
                get { return result.hasNickName; }
            }
            public string NickName
            {
                get { return result.NickName; }
                set { SetNickName(value); }
            }
            /// <summary>
            /// The null check runs before PrepareBuilder, so a rejected call leaves the builder as
            /// it was, shared or not. An empty string is accepted and marks the field present.
            /// </summary>
            public Builder SetNickName(string value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasNickName = true;
                result.nickName_ = value;
                return this;
            }
            /// <summary>
            /// Restores the empty string, so the getter keeps returning a non-null value for the
            /// unset field.
            /// </summary>
            public Builder ClearNickName()
            {
                PrepareBuilder();
                result.hasNickName = false;
                result.nickName_ = "";
                return this;
            }

            // optional string signature = 3;
            public bool HasSignature
            {
                get { return result.hasSignature; }
            }
            public string Signature
            {
                get { return result.Signature; }
                set { SetSignature(value); }
            }
            /// <summary>
            /// Same rules as SetNickName: null throws before any copy, and "" counts as set.
            /// </summary>
            public Builder SetSignature(string value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasSignature = true;
                result.signature_ = value;
                return this;
            }
            public Builder ClearSignature()
            {
                PrepareBuilder();
                result.hasSignature = false;
                result.signature_ = "";
                return this;
            }

            // optional string bestAnimal = 4;
            public bool HasBestAnimal
            {
                get { return result.hasBestAnimal; }
            }
            public string BestAnimal
            {
                get { return result.BestAnimal; }
                set { SetBestAnimal(value); }
            }
            public Builder SetBestAnimal(string value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasBestAnimal = true;
                result.bestAnimal_ = value;
                return this;
            }
            public Builder ClearBestAnimal()
            {
                PrepareBuilder();
                result.hasBestAnimal = false;
                result.bestAnimal_ = "";
                return this;
            }

            // optional string lastMonster = 5;
            public bool HasLastMonster
            {
                get { return result.hasLastMonster; }
            }
            public string LastMonster
            {
                get { return result.LastMonster; }
                set { SetLastMonster(value); }
            }
            public Builder SetLastMonster(string value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasLastMonster = true;
                result.lastMonster_ = value;
                return this;
            }
            public Builder ClearLastMonster()
            {
                PrepareBuilder();
                result.hasLastMonster = false;
                result.lastMonster_ = "";
                return this;
            }

            // optional int32 weekScore = 6;
            public bool HasWeekScore
            {
                get { return result.hasWeekScore; }
            }
            public int WeekScore
            {
                get { return result.WeekScore; }
                set { SetWeekScore(value); }
            }
            /// <summary>
            /// The int32 setters accept any value; a negative one costs 10 varint bytes plus the
            /// tag when written.
            /// </summary>
            public Builder SetWeekScore(int value)
            {
                PrepareBuilder();
                result.hasWeekScore = true;
                result.weekScore_ = value;
                return this;
            }
            public Builder ClearWeekScore()
            {
                PrepareBuilder();
                result.hasWeekScore = false;
                result.weekScore_ = 0;
                return this;
            }

            // optional int32 highScore = 7;
            public bool HasHighScore
            {
                get { return result.hasHighScore; }
            }
            public int HighScore
            {
                get { return result.HighScore; }
                set { SetHighScore(value); }
            }
            public Builder SetHighScore(int value)
            {
                PrepareBuilder();
                result.hasHighScore = true;
                result.highScore_ = value;
                return this;
            }
            public Builder ClearHighScore()
            {
                PrepareBuilder();
                result.hasHighScore = false;
                result.highScore_ = 0;
                return this;
            }

            // optional int32 level = 8;
            public bool HasLevel
            {
                get { return result.hasLevel; }
            }
            public int Level
            {
                get { return result.Level; }
                set { SetLevel(value); }
            }
            public Builder SetLevel(int value)
            {
                PrepareBuilder();
                result.hasLevel = true;
                result.level_ = value;
                return this;
            }
            public Builder ClearLevel()
            {
                PrepareBuilder();
                result.hasLevel = false;
                result.level_ = 0;
                return this;
            }

            // optional int32 exp = 9;
            public bool HasExp
            {
                get { return result.hasExp; }
            }
            public int Exp
            {
                get { return result.Exp; }
                set { SetExp(value); }
            }
            public Builder SetExp(int value)
            {
                PrepareBuilder();
                result.hasExp = true;
                result.exp_ = value;
                return this;
            }
            public Builder ClearExp()
            {
                PrepareBuilder();
                result.hasExp = false;
                result.exp_ = 0;
                return this;
            }

            // optional int32 rmb = 10;
            public bool HasRmb
            {
                get { return result.hasRmb; }
            }
            public int Rmb
            {
                get { return result.Rmb; }
                set { SetRmb(value); }
            }
            public Builder SetRmb(int value)
            {
                PrepareBuilder();
                result.hasRmb = true;
                result.rmb_ = value;
                return this;
            }
            public Builder ClearRmb()
            {
                PrepareBuilder();
                result.hasRmb = false;
                result.rmb_ = 0;
                return this;
            }

            // optional int32 gold = 11;
            public bool HasGold
            {
                get { return result.hasGold; }
            }
            public int Gold
            {
                get { return result.Gold; }
                set { SetGold(value); }
            }
            public Builder SetGold(int value)
            {
                PrepareBuilder();
                result.hasGold = true;
                result.gold_ = value;
                return this;
            }
            public Builder ClearGold()
            {
                PrepareBuilder();
                result.hasGold = false;
                result.gold_ = 0;
                return this;
            }

            // optional int32 friendPoint = 12;
            public bool HasFriendPoint
            {
                get { return result.hasFriendPoint; }
            }
            public int FriendPoint
            {
                get { return result.FriendPoint; }
                set { SetFriendPoint(value); }
            }
            public Builder SetFriendPoint(int value)
            {
                PrepareBuilder();
                result.hasFriendPoint = true;
                result.friendPoint_ = value;
                return this;
            }
            public Builder ClearFriendPoint()
            {
                PrepareBuilder();
                result.hasFriendPoint = false;
                result.friendPoint_ = 0;
                return this;
            }

            // optional int32 lastMonsterSeq = 13;
            public bool HasLastMonsterSeq
            {
                get { return result.hasLastMonsterSeq; }
            }
            public int LastMonsterSeq
            {
                get { return result.LastMonsterSeq; }
                set { SetLastMonsterSeq(value); }
            }
            /// <summary>
            /// Independent of LastMonster: setting one leaves the other's value and flag alone.
            /// </summary>
            public Builder SetLastMonsterSeq(int value)
            {
                PrepareBuilder();
                result.hasLastMonsterSeq = true;
                result.lastMonsterSeq_ = value;
                return this;
            }
            public Builder ClearLastMonsterSeq()
            {
                PrepareBuilder();
                result.hasLastMonsterSeq = false;
                result.lastMonsterSeq_ = 0;
                return this;
            }

            // optional int32 weekRankUpAward = 14;
            public bool HasWeekRankUpAward
            {
                get { return result.hasWeekRankUpAward; }
            }
            public int WeekRankUpAward
            {
                get { return result.WeekRankUpAward; }
                set { SetWeekRankUpAward(value); }
            }
            public Builder SetWeekRankUpAward(int value)
            {
                PrepareBuilder();
                result.hasWeekRankUpAward = true;
                result.weekRankUpAward_ = value;
                return this;
            }
            public Builder ClearWeekRankUpAward()
            {
                PrepareBuilder();
                result.hasWeekRankUpAward = false;
                result.weekRankUpAward_ = 0;
                return this;
            }

            // optional int32 freeSpin = 15;
            public bool HasFreeSpin
            {
                get { return result.hasFreeSpin; }
            }
            public int FreeSpin
            {
                get { return result.FreeSpin; }
                set { SetFreeSpin(value); }
            }
            /// <summary>
            /// Like every setter here it returns this, so calls chain, e.g.
            /// CreateBuilder().SetId(1).SetFreeSpin(3).BuildPartial().
            /// </summary>
            public Builder SetFreeSpin(int value)
            {
                PrepareBuilder();
                result.hasFreeSpin = true;
                result.freeSpin_ = value;
                return this;
            }
            /// <summary>
            /// After this, the next built message leaves field 15 out of SerializedSize and WriteTo
            /// entirely rather than writing a zero.
            /// </summary>
            public Builder ClearFreeSpin()
            {
                PrepareBuilder();
                result.hasFreeSpin = false;
                result.freeSpin_ = 0;
                return this;
            }
            #endregion
        }
    }
}
