/*
 * Defines UserMessage, a read-only protocol buffer message with fourteen optional fields holding
 * int or string values, together with its nested Builder. Each field pairs a value with a presence
 * flag, and serialization, size computation, equality and hashing look only at fields whose flag
 * is set. Messages come from a Builder, filled either by setters or by parsing a coded stream, and
 * are finished with BuildPartial or BuildParsed. The Builder shares a read-only message until its
 * first write and then copies it in PrepareBuilder, so a message already returned to a caller is
 * not changed by later builder calls. WriteTo and the parsing switch use the same wire tags, each
 * equal to the field number times eight plus the wire type.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace com.bravarex.pmg.proto.client
{
    #region Messages
    /// <summary>
    /// Message type whose instances are created only by this class. Field values are written only
    /// by the nested Builder, which reaches the private fields directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class UserMessage : pb::GeneratedMessageLite<UserMessage, UserMessage.Builder> {
        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>Field number for the "facebookID" field.</summary>
        public const int FacebookIDFieldNumber = 2;
        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 3;
        /// <summary>Field number for the "content" field.</summary>
        public const int ContentFieldNumber = 4;
        /// <summary>Field number for the "diamond" field.</summary>
        public const int DiamondFieldNumber = 5;
        /// <summary>Field number for the "gold" field.</summary>
        public const int GoldFieldNumber = 6;
        /// <summary>Field number for the "heart" field.</summary>
        public const int HeartFieldNumber = 7;
        /// <summary>Field number for the "friendPoint" field.</summary>
        public const int FriendPointFieldNumber = 8;
        /// <summary>Field number for the "itemShopId" field.</summary>
        public const int ItemShopIdFieldNumber = 9;
        /// <summary>Field number for the "itemShopResourceName" field.</summary>
        public const int ItemShopResourceNameFieldNumber = 10;
        /// <summary>Field number for the "itemShopCount" field.</summary>
        public const int ItemShopCountFieldNumber = 11;
        /// <summary>Field number for the "animalId" field.</summary>
        public const int AnimalIdFieldNumber = 12;
        /// <summary>Field number for the "animalResourceName" field.</summary>
        public const int AnimalResourceNameFieldNumber = 13;
        /// <summary>Field number for the "nickName" field.</summary>
        public const int NickNameFieldNumber = 14;

        #region Accessors
        /// <summary>
        /// Gets whether the "id" field is set
        /// </summary>
        public bool HasId {
            // The presence flag is kept apart from the value, so an id explicitly set to 0 is
            // distinguishable from an unset id. WriteTo, SerializedSize, Equals and GetHashCode
            // all rely on that difference.
            get { return hasId; }
        }
        /// <summary>
        /// Gets the value of the "id" field
        /// </summary>
        public int Id {
            get { return id_; }
        }


        /// <summary>
        /// Gets whether the "facebookID" field is set
        /// </summary>
        public bool HasFacebookID {
            get { return hasFacebookID; }
        }
        /// <summary>
        /// Gets the value of the "facebookID" field
        /// </summary>
        public string FacebookID {
            get { return facebookID_; }
        }


        /// <summary>
        /// Gets whether the "type" field is set
        /// </summary>
        public bool HasType {
            get { return hasType; }
        }
        /// <summary>
        /// Gets the value of the "type" field
        /// </summary>
        public int Type {
            get { return type_; }
        }


        /// <summary>
        /// Gets whether the "content" field is set
        /// </summary>
        public bool HasContent {
            get { return hasContent; }
        }
        /// <summary>
        /// Gets the value of the "content" field
        /// </summary>
        public string Content {
            get { return content_; }
        }


        /// <summary>
        /// Gets whether the "diamond" field is set
        /// </summary>
        public bool HasDiamond {
            get { return hasDiamond; }
        }
        /// <summary>
        /// Gets the value of the "diamond" field
        /// </summary>
        public int Diamond {
            get { return diamond_; }
        }


        /// <summary>
        /// Gets whether the "gold" field is set
        /// </summary>
        public bool HasGold {
            get { return hasGold; }
        }
        /// <summary>
        /// Gets the value of the "gold" field
        /// </summary>
        public int Gold {
            get { return gold_; }
        }


        /// <summary>
        /// Gets whether the "heart" field is set
        /// </summary>
        public bool HasHeart {
            get { return hasHeart; }
        }
        /// <summary>
        /// Gets the value of the "heart" field
        /// </summary>
        public int Heart {
            get { return heart_; }
        }


        /// <summary>
        /// Gets whether the "friendPoint" field is set
        /// </summary>
        public bool HasFriendPoint {
            get { return hasFriendPoint; }
        }
        /// <summary>
        /// Gets the value of the "friendPoint" field
        /// </summary>
        public int FriendPoint {
            get { return friendPoint_; }
        }


        /// <summary>
        /// Gets whether the "itemShopId" field is set
        /// </summary>
        public bool HasItemShopId {
            get { return hasItemShopId; }
        }
        /// <summary>
        /// Gets the value of the "itemShopId" field
        /// </summary>
        public int ItemShopId {
            get { return itemShopId_; }
        }


        /// <summary>
        /// Gets whether the "itemShopResourceName" field is set
        /// </summary>
        public bool HasItemShopResourceName {
            get { return hasItemShopResourceName; }
        }
        /// <summary>
        /// Gets the value of the "itemShopResourceName" field
        /// </summary>
        public string ItemShopResourceName {
            get { return itemShopResourceName_; }
        }


        /// <summary>
        /// Gets whether the "itemShopCount" field is set
        /// </summary>
        public bool HasItemShopCount {
            get { return hasItemShopCount; }
        }
        /// <summary>
        /// Gets the value of the "itemShopCount" field
        /// </summary>
        public int ItemShopCount {
            get { return itemShopCount_; }
        }


        /// <summary>
        /// Gets whether the "animalId" field is set
        /// </summary>
        public bool HasAnimalId {
            get { return hasAnimalId; }
        }
        /// <summary>
        /// Gets the value of the "animalId" field
        /// </summary>
        public int AnimalId {
            get { return animalId_; }
        }


        /// <summary>
        /// Gets whether the "animalResourceName" field is set
        /// </summary>
        public bool HasAnimalResourceName {
            get { return hasAnimalResourceName; }
        }
        /// <summary>
        /// Gets the value of the "animalResourceName" field
        /// </summary>
        public string AnimalResourceName {
            get { return animalResourceName_; }
        }


        /// <summary>
        /// Gets whether the "nickName" field is set
        /// </summary>
        public bool HasNickName {
            get { return hasNickName; }
        }
        /// <summary>
        /// Gets the value of the "nickName" field
        /// </summary>
        public string NickName {
            get { return nickName_; }
        }

        #endregion
        #region Constructors
        /// <summary>
        /// Private, so only this class and its Builder make instances; a new instance starts with
        /// every flag false and every value at its initial default.
        /// </summary>
        private UserMessage() { }

        static UserMessage() {
            // MakeReadOnly returns the same instance, so this simply stores a fresh message with
            // all fields unset as the shared default.
            defaultInstance = new UserMessage().MakeReadOnly();
            object.ReferenceEquals(ClientProtocol.Descriptor, null); // Ensure static constructor called
        }

        #endregion

        /// <summary>
        /// Shared by every Builder that has not yet written, by Builder.Clear and by BuildPartial
        /// on an untouched builder. It stays unchanged because each Builder copies a shared message
        /// in PrepareBuilder before writing to it.
        /// </summary>
        private static readonly UserMessage defaultInstance;

        /// <summary>
        /// Names are in ordinal sorted order, which the Array.BinarySearch in the Builder's stream
        /// MergeFrom requires; for example "itemShopCount" sorts before "itemShopId" because 'C'
        /// precedes 'I'. WriteTo picks names from this array by position, so reordering it changes
        /// which name goes with each field.
        /// </summary>
        private static readonly string[] _userMessageFieldNames = new string[] { "animalId", "animalResourceName", "content", "diamond", "facebookID", "friendPoint", "gold", "heart", "id", "itemShopCount", "itemShopId", "itemShopResourceName", "nickName", "type" };
        /// <summary>
        /// Tags run parallel to the names array, each being field number times 8 plus wire type (0
        /// for int32 varints, 2 for length-delimited strings). For example, animalId is field 12,
        /// giving 12 * 8 + 0 = 96, and animalResourceName is field 13, giving 13 * 8 + 2 = 106. A
        /// new field must go in at the same index in both arrays.
        /// </summary>
        private static readonly uint[] _userMessageFieldTags = new uint[] { 96, 106, 34, 40, 18, 64, 48, 56, 8, 88, 72, 82, 114, 24 };

        /// <summary>
        /// Each field is a presence flag plus a backing value. The flag, not the value, decides
        /// whether the field is written, sized, hashed or compared.
        /// </summary>
        private bool hasId;
        private int id_ = 0;
        private bool hasFacebookID;
        /// <summary>
        /// String fields start as non-null defaults, and the Builder's string setters throw on
        /// null.
        /// </summary>
        private string facebookID_ = "";
        private bool hasType;
        private int type_ = 0;
        private bool hasContent;
        private string content_ = "";
        private bool hasDiamond;
        private int diamond_ = 0;
        private bool hasGold;
        private int gold_ = 0;
        private bool hasHeart;
        private int heart_ = 0;
        private bool hasFriendPoint;
        private int friendPoint_ = 0;
        private bool hasItemShopId;
        private int itemShopId_ = 0;
        private bool hasItemShopResourceName;
        private string itemShopResourceName_ = "";
        private bool hasItemShopCount;
        private int itemShopCount_ = 0;
        private bool hasAnimalId;
        private int animalId_ = 0;
        private bool hasAnimalResourceName;
        private string animalResourceName_ = "";
        private bool hasNickName;
        private string nickName_ = "";
        /// <summary>
        /// Caches the result of SerializedSize, with -1 meaning not yet computed; 0 cannot serve as
        /// the marker because a message with no fields set really has size 0. Once computed it is
        /// never refreshed, so fields must not change afterwards. The Builder keeps to this by
        /// copying a shared message before writing.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Returns the one shared all-unset instance built in the static constructor, never a new
        /// object.
        /// </summary>
        public static UserMessage DefaultInstance {
            get { return defaultInstance; }
        }

        public override UserMessage DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override UserMessage ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// No field is required, so every combination of set and unset fields counts as complete;
        /// Builder.IsInitialized defers to this.
        /// </summary>
        public override bool IsInitialized {
            get {
                return true;
            }
        }

        #region MessageLite methods
        /// <summary>
        /// Writes each set field in ascending field-number order, passing the number, its name and
        /// the value. Unset fields produce no bytes at all.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;

            string[] field_names = _userMessageFieldNames;
            if (hasId) {
                // Index 8 holds "id" because the names array is sorted by name, not by field
                // number. Each index below is chosen the same way.
                output.WriteInt32(1, field_names[8], Id);
            }
            if (hasFacebookID) {
                output.WriteString(2, field_names[4], FacebookID);
            }
            if (hasType) {
                output.WriteInt32(3, field_names[13], Type);
            }
            if (hasContent) {
                output.WriteString(4, field_names[2], Content);
            }
            if (hasDiamond) {
                output.WriteInt32(5, field_names[3], Diamond);
            }
            if (hasGold) {
                output.WriteInt32(6, field_names[6], Gold);
            }
            if (hasHeart) {
                output.WriteInt32(7, field_names[7], Heart);
            }
            if (hasFriendPoint) {
                output.WriteInt32(8, field_names[5], FriendPoint);
            }
            if (hasItemShopId) {
                output.WriteInt32(9, field_names[10], ItemShopId);
            }
            if (hasItemShopResourceName) {
                output.WriteString(10, field_names[11], ItemShopResourceName);
            }
            if (hasItemShopCount) {
                output.WriteInt32(11, field_names[9], ItemShopCount);
            }
            if (hasAnimalId) {
                output.WriteInt32(12, field_names[0], AnimalId);
            }
            if (hasAnimalResourceName) {
                output.WriteString(13, field_names[1], AnimalResourceName);
            }
            if (hasNickName) {
                output.WriteString(14, field_names[12], NickName);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;

                size = 0;
                if (hasId) {
                    size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
                }
                if (hasFacebookID) {
                    size += pb::CodedOutputStream.ComputeStringSize(2, FacebookID);
                }
                if (hasType) {
                    size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
                }
                if (hasContent) {
                    // String size is the tag plus a varint length plus the UTF-8 bytes, so content
                    // "abc" alone costs 1 + 1 + 3 = 5.
                    size += pb::CodedOutputStream.ComputeStringSize(4, Content);
                }
                if (hasDiamond) {
                    size += pb::CodedOutputStream.ComputeInt32Size(5, Diamond);
                }
                if (hasGold) {
                    size += pb::CodedOutputStream.ComputeInt32Size(6, Gold);
                }
                if (hasHeart) {
                    size += pb::CodedOutputStream.ComputeInt32Size(7, Heart);
                }
                if (hasFriendPoint) {
                    size += pb::CodedOutputStream.ComputeInt32Size(8, FriendPoint);
                }
                if (hasItemShopId) {
                    size += pb::CodedOutputStream.ComputeInt32Size(9, ItemShopId);
                }
                if (hasItemShopResourceName) {
                    size += pb::CodedOutputStream.ComputeStringSize(10, ItemShopResourceName);
                }
                if (hasItemShopCount) {
                    size += pb::CodedOutputStream.ComputeInt32Size(11, ItemShopCount);
                }
                if (hasAnimalId) {
                    size += pb::CodedOutputStream.ComputeInt32Size(12, AnimalId);
                }
                if (hasAnimalResourceName) {
                    size += pb::CodedOutputStream.ComputeStringSize(13, AnimalResourceName);
                }
                if (hasNickName) {
                    size += pb::CodedOutputStream.ComputeStringSize(14, NickName);
                }
                memoizedSerializedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in the hash of each set field's value,
        /// while unset fields add nothing. Equal messages have the same set fields with equal
        /// values, so they get equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasId) hash ^= id_.GetHashCode();
            if (hasFacebookID) hash ^= facebookID_.GetHashCode();
            if (hasType) hash ^= type_.GetHashCode();
            if (hasContent) hash ^= content_.GetHashCode();
            if (hasDiamond) hash ^= diamond_.GetHashCode();
            if (hasGold) hash ^= gold_.GetHashCode();
            if (hasHeart) hash ^= heart_.GetHashCode();
            if (hasFriendPoint) hash ^= friendPoint_.GetHashCode();
            if (hasItemShopId) hash ^= itemShopId_.GetHashCode();
            if (hasItemShopResourceName) hash ^= itemShopResourceName_.GetHashCode();
            if (hasItemShopCount) hash ^= itemShopCount_.GetHashCode();
            if (hasAnimalId) hash ^= animalId_.GetHashCode();
            if (hasAnimalResourceName) hash ^= animalResourceName_.GetHashCode();
            if (hasNickName) hash ^= nickName_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns false for null or a non-UserMessage. Otherwise two messages are equal only when
        /// every field has the same presence flag and, where set, an equal value; values behind an
        /// unset flag are not compared.
        /// </summary>
        public override bool Equals(object obj) {
            UserMessage other = obj as UserMessage;
            if (other == null) return false;
            // For example, a message with id set to 0 and one with id unset are unequal, because
            // the flags differ even though both values are 0.
            if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
            if (hasFacebookID != other.hasFacebookID || (hasFacebookID && !facebookID_.Equals(other.facebookID_))) return false;
            if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
            if (hasContent != other.hasContent || (hasContent && !content_.Equals(other.content_))) return false;
            if (hasDiamond != other.hasDiamond || (hasDiamond && !diamond_.Equals(other.diamond_))) return false;
            if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
            if (hasHeart != other.hasHeart || (hasHeart && !heart_.Equals(other.heart_))) return false;
            if (hasFriendPoint != other.hasFriendPoint || (hasFriendPoint && !friendPoint_.Equals(other.friendPoint_))) return false;
            if (hasItemShopId != other.hasItemShopId || (hasItemShopId && !itemShopId_.Equals(other.itemShopId_))) return false;
            if (hasItemShopResourceName != other.hasItemShopResourceName || (hasItemShopResourceName && !itemShopResourceName_.Equals(other.itemShopResourceName_))) return false;
            if (hasItemShopCount != other.hasItemShopCount || (hasItemShopCount && !itemShopCount_.Equals(other.itemShopCount_))) return false;
            if (hasAnimalId != other.hasAnimalId || (hasAnimalId && !animalId_.Equals(other.animalId_))) return false;
            if (hasAnimalResourceName != other.hasAnimalResourceName || (hasAnimalResourceName && !animalResourceName_.Equals(other.animalResourceName_))) return false;
            if (hasNickName != other.hasNickName || (hasNickName && !nickName_.Equals(other.nickName_))) return false;
            return true;
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Each ParseFrom overload starts a Builder on the shared empty message, merges the input
        /// into it and returns the result of BuildParsed. The overloads differ only in the input
        /// source and in whether an ExtensionRegistry is passed.
        /// </summary>
        public static UserMessage ParseFrom(pb::ByteString data) {
            return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static UserMessage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static UserMessage ParseFrom(byte[] data) {
            return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static UserMessage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static UserMessage ParseFrom(global::System.IO.Stream input) {
            return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static UserMessage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a length-prefixed message, a varint byte count followed by that many bytes, so
        /// several messages can be read one after another from one stream.
        /// </summary>
        public static UserMessage ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static UserMessage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static UserMessage ParseFrom(pb::ICodedInputStream input) {
            return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static UserMessage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged. Whether a message may be written to is tracked by
        /// the Builder's resultIsReadOnly flag, not by the message itself.
        /// </summary>
        private UserMessage MakeReadOnly() {
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The returned builder shares this message until its first write, which copies it, so this
        /// message keeps its values.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(UserMessage prototype) {
            return new Builder(prototype);
        }

        #endregion

        #region Nested types
        /// <summary>
        /// Holds one UserMessage in result. resultIsReadOnly tells whether that instance may be
        /// seen by callers or other builders, in which case it must be copied before any write.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<UserMessage, Builder> {
            private bool resultIsReadOnly;
            private UserMessage result;
            /// <summary>
            /// Starts by sharing the default message, so no allocation happens until the first
            /// write.
            /// </summary>
            public Builder() {
                result = UserMessage.DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares cloneFrom rather than copying it; PrepareBuilder makes the copy on the first
            /// write.
            /// </summary>
            internal Builder(UserMessage cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder {
                get { return this; }
            }

            #region Rest of Builder

            /// <summary> Called before any property accesor reads from result or before any mutation method sets a property value </summary>
            private UserMessage PrepareBuilder() {
                // When result is shared, a new message is allocated and the shared one is merged
                // into it. The flag must be cleared before MergeFrom, because MergeFrom and the
                // setters it calls each call PrepareBuilder again and would otherwise keep
                // allocating without end. If the original is the default instance, MergeFrom
                // returns at once and result stays a fresh message with every field unset.
                if (resultIsReadOnly) {
                    UserMessage original = result;
                    result = new UserMessage();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// Goes through PrepareBuilder, so even reading the message this way makes a writable
            /// copy if result was shared.
            /// </summary>
            protected override UserMessage MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops every field written so far by pointing back at the shared default instead of
            /// clearing fields one by one; the next write copies again.
            /// </summary>
            public override Builder Clear() {
                result = UserMessage.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone() {
                // A shared result can also be shared by the clone, since either builder copies
                // before writing. A writable result is instead merged into a new builder, giving
                // the clone its own copy so later writes on one do not show in the other.
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override UserMessage DefaultInstanceForType {
                get { return UserMessage.DefaultInstance; }
            }

            /// <summary>
            /// Returns result and marks it shared, so a later write on this builder copies first
            /// and the returned message keeps its values. Calling it again without writes in
            /// between returns the same instance, and on a fresh builder it returns
            /// DefaultInstance.
            /// </summary>
            public override UserMessage BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Uses the typed field-by-field merge when other is a UserMessage and leaves any other
            /// message type to the base class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is UserMessage) {
                    return MergeFrom((UserMessage)other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Copies each field set in other over this builder's value and leaves fields unset in
            /// other as they are. For example, merging an other holding only gold = 7 into a
            /// builder holding gold = 3 and id = 1 gives gold = 7 and id = 1.
            /// </summary>
            public override Builder MergeFrom(UserMessage other) {
                // The reference check skips the copy in PrepareBuilder when the source is the
                // empty default and there is nothing to merge.
                if (other == UserMessage.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasId) {
                    // Each assignment goes through the setter, whose own PrepareBuilder call
                    // returns at once because result is already writable here.
                    Id = other.Id;
                }
                if (other.HasFacebookID) {
                    FacebookID = other.FacebookID;
                }
                if (other.HasType) {
                    Type = other.Type;
                }
                if (other.HasContent) {
                    Content = other.Content;
                }
                if (other.HasDiamond) {
                    Diamond = other.Diamond;
                }
                if (other.HasGold) {
                    Gold = other.Gold;
                }
                if (other.HasHeart) {
                    Heart = other.Heart;
                }
                if (other.HasFriendPoint) {
                    FriendPoint = other.FriendPoint;
                }
                if (other.HasItemShopId) {
                    ItemShopId = other.ItemShopId;
                }
                if (other.HasItemShopResourceName) {
                    ItemShopResourceName = other.ItemShopResourceName;
                }
                if (other.HasItemShopCount) {
                    ItemShopCount = other.ItemShopCount;
                }
                if (other.HasAnimalId) {
                    AnimalId = other.AnimalId;
                }
                if (other.HasAnimalResourceName) {
                    AnimalResourceName = other.AnimalResourceName;
                }
                if (other.HasNickName) {
                    NickName = other.NickName;
                }
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input) {
                // Merges with an empty extension registry, so extension fields are not recognized
                // by this overload.
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tags until the stream ends or an end-group tag appears, writing each known
            /// field straight into result. If a field occurs more than once, the last value read is
            /// kept.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                // The loop below writes result's fields directly and bypasses the setters, so
                // result must be made writable first.
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag paired with a field name means the input identified the field by
                    // name. The name is looked up in the sorted names array and replaced with the
                    // matching tag, so "gold" becomes 48 and is then read by case 48. A name that
                    // is not found goes to ParseUnknownField and the loop moves on.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_userMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _userMessageFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    // Switches on the whole tag, so the wire type must match as well as the field
                    // number. For example, field 1 arriving as length-delimited has tag 10 rather
                    // than 8, so it falls to the default branch.
                    switch (tag) {
                        case 0: {
                            // A zero tag with no name that resolves to a field cannot be read and
                            // raises an exception.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message's data inside an enclosing group,
                            // so the method returns without reading further. Any other
                            // unrecognized tag is handed to ParseUnknownField.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // ReadInt32 fills the field through the ref argument and returns
                            // whether a value was read, and that return value becomes the presence
                            // flag.
                            result.hasId = input.ReadInt32(ref result.id_);
                            break;
                        }
                        case 18: {
                            // Strings are read the same way, with ReadString's return value stored
                            // as the flag.
                            result.hasFacebookID = input.ReadString(ref result.facebookID_);
                            break;
                        }
                        case 24: {
                            result.hasType = input.ReadInt32(ref result.type_);
                            break;
                        }
                        case 34: {
                            result.hasContent = input.ReadString(ref result.content_);
                            break;
                        }
                        case 40: {
                            result.hasDiamond = input.ReadInt32(ref result.diamond_);
                            break;
                        }
                        case 48: {
                            result.hasGold = input.ReadInt32(ref result.gold_);
                            break;
                        }
                        case 56: {
                            result.hasHeart = input.ReadInt32(ref result.heart_);
                            break;
                        }
                        case 64: {
                            result.hasFriendPoint = input.ReadInt32(ref result.friendPoint_);
                            break;
                        }
                        case 72: {
                            result.hasItemShopId = input.ReadInt32(ref result.itemShopId_);
                            break;
                        }
                        case 82: {
                            result.hasItemShopResourceName = input.ReadString(ref result.itemShopResourceName_);
                            break;
                        }
                        case 88: {
                            result.hasItemShopCount = input.ReadInt32(ref result.itemShopCount_);
                            break;
                        }
                        case 96: {
                            result.hasAnimalId = input.ReadInt32(ref result.animalId_);
                            break;
                        }
                        case 106: {
                            result.hasAnimalResourceName = input.ReadString(ref result.animalResourceName_);
                            break;
                        }
                        case 114: {
                            result.hasNickName = input.ReadString(ref result.nickName_);
                            break;
                        }
                    }
                }

                return this;
            }


            /// <summary>
            /// Reads result directly without PrepareBuilder, so checking or reading a field never
            /// causes a copy.
            /// </summary>
            public bool HasId {
                get { return result.hasId; }
            }
            public int Id {
                get { return result.Id; }
                set { SetId(value); }
            }
            /// <summary>
            /// Copies result first if it is shared, then sets the flag and the value together, and
            /// returns the builder so calls can be chained.
            /// </summary>
            public Builder SetId(int value) {
                PrepareBuilder();
                result.hasId = true;
                result.id_ = value;
                return this;
            }
            /// <summary>
            /// Marks id unset and restores its initial 0, so it is left out of output and ignored
            /// by Equals and GetHashCode.
            /// </summary>
            public Builder ClearId() {
                PrepareBuilder();
                result.hasId = false;
                result.id_ = 0;
                return this;
            }

            public bool HasFacebookID {
                get { return result.hasFacebookID; }
            }
            public string FacebookID {
                get { return result.FacebookID; }
                set { SetFacebookID(value); }
            }
            public Builder SetFacebookID(string value) {
                // The null check runs before PrepareBuilder, so a null argument throws before any
                // copy is made and leaves the builder as it was.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasFacebookID = true;
                result.facebookID_ = value;
                return this;
            }
            /// <summary>
            /// Resets the flag and restores the initial string, so the field is omitted when
            /// written.
            /// </summary>
            public Builder ClearFacebookID() {
                PrepareBuilder();
                result.hasFacebookID = false;
                result.facebookID_ = "";
                return this;
            }

            public bool HasType {
                get { return result.hasType; }
            }
            public int Type {
                get { return result.Type; }
                set { SetType(value); }
            }
            /// <summary>
            /// Any int, including 0 and negatives, is accepted and marks type as set.
            /// </summary>
            public Builder SetType(int value) {
                PrepareBuilder();
                result.hasType = true;
                result.type_ = value;
                return this;
            }
            public Builder ClearType() {
                PrepareBuilder();
                result.hasType = false;
                result.type_ = 0;
                return this;
            }

            public bool HasContent {
                get { return result.hasContent; }
            }
            public string Content {
                get { return result.Content; }
                set { SetContent(value); }
            }
            public Builder SetContent(string value) {
                // Same order as the other string setters: reject null first, then copy if shared,
                // then write.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasContent = true;
                result.content_ = value;
                return this;
            }
            public Builder ClearContent() {
                PrepareBuilder();
                result.hasContent = false;
                result.content_ = "";
                return this;
            }

            public bool HasDiamond {
                get { return result.hasDiamond; }
            }
            public int Diamond {
                get { return result.Diamond; }
                set { SetDiamond(value); }
            }
            /// <summary>
            /// Sets diamond and its flag. A negative value is stored as given and costs ten bytes
            /// on the wire.
            /// </summary>
            public Builder SetDiamond(int value) {
                PrepareBuilder();
                result.hasDiamond = true;
                result.diamond_ = value;
                return this;
            }
            public Builder ClearDiamond() {
                PrepareBuilder();
                result.hasDiamond = false;
                result.diamond_ = 0;
                return this;
            }

            public bool HasGold {
                get { return result.hasGold; }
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
            /// <summary>
            /// Clearing gold affects only this builder's copy; messages already built keep their
            /// gold.
            /// </summary>
            public Builder ClearGold() {
                PrepareBuilder();
                result.hasGold = false;
                result.gold_ = 0;
                return this;
            }

            public bool HasHeart {
                get { return result.hasHeart; }
            }
            public int Heart {
                get { return result.Heart; }
                set { SetHeart(value); }
            }
            /// <summary>
            /// Sets heart and its flag; setting it again just overwrites the earlier value.
            /// </summary>
            public Builder SetHeart(int value) {
                PrepareBuilder();
                result.hasHeart = true;
                result.heart_ = value;
                return this;
            }
            public Builder ClearHeart() {
                PrepareBuilder();
                result.hasHeart = false;
                result.heart_ = 0;
                return this;
            }

            public bool HasFriendPoint {
                get { return result.hasFriendPoint; }
            }
            public int FriendPoint {
                get { return result.FriendPoint; }
                set { SetFriendPoint(value); }
            }
            public Builder SetFriendPoint(int value) {
                PrepareBuilder();
                result.hasFriendPoint = true;
                result.friendPoint_ = value;
                return this;
            }
            /// <summary>
            /// Marks friendPoint unset and restores its initial 0 in this builder's copy only.
            /// </summary>
            public Builder ClearFriendPoint() {
                PrepareBuilder();
                result.hasFriendPoint = false;
                result.friendPoint_ = 0;
                return this;
            }

            public bool HasItemShopId {
                get { return result.hasItemShopId; }
            }
            public int ItemShopId {
                get { return result.ItemShopId; }
                set { SetItemShopId(value); }
            }
            /// <summary>
            /// Sets itemShopId and its flag, copying result first if it is shared.
            /// </summary>
            public Builder SetItemShopId(int value) {
                PrepareBuilder();
                result.hasItemShopId = true;
                result.itemShopId_ = value;
                return this;
            }
            public Builder ClearItemShopId() {
                PrepareBuilder();
                result.hasItemShopId = false;
                result.itemShopId_ = 0;
                return this;
            }

            public bool HasItemShopResourceName {
                get { return result.hasItemShopResourceName; }
            }
            public string ItemShopResourceName {
                get { return result.ItemShopResourceName; }
                set { SetItemShopResourceName(value); }
            }
            public Builder SetItemShopResourceName(string value) {
                // A null itemShopResourceName throws here, while an empty string is accepted and
                // marks the field as set.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasItemShopResourceName = true;
                result.itemShopResourceName_ = value;
                return this;
            }
            public Builder ClearItemShopResourceName() {
                PrepareBuilder();
                result.hasItemShopResourceName = false;
                result.itemShopResourceName_ = "";
                return this;
            }

            public bool HasItemShopCount {
                get { return result.hasItemShopCount; }
            }
            public int ItemShopCount {
                get { return result.ItemShopCount; }
                set { SetItemShopCount(value); }
            }
            /// <summary>
            /// Sets itemShopCount and its flag; the value goes to the wire with tag 88.
            /// </summary>
            public Builder SetItemShopCount(int value) {
                PrepareBuilder();
                result.hasItemShopCount = true;
                result.itemShopCount_ = value;
                return this;
            }
            public Builder ClearItemShopCount() {
                PrepareBuilder();
                result.hasItemShopCount = false;
                result.itemShopCount_ = 0;
                return this;
            }

            public bool HasAnimalId {
                get { return result.hasAnimalId; }
            }
            public int AnimalId {
                get { return result.AnimalId; }
                set { SetAnimalId(value); }
            }
            public Builder SetAnimalId(int value) {
                PrepareBuilder();
                result.hasAnimalId = true;
                result.animalId_ = value;
                return this;
            }
            /// <summary>
            /// Marks animalId unset and restores its initial 0.
            /// </summary>
            public Builder ClearAnimalId() {
                PrepareBuilder();
                result.hasAnimalId = false;
                result.animalId_ = 0;
                return this;
            }

            public bool HasAnimalResourceName {
                get { return result.hasAnimalResourceName; }
            }
            public string AnimalResourceName {
                get { return result.AnimalResourceName; }
                set { SetAnimalResourceName(value); }
            }
            public Builder SetAnimalResourceName(string value) {
                // A null argument throws before PrepareBuilder, so the shared message is not
                // copied.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAnimalResourceName = true;
                result.animalResourceName_ = value;
                return this;
            }
            public Builder ClearAnimalResourceName() {
                PrepareBuilder();
                result.hasAnimalResourceName = false;
                result.animalResourceName_ = "";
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
            /// Sets nickName and its flag; the value goes to the wire with tag 114, after every
            /// other field.
            /// </summary>
            public Builder SetNickName(string value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasNickName = true;
                result.nickName_ = value;
                return this;
            }
            /// <summary>
            /// Marks nickName unset and restores the initial string, so Equals and GetHashCode
            /// ignore it from then on.
            /// </summary>
            public Builder ClearNickName() {
                PrepareBuilder();
                result.hasNickName = false;
                result.nickName_ = "";
                return this;
            }
            #endregion
        }

        #endregion
    }

    #endregion


}

#endregion Designer generated code
