/*
 * Represents a list of int segments (repeated field 1) as an immutable message with no required
 * fields. The nested Builder appends into a list owned by its private message instance.
 * BuildPartial freezes that list and hands the instance over, so the message and builder share one
 * list object until the builder drops it. Each element is written as its own tagged varint, and
 * parsing appends one element per tag, so order and duplicates are kept.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Rhino.DistributedHashTable.Protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class JoinResponseMessage : pb::GeneratedMessage<JoinResponseMessage, JoinResponseMessage.Builder> {
    private static readonly JoinResponseMessage defaultInstance = new Builder().BuildPartial();
    public static JoinResponseMessage DefaultInstance {
      get { return defaultInstance; }
    }

    public override JoinResponseMessage DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override JoinResponseMessage ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_JoinResponseMessage__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<JoinResponseMessage, JoinResponseMessage.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_JoinResponseMessage__FieldAccessorTable; }
    }

    /// <summary>
    /// A PopsicleList stays writable while the builder owns it and is frozen by MakeReadOnly in
    /// BuildPartial. SegmentsList returns this list object itself.
    /// </summary>
    private pbc::PopsicleList<int> segments_ = new pbc::PopsicleList<int>();
    public scg::IList<int> SegmentsList {
      get { return segments_; }
    }
    public int SegmentsCount {
      get { return segments_.Count; }
    }
    /// <summary>
    /// index must be at least 0 and below SegmentsCount.
    /// </summary>
    public int GetSegments(int index) {
      return segments_[index];
    }

    /// <summary>
    /// With no required fields, every instance counts as initialized, including one with an empty
    /// list.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes one tag per element rather than a single packed block. An empty list writes nothing
    /// except unknown fields.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      foreach (int element in SegmentsList) {
        output.WriteInt32(1, element);
      }
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Sums a tag byte plus varint bytes per element, cached with -1 meaning not yet computed.
    /// Example: [1, 300] costs (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        foreach (int element in SegmentsList) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, element);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(JoinResponseMessage prototype) {
      return new Builder().MergeFrom(prototype);
    }

    public sealed class Builder : pb::GeneratedBuilder<JoinResponseMessage, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }

      private JoinResponseMessage result = new JoinResponseMessage();

      protected override JoinResponseMessage MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new JoinResponseMessage();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.Descriptor; }
      }

      public override JoinResponseMessage DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.DefaultInstance; }
      }

      /// <summary>
      /// Freezes the list before the hand-off, then drops the builder's reference to the instance.
      /// </summary>
      public override JoinResponseMessage BuildPartial() {
        result.segments_.MakeReadOnly();
        JoinResponseMessage returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Appends the other message's segments after the existing ones rather than replacing them,
      /// so merging the same message twice repeats its values. An empty list is skipped.
      /// </summary>
      public override Builder MergeFrom(JoinResponseMessage other) {
        if (other == global::Rhino.DistributedHashTable.Protocol.JoinResponseMessage.DefaultInstance) return this;
        if (other.segments_.Count != 0) {
          base.AddRange(other.segments_, result.segments_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch (tag) {
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag);
              break;
            }
            // Tag 8 is field 1 as a varint: (1 << 3) | 0. Each occurrence adds one element in
            // stream order.
            case 8: {
              AddSegments(input.ReadInt32());
              break;
            }
          }
        }
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      /// <summary>
      /// Exposes the live list of the message being built, so edits made through it change that
      /// message.
      /// </summary>
      public pbc::IPopsicleList<int> SegmentsList {
        get { return result.segments_; }
      }
      public int SegmentsCount {
        get { return result.SegmentsCount; }
      }
      public int GetSegments(int index) {
        return result.GetSegments(index);
      }
      /// <summary>
      /// Adding after BuildPartial would dereference the nulled result. Clear gives a fresh,
      /// writable list.
      /// </summary>
      public Builder AddSegments(int value) {
        result.segments_.Add(value);
        return this;
      }
    }
  }

}

#endregion Designer generated code
