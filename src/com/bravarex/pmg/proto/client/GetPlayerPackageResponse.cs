/*
 * Defines an immutable protocol-buffers lite message holding two repeated sub-message lists
 * (`PlayerPackage` as field 1, `PlayerAnimal` as field 2) and an optional int32 `HeroPower` (field
 * 3), together with its nested `Builder`. Every `ParseFrom` overload creates a fresh `Builder`,
 * merges the input into it and calls `BuildParsed`. Writing goes through `WriteTo`, which relies
 * on the memoized `SerializedSize`. The `Builder` shares a read-only message until its first
 * change. At that point `PrepareBuilder` copies the message into a private mutable instance, and
 * `BuildPartial` freezes that instance again.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.bravarex.pmg.proto.client {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GetPlayerPackageResponse : pb::GeneratedMessageLite<GetPlayerPackageResponse, GetPlayerPackageResponse.Builder> {
    /// <summary>
    /// Shared empty message whose lists are frozen; builders start from it and compare against it
    /// by reference to skip work.
    /// </summary>
    private static readonly GetPlayerPackageResponse defaultInstance = new GetPlayerPackageResponse().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because `MergeFrom` binary-searches it; entries line up with the
    /// tags in the next array, so "heroPower" pairs with 24.
    /// </summary>
    private static readonly string[] _getPlayerPackageResponseFieldNames = new string[] { "heroPower", "playerAnimal", "playerPackage" };
    /// <summary>
    /// Wire tags are field number shifted left by three, plus wire type: 1&lt;&lt;3|2 = 10 and
    /// 2&lt;&lt;3|2 = 18 for length-delimited messages, 3&lt;&lt;3|0 = 24 for a varint.
    /// </summary>
    private static readonly uint[] _getPlayerPackageResponseFieldTags = new uint[] { 24, 18, 10 };

    private GetPlayerPackageResponse() { }

    public static GetPlayerPackageResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override GetPlayerPackageResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override GetPlayerPackageResponse ThisMessage {
      get { return this; }
    }

    public const int PlayerPackageFieldNumber = 1;
    /// <summary>
    /// `PopsicleList` can be frozen by `MakeReadOnly`; until then the `Builder` adds to this same
    /// list instance.
    /// </summary>
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerPackage> playerPackage_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerPackage>();
    public scg::IList<global::com.bravarex.pmg.proto.client.PlayerPackage> PlayerPackageList {
      get { return playerPackage_; }
    }
    public int PlayerPackageCount {
      get { return playerPackage_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.PlayerPackage GetPlayerPackage(int index) {
      return playerPackage_[index];
    }

    public const int PlayerAnimalFieldNumber = 2;
    private pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal> playerAnimal_ = new pbc::PopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal>();
    public scg::IList<global::com.bravarex.pmg.proto.client.PlayerAnimal> PlayerAnimalList {
      get { return playerAnimal_; }
    }
    public int PlayerAnimalCount {
      get { return playerAnimal_.Count; }
    }
    public global::com.bravarex.pmg.proto.client.PlayerAnimal GetPlayerAnimal(int index) {
      return playerAnimal_[index];
    }

    public const int HeroPowerFieldNumber = 3;
    /// <summary>
    /// Presence flag kept apart from the value, so an explicitly set 0 is still written and still
    /// counts in `Equals` and `GetHashCode`.
    /// </summary>
    private bool hasHeroPower;
    private int heroPower_;
    public bool HasHeroPower {
      get { return hasHeroPower; }
    }
    public int HeroPower {
      get { return heroPower_; }
    }

    /// <summary>
    /// Only the `PlayerAnimal` elements are checked here; an empty list or absent `HeroPower` still
    /// reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (com.bravarex.pmg.proto.client.PlayerAnimal element in PlayerAnimalList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// `SerializedSize` is evaluated first, which fills `memoizedSerializedSize`; the fields are
    /// then written in ascending field-number order, and the name indices are reversed relative to
    /// field numbers because the name array is sorted alphabetically.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _getPlayerPackageResponseFieldNames;
      if (playerPackage_.Count > 0) {
        output.WriteMessageArray(1, field_names[2], playerPackage_);
      }
      if (playerAnimal_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], playerAnimal_);
      }
      if (hasHeroPower) {
        output.WriteInt32(3, field_names[0], HeroPower);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each element costs its tag, its length prefix and its body. For example, one 5-byte
    /// `PlayerPackage` gives 1 + 1 + 5 = 7, and `HeroPower` = 100 adds a 1-byte tag plus a 1-byte
    /// varint, for a total of 9.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (com.bravarex.pmg.proto.client.PlayerPackage element in PlayerPackageList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        foreach (com.bravarex.pmg.proto.client.PlayerAnimal element in PlayerAnimalList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (hasHeroPower) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, HeroPower);
        }
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// XOR makes the hash ignore element order, and two equal elements cancel each other out. Equal
    /// messages still always hash alike, which is what `Equals` requires.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(com.bravarex.pmg.proto.client.PlayerPackage i in playerPackage_) {
        hash ^= i.GetHashCode();
      }
      foreach(com.bravarex.pmg.proto.client.PlayerAnimal i in playerAnimal_) {
        hash ^= i.GetHashCode();
      }
      if (hasHeroPower) hash ^= heroPower_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in length and element by element, in order; `heroPower_` is compared only
    /// when both sides have it set.
    /// </summary>
    public override bool Equals(object obj) {
      GetPlayerPackageResponse other = obj as GetPlayerPackageResponse;
      if (other == null) return false;
      if (playerPackage_.Count != other.playerPackage_.Count) return false;
      for (int ix=0; ix < playerPackage_.Count; ix++) {
        if (!playerPackage_[ix].Equals(other.playerPackage_[ix])) return false;
      }
      if (playerAnimal_.Count != other.playerAnimal_.Count) return false;
      for (int ix=0; ix < playerAnimal_.Count; ix++) {
        if (!playerAnimal_[ix].Equals(other.playerAnimal_[ix])) return false;
      }
      if (hasHeroPower != other.hasHeroPower ||
          (hasHeroPower && !heroPower_.Equals(other.heroPower_))) return false;
      return true;
    }

    /// <summary>
    /// Every `ParseFrom` overload differs only in its input source and in whether an extension
    /// registry is passed to `MergeFrom`.
    /// </summary>
    public static GetPlayerPackageResponse ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetPlayerPackageResponse ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetPlayerPackageResponse ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GetPlayerPackageResponse ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GetPlayerPackageResponse ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetPlayerPackageResponse ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and then parse exactly that many
    /// bytes, so several messages can sit one after another in one stream.
    /// </summary>
    public static GetPlayerPackageResponse ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GetPlayerPackageResponse ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GetPlayerPackageResponse ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GetPlayerPackageResponse ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Freezes both lists so a built message can no longer be changed through `Builder` list
    /// references.
    /// </summary>
    private GetPlayerPackageResponse MakeReadOnly() {
      playerPackage_.MakeReadOnly();
      playerAnimal_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetPlayerPackageResponse prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<GetPlayerPackageResponse, Builder> {
      /// <summary>
      /// True while `result` may be shared with other holders and so must not be mutated in place.
      /// </summary>
      private bool resultIsReadOnly = true;
      private GetPlayerPackageResponse result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GetPlayerPackageResponse cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write: `resultIsReadOnly` is cleared before `MergeFrom` runs, so the
      /// `PrepareBuilder` call inside `MergeFrom` sees a writable result and does not recurse.
      /// </summary>
      private GetPlayerPackageResponse PrepareBuilder() {
        if (resultIsReadOnly) {
          GetPlayerPackageResponse original = result;
          result = new GetPlayerPackageResponse();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads `result` directly, so checking it never triggers a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override GetPlayerPackageResponse MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any pending edits by pointing back at the shared default; nothing is allocated until
      /// the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can simply be shared, while a writable one is copied so the two
      /// builders do not edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override GetPlayerPackageResponse DefaultInstanceForType {
        get { return global::com.bravarex.pmg.proto.client.GetPlayerPackageResponse.DefaultInstance; }
      }

      /// <summary>
      /// Freezes and hands out the current result; a later change on this builder copies it first,
      /// so the returned message stays unchanged, and a repeat call returns the same instance.
      /// </summary>
      public override GetPlayerPackageResponse BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type fall through to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GetPlayerPackageResponse) {
          return MergeFrom((GetPlayerPackageResponse) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Repeated fields are appended, not replaced (mine [A] merged with [B, C] gives [A, B, C]),
      /// while `HeroPower` is overwritten only when `other` has it set.
      /// </summary>
      public override Builder MergeFrom(GetPlayerPackageResponse other) {
        if (other == global::com.bravarex.pmg.proto.client.GetPlayerPackageResponse.DefaultInstance) return this;
        PrepareBuilder();
        if (other.playerPackage_.Count != 0) {
          result.playerPackage_.Add(other.playerPackage_);
        }
        if (other.playerAnimal_.Count != 0) {
          result.playerAnimal_.Add(other.playerAnimal_);
        }
        if (other.HasHeroPower) {
          HeroPower = other.HeroPower;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until `ReadTag` returns false at the end of input; a stream that supplies field
      /// names with tag 0 gets those names mapped to tags through the sorted name array.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_getPlayerPackageResponseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _getPlayerPackageResponseFieldTags[field_ordinal];
            else {
              // An unrecognised name is handed to `ParseUnknownField`, and the loop moves on to
              // the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that could not be resolved from a name is malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early and leaves the rest of the stream to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Parsed elements are appended after any already present, using the default instance
              // as the prototype for each one.
              input.ReadMessageArray(tag, field_name, result.playerPackage_, global::com.bravarex.pmg.proto.client.PlayerPackage.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.playerAnimal_, global::com.bravarex.pmg.proto.client.PlayerAnimal.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // `ReadInt32` writes straight into the field and reports whether a value was read,
              // which sets the presence flag.
              result.hasHeroPower = input.ReadInt32(ref result.heroPower_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Even reading this property forces a copy, because it returns the live list of the writable
      /// result; edits through it change the builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.PlayerPackage> PlayerPackageList {
        get { return PrepareBuilder().playerPackage_; }
      }
      /// <summary>
      /// Count and indexed reads go to `result` without copying.
      /// </summary>
      public int PlayerPackageCount {
        get { return result.PlayerPackageCount; }
      }
      public global::com.bravarex.pmg.proto.client.PlayerPackage GetPlayerPackage(int index) {
        return result.GetPlayerPackage(index);
      }
      /// <summary>
      /// The null check runs before `PrepareBuilder`, so a rejected call leaves a shared result
      /// uncopied; an out-of-range index fails in the list indexer.
      /// </summary>
      public Builder SetPlayerPackage(int index, global::com.bravarex.pmg.proto.client.PlayerPackage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerPackage_[index] = value;
        return this;
      }
      public Builder SetPlayerPackage(int index, global::com.bravarex.pmg.proto.client.PlayerPackage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // `Build` takes a snapshot; later edits to `builderForValue` do not reach this list.
        result.playerPackage_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPlayerPackage(global::com.bravarex.pmg.proto.client.PlayerPackage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerPackage_.Add(value);
        return this;
      }
      public Builder AddPlayerPackage(global::com.bravarex.pmg.proto.client.PlayerPackage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.playerPackage_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of `values` in order, after the existing entries.
      /// </summary>
      public Builder AddRangePlayerPackage(scg::IEnumerable<global::com.bravarex.pmg.proto.client.PlayerPackage> values) {
        PrepareBuilder();
        result.playerPackage_.Add(values);
        return this;
      }
      public Builder ClearPlayerPackage() {
        PrepareBuilder();
        // Empties only the copied list; messages built earlier keep their elements.
        result.playerPackage_.Clear();
        return this;
      }
      
      
      /// <summary>
      /// Mirrors the `PlayerPackage` accessors: reading this property copies a shared result and
      /// exposes the live list.
      /// </summary>
      public pbc::IPopsicleList<global::com.bravarex.pmg.proto.client.PlayerAnimal> PlayerAnimalList {
        get { return PrepareBuilder().playerAnimal_; }
      }
      public int PlayerAnimalCount {
        get { return result.PlayerAnimalCount; }
      }
      public global::com.bravarex.pmg.proto.client.PlayerAnimal GetPlayerAnimal(int index) {
        return result.GetPlayerAnimal(index);
      }
      public Builder SetPlayerAnimal(int index, global::com.bravarex.pmg.proto.client.PlayerAnimal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces the element in place after the same null-check-then-copy order as
        // `SetPlayerPackage`.
        result.playerAnimal_[index] = value;
        return this;
      }
      public Builder SetPlayerAnimal(int index, global::com.bravarex.pmg.proto.client.PlayerAnimal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.playerAnimal_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPlayerAnimal(global::com.bravarex.pmg.proto.client.PlayerAnimal value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerAnimal_.Add(value);
        return this;
      }
      public Builder AddPlayerAnimal(global::com.bravarex.pmg.proto.client.PlayerAnimal.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder is built at call time, so the value added here is fixed.
        result.playerAnimal_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePlayerAnimal(scg::IEnumerable<global::com.bravarex.pmg.proto.client.PlayerAnimal> values) {
        PrepareBuilder();
        result.playerAnimal_.Add(values);
        return this;
      }
      public Builder ClearPlayerAnimal() {
        PrepareBuilder();
        result.playerAnimal_.Clear();
        return this;
      }
      
      
      /// <summary>
      /// Reads the flag without copying, unlike the list getters.
      /// </summary>
      public bool HasHeroPower {
        get { return result.hasHeroPower; }
      }
      public int HeroPower {
        get { return result.HeroPower; }
        // The setter goes through `SetHeroPower`, so it copies a shared result and marks the field
        // present.
        set { SetHeroPower(value); }
      }
      public Builder SetHeroPower(int value) {
        PrepareBuilder();
        result.hasHeroPower = true;
        result.heroPower_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is no longer written, hashed or compared.
      /// </summary>
      public Builder ClearHeroPower() {
        PrepareBuilder();
        result.hasHeroPower = false;
        result.heroPower_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touching the `ClientProtocol` descriptor makes sure that class's static setup has run before
    /// this type is used; the comparison result is ignored.
    /// </summary>
    static GetPlayerPackageResponse() {
      object.ReferenceEquals(global::com.bravarex.pmg.proto.client.ClientProtocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
