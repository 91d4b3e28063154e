/*
 * Defines a protocol-buffer message that carries a required message-type enum plus up to six
 * optional nested messages: join request and response, topology result, error, caught-up and
 * gave-up. The outer class exposes only getters and presence flags. All changes go through the
 * nested Builder, which writes straight into a private result instance and hands that instance
 * over in BuildPartial. Static ParseFrom overloads create a builder, run its tag-switch MergeFrom
 * loop over the input, and finish with BuildParsed. WriteTo and SerializedSize walk the same
 * present fields in field-number order, then the unknown fields kept from parsing.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Rhino.DistributedHashTable.Protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
  public sealed class MasterMessageUnion : pb::GeneratedMessage<MasterMessageUnion, MasterMessageUnion.Builder> {
    /// <summary>
    /// Built from an empty builder, so every Has flag is false. MergeFrom compares against this
    /// instance by reference to skip merging an empty message.
    /// </summary>
    private static readonly MasterMessageUnion defaultInstance = new Builder().BuildPartial();

    /// <summary>
    /// Holds GetTopologyRequest whenever hasType is false, so the getter always returns a value.
    /// ClearType resets it to the same enum member.
    /// </summary>
    private MasterMessageType type_ = global::Rhino.DistributedHashTable.Protocol.MasterMessageType.GetTopologyRequest;
    /// <summary>
    /// An enum cannot signal absence, so presence is tracked here. WriteTo, SerializedSize and
    /// IsInitialized test this flag rather than the value.
    /// </summary>
    private bool hasType;
    public bool HasType {
      get { return hasType; }
    }
    public global::Rhino.DistributedHashTable.Protocol.MasterMessageType Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Each nested field starts at its type's DefaultInstance rather than null, so the getter never
    /// returns null. Only the matching Has flag tells whether the field was set.
    /// </summary>
    private global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage joinRequest_ = global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.DefaultInstance;
    private bool hasJoinRequest;
    public bool HasJoinRequest {
      get { return hasJoinRequest; }
    }
    public global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage JoinRequest {
      get { return joinRequest_; }
    }
    
    private global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage joinResponse_ = global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.DefaultInstance;
    private bool hasJoinResponse;
    public bool HasJoinResponse {
      get { return hasJoinResponse; }
    }
    public global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage JoinResponse {
      get { return joinResponse_; }
    }
    
    private global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage topology_ = global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.DefaultInstance;
    private bool hasTopology;
    public bool HasTopology {
      get { return hasTopology; }
    }
    public global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage Topology {
      get { return topology_; }
    }
    
    /// <summary>
    /// The Exception property is of type ErrorMessage, not System.Exception, and travels as field 5
    /// on the wire.
    /// </summary>
    private global::Rhino.DistributedHashTable.Protocol.ErrorMessage exception_ = global::Rhino.DistributedHashTable.Protocol.ErrorMessage.DefaultInstance;
    private bool hasException;
    public bool HasException {
      get { return hasException; }
    }
    public global::Rhino.DistributedHashTable.Protocol.ErrorMessage Exception {
      get { return exception_; }
    }
    
    private global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage caughtUp_ = global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage.DefaultInstance;
    private bool hasCaughtUp;
    public bool HasCaughtUp {
      get { return hasCaughtUp; }
    }
    public global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage CaughtUp {
      get { return caughtUp_; }
    }
    
    private global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage gaveUp_ = global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage.DefaultInstance;
    private bool hasGaveUp;
    public bool HasGaveUp {
      get { return hasGaveUp; }
    }
    public global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage GaveUp {
      get { return gaveUp_; }
    }

    public static MasterMessageUnion DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override MasterMessageUnion DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override MasterMessageUnion ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_MasterMessageUnion__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<MasterMessageUnion, MasterMessageUnion.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_MasterMessageUnion__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Type (field 1) is the only field that must be present. Each nested message is checked only
    /// when its flag is set. For example, a union with Type set and a JoinRequest missing one of
    /// its own required fields reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (HasJoinRequest) {
          if (!JoinRequest.IsInitialized) return false;
        }
        if (HasJoinResponse) {
          if (!JoinResponse.IsInitialized) return false;
        }
        if (HasTopology) {
          if (!Topology.IsInitialized) return false;
        }
        if (HasException) {
          if (!Exception.IsInitialized) return false;
        }
        if (HasCaughtUp) {
          if (!CaughtUp.IsInitialized) return false;
        }
        if (HasGaveUp) {
          if (!GaveUp.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes only present fields, in ascending field number 1 to 7, then the unknown fields
    /// captured while parsing, so unrecognised data survives a round trip. No IsInitialized check
    /// is made here.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasType) {
        output.WriteEnum(1, (int) Type);
      }
      if (HasJoinRequest) {
        output.WriteMessage(2, JoinRequest);
      }
      if (HasJoinResponse) {
        output.WriteMessage(3, JoinResponse);
      }
      if (HasTopology) {
        output.WriteMessage(4, Topology);
      }
      if (HasException) {
        output.WriteMessage(5, Exception);
      }
      if (HasCaughtUp) {
        output.WriteMessage(6, CaughtUp);
      }
      if (HasGaveUp) {
        output.WriteMessage(7, GaveUp);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Sums the same fields, in the same order, that WriteTo emits, so the two must change
    /// together. The total is computed once and then returned from the cache on later calls.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
        }
        if (HasJoinRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, JoinRequest);
        }
        if (HasJoinResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, JoinResponse);
        }
        if (HasTopology) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, Topology);
        }
        if (HasException) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, Exception);
        }
        if (HasCaughtUp) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, CaughtUp);
        }
        if (HasGaveUp) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, GaveUp);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    /// <summary>
    /// -1 means the size has not been computed yet. 0 cannot serve as the marker because an empty
    /// message really serializes to 0 bytes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Each ParseFrom overload starts from a fresh builder, so nothing leaks between calls. It
    /// merges the whole input and finishes with the library's BuildParsed rather than BuildPartial.
    /// </summary>
    public static MasterMessageUnion ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// The registry is forwarded to the builder, which passes it to every nested ReadMessage call
    /// and to unknown-field parsing.
    /// </summary>
    public static MasterMessageUnion ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static MasterMessageUnion ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static MasterMessageUnion ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static MasterMessageUnion ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static MasterMessageUnion ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static MasterMessageUnion ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static MasterMessageUnion ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder copies this instance's fields into a new builder with its own result object.
    /// Editing that builder therefore leaves this message unchanged, although nested message
    /// references are shared.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MasterMessageUnion prototype) {
      return new Builder().MergeFrom(prototype);
    }

    /// <summary>
    /// Owns a single mutable result that every setter, clearer and merge writes into directly.
    /// BuildPartial hands that object to the caller and sets result to null. Any later getter or
    /// setter on the same builder then dereferences null until Clear installs a new result.
    /// </summary>
    public sealed class Builder : pb::GeneratedBuilder<MasterMessageUnion, Builder> {
      private MasterMessageUnion result = new MasterMessageUnion();
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      protected override MasterMessageUnion MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        // Replacing the whole object clears every flag and value at once. It is also the only way
        // to reuse a builder after BuildPartial has taken its result.
        result = new MasterMessageUnion();
        return this;
      }
      
      public override Builder Clone() {
        // The copy is built through MergeFrom into a fresh builder. Nested messages are immutable,
        // so their references are shared rather than deep-copied.
        return new Builder().MergeFrom(result);
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.MasterMessageUnion.Descriptor; }
      }
      
      public override MasterMessageUnion DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.MasterMessageUnion.DefaultInstance; }
      }
      
      /// <summary>
      /// Performs no IsInitialized check. It transfers ownership so the returned message can no
      /// longer be changed through this builder.
      /// </summary>
      public override MasterMessageUnion BuildPartial() {
        MasterMessageUnion returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // A message of this exact type goes to the typed merge below. Any other IMessage falls
        // back to the base class's general descriptor-driven merge.
        if (other is MasterMessageUnion) {
          return MergeFrom((MasterMessageUnion) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(MasterMessageUnion other) {
        // Merging the default instance would change nothing, so the reference check returns early.
        // For the fields that follow, the scalar Type simply overwrites, while nested messages go
        // through the MergeX methods so their sub-fields combine. For example, a JoinRequest with
        // field A already set, merged with one carrying field B, ends up holding both.
        if (other == global::Rhino.DistributedHashTable.Protocol.MasterMessageUnion.DefaultInstance) return this;
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasJoinRequest) {
          MergeJoinRequest(other.JoinRequest);
        }
        if (other.HasJoinResponse) {
          MergeJoinResponse(other.JoinResponse);
        }
        if (other.HasTopology) {
          MergeTopology(other.Topology);
        }
        if (other.HasException) {
          MergeException(other.Exception);
        }
        if (other.HasCaughtUp) {
          MergeCaughtUp(other.CaughtUp);
        }
        if (other.HasGaveUp) {
          MergeGaveUp(other.GaveUp);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        // Uses the empty registry, so no extensions are recognised on this path.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until input ends or an end-group tag arrives. Each tag is field number times 8
      /// plus wire type. The unknown-field builder is created only on first need and seeded from
      /// the current UnknownFields, so earlier unknowns are kept. It is written back only on exit.
      /// </summary>
      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        pb::UnknownFieldSet.Builder unknownFields = null;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            // A zero tag means the input is exhausted. Pending unknown fields are stored before
            // returning.
            case 0: {
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            // 8 = field 1 × 8 + wire type 0 (varint). A number not defined in MasterMessageType is
            // kept as unknown varint field 1 instead of being cast, so it is written back out
            // while Type keeps its previous value.
            case 8: {
              int rawValue = input.ReadEnum();
              if (!global::System.Enum.IsDefined(typeof(global::Rhino.DistributedHashTable.Protocol.MasterMessageType), rawValue)) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong) rawValue);
              } else {
                Type = (global::Rhino.DistributedHashTable.Protocol.MasterMessageType) rawValue;
              }
              break;
            }
            // 18 = field 2 × 8 + wire type 2 (length-delimited). If JoinRequest is already
            // present, its contents seed the sub-builder, so repeated occurrences on the wire
            // merge rather than replace. BuildPartial is used because initialization is judged on
            // the whole message later.
            case 18: {
              global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.CreateBuilder();
              if (HasJoinRequest) {
                subBuilder.MergeFrom(JoinRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              JoinRequest = subBuilder.BuildPartial();
              break;
            }
            // 26 = field 3 × 8 + 2, carrying JoinResponse with the same merge-if-present pattern.
            case 26: {
              global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.CreateBuilder();
              if (HasJoinResponse) {
                subBuilder.MergeFrom(JoinResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              JoinResponse = subBuilder.BuildPartial();
              break;
            }
            // 34 = field 4 × 8 + 2, carrying Topology with the same pattern.
            case 34: {
              global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.CreateBuilder();
              if (HasTopology) {
                subBuilder.MergeFrom(Topology);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Topology = subBuilder.BuildPartial();
              break;
            }
            // 42 = field 5 × 8 + 2, carrying the ErrorMessage stored as Exception.
            case 42: {
              global::Rhino.DistributedHashTable.Protocol.ErrorMessage.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.ErrorMessage.CreateBuilder();
              if (HasException) {
                subBuilder.MergeFrom(Exception);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Exception = subBuilder.BuildPartial();
              break;
            }
            // 50 = field 6 × 8 + 2, carrying CaughtUp.
            case 50: {
              global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage.CreateBuilder();
              if (HasCaughtUp) {
                subBuilder.MergeFrom(CaughtUp);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CaughtUp = subBuilder.BuildPartial();
              break;
            }
            // 58 = field 7 × 8 + 2, carrying GaveUp.
            case 58: {
              global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage.CreateBuilder();
              if (HasGaveUp) {
                subBuilder.MergeFrom(GaveUp);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GaveUp = subBuilder.BuildPartial();
              break;
            }
            default: {
              // An end-group tag means this message is being read as a group inside an outer
              // message, so parsing stops here and control goes back to the outer reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag, including a known field number arriving with an unexpected wire
              // type, is parsed into the unknown-field set and kept for reserialization.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag);
              break;
            }
          }
        }
      }
      
      
      /// <summary>
      /// Builder getters read through to result, so they reflect every change made so far.
      /// </summary>
      public bool HasType {
        get { return result.HasType; }
      }
      public global::Rhino.DistributedHashTable.Protocol.MasterMessageType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Sets the flag together with the value. The flag is what makes WriteTo emit field 1 and
      /// IsInitialized pass.
      /// </summary>
      public Builder SetType(global::Rhino.DistributedHashTable.Protocol.MasterMessageType value) {
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        result.hasType = false;
        result.type_ = global::Rhino.DistributedHashTable.Protocol.MasterMessageType.GetTopologyRequest;
        return this;
      }
      
      public bool HasJoinRequest {
        get { return result.HasJoinRequest; }
      }
      public global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage JoinRequest {
        get { return result.JoinRequest; }
        set { SetJoinRequest(value); }
      }
      /// <summary>
      /// Rejects null through ThrowHelper and replaces any existing JoinRequest outright, unlike
      /// MergeJoinRequest.
      /// </summary>
      public Builder SetJoinRequest(global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasJoinRequest = true;
        result.joinRequest_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the supplied builder, so that builder's own completeness rules apply and
      /// its result is consumed.
      /// </summary>
      public Builder SetJoinRequest(global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasJoinRequest = true;
        result.joinRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default JoinRequest is already present, the two are merged field by field into
      /// a new message. Otherwise there is nothing to combine, so the incoming reference is stored
      /// directly. The flag ends up true either way.
      /// </summary>
      public Builder MergeJoinRequest(global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasJoinRequest &&
            result.joinRequest_ != global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.DefaultInstance) {
            result.joinRequest_ = global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.CreateBuilder(result.joinRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.joinRequest_ = value;
        }
        result.hasJoinRequest = true;
        return this;
      }
      public Builder ClearJoinRequest() {
        // Restores DefaultInstance so the getter stays non-null after clearing.
        result.hasJoinRequest = false;
        result.joinRequest_ = global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.DefaultInstance;
        return this;
      }
      
      public bool HasJoinResponse {
        get { return result.HasJoinResponse; }
      }
      public global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage JoinResponse {
        get { return result.JoinResponse; }
        set { SetJoinResponse(value); }
      }
      /// <summary>
      /// Same replace-outright rule as SetJoinRequest, applied to field 3.
      /// </summary>
      public Builder SetJoinResponse(global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasJoinResponse = true;
        result.joinResponse_ = value;
        return this;
      }
      public Builder SetJoinResponse(global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasJoinResponse = true;
        result.joinResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeJoinRequest: combine into an existing non-default JoinResponse,
      /// otherwise adopt the value.
      /// </summary>
      public Builder MergeJoinResponse(global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasJoinResponse &&
            result.joinResponse_ != global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.DefaultInstance) {
            result.joinResponse_ = global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.CreateBuilder(result.joinResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.joinResponse_ = value;
        }
        result.hasJoinResponse = true;
        return this;
      }
      public Builder ClearJoinResponse() {
        result.hasJoinResponse = false;
        result.joinResponse_ = global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.DefaultInstance;
        return this;
      }
      
      public bool HasTopology {
        get { return result.HasTopology; }
      }
      public global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage Topology {
        get { return result.Topology; }
        set { SetTopology(value); }
      }
      /// <summary>
      /// Replaces the Topology field (field 4) and marks it present; null is rejected.
      /// </summary>
      public Builder SetTopology(global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasTopology = true;
        result.topology_ = value;
        return this;
      }
      public Builder SetTopology(global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasTopology = true;
        result.topology_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default Topology, or stores the incoming reference when none
      /// is set.
      /// </summary>
      public Builder MergeTopology(global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasTopology &&
            result.topology_ != global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.DefaultInstance) {
            result.topology_ = global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.CreateBuilder(result.topology_).MergeFrom(value).BuildPartial();
        } else {
          result.topology_ = value;
        }
        result.hasTopology = true;
        return this;
      }
      public Builder ClearTopology() {
        result.hasTopology = false;
        result.topology_ = global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.DefaultInstance;
        return this;
      }
      
      public bool HasException {
        get { return result.HasException; }
      }
      public global::Rhino.DistributedHashTable.Protocol.ErrorMessage Exception {
        get { return result.Exception; }
        set { SetException(value); }
      }
      /// <summary>
      /// Replaces the error payload (field 5) and marks it present; null is rejected.
      /// </summary>
      public Builder SetException(global::Rhino.DistributedHashTable.Protocol.ErrorMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasException = true;
        result.exception_ = value;
        return this;
      }
      public Builder SetException(global::Rhino.DistributedHashTable.Protocol.ErrorMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasException = true;
        result.exception_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges two ErrorMessage payloads field by field when one is already present. Otherwise the
      /// incoming reference is taken as is.
      /// </summary>
      public Builder MergeException(global::Rhino.DistributedHashTable.Protocol.ErrorMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasException &&
            result.exception_ != global::Rhino.DistributedHashTable.Protocol.ErrorMessage.DefaultInstance) {
            result.exception_ = global::Rhino.DistributedHashTable.Protocol.ErrorMessage.CreateBuilder(result.exception_).MergeFrom(value).BuildPartial();
        } else {
          result.exception_ = value;
        }
        result.hasException = true;
        return this;
      }
      public Builder ClearException() {
        result.hasException = false;
        result.exception_ = global::Rhino.DistributedHashTable.Protocol.ErrorMessage.DefaultInstance;
        return this;
      }
      
      public bool HasCaughtUp {
        get { return result.HasCaughtUp; }
      }
      public global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage CaughtUp {
        get { return result.CaughtUp; }
        set { SetCaughtUp(value); }
      }
      /// <summary>
      /// Replaces CaughtUp (field 6) and marks it present; null is rejected.
      /// </summary>
      public Builder SetCaughtUp(global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasCaughtUp = true;
        result.caughtUp_ = value;
        return this;
      }
      public Builder SetCaughtUp(global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasCaughtUp = true;
        result.caughtUp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default CaughtUp, or adopts the incoming reference.
      /// </summary>
      public Builder MergeCaughtUp(global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasCaughtUp &&
            result.caughtUp_ != global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage.DefaultInstance) {
            result.caughtUp_ = global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage.CreateBuilder(result.caughtUp_).MergeFrom(value).BuildPartial();
        } else {
          result.caughtUp_ = value;
        }
        result.hasCaughtUp = true;
        return this;
      }
      public Builder ClearCaughtUp() {
        result.hasCaughtUp = false;
        result.caughtUp_ = global::Rhino.DistributedHashTable.Protocol.CaughtUpRequestMessage.DefaultInstance;
        return this;
      }
      
      public bool HasGaveUp {
        get { return result.HasGaveUp; }
      }
      public global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage GaveUp {
        get { return result.GaveUp; }
        set { SetGaveUp(value); }
      }
      /// <summary>
      /// Replaces GaveUp (field 7) and marks it present; null is rejected.
      /// </summary>
      public Builder SetGaveUp(global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasGaveUp = true;
        result.gaveUp_ = value;
        return this;
      }
      public Builder SetGaveUp(global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasGaveUp = true;
        result.gaveUp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default GaveUp, or adopts the incoming reference.
      /// </summary>
      public Builder MergeGaveUp(global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasGaveUp &&
            result.gaveUp_ != global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage.DefaultInstance) {
            result.gaveUp_ = global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage.CreateBuilder(result.gaveUp_).MergeFrom(value).BuildPartial();
        } else {
          result.gaveUp_ = value;
        }
        result.hasGaveUp = true;
        return this;
      }
      /// <summary>
      /// Clearing drops the flag, so WriteTo and SerializedSize skip field 7. The default instance
      /// keeps the getter non-null.
      /// </summary>
      public Builder ClearGaveUp() {
        result.hasGaveUp = false;
        result.gaveUp_ = global::Rhino.DistributedHashTable.Protocol.GaveUpRequestMessage.DefaultInstance;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
