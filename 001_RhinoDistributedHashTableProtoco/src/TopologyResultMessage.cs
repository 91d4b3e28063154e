/*
 * Carries an ordered list of endpoint strings as repeated field 1 and converts it to and from the
 * protocol buffer wire format. A Builder fills a private TopologyResultMessage by adding strings
 * directly, by merging another message, or by parsing a stream. BuildPartial then freezes the list
 * and hands over that same object, after which the message no longer changes and its encoded size
 * can be cached. Fields with tags other than 10 are kept as unknown fields and written back after
 * the endpoints, so they survive a read and re-write.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Rhino.DistributedHashTable.Protocol {
  /// <summary>
  /// Once built, the message is read-only; all changes go through the nested Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class TopologyResultMessage : pb::GeneratedMessage<TopologyResultMessage, TopologyResultMessage.Builder> {
    /// <summary>
    /// The empty message, built once when the type loads; merging it into a Builder returns at
    /// once.
    /// </summary>
    private static readonly TopologyResultMessage defaultInstance = new Builder().BuildPartial();
    public static TopologyResultMessage DefaultInstance {
      get { return defaultInstance; }
    }

    public override TopologyResultMessage DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override TopologyResultMessage ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_TopologyResultMessage__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<TopologyResultMessage, TopologyResultMessage.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_TopologyResultMessage__FieldAccessorTable; }
    }

    /// <summary>
    /// PopsicleList accepts changes until MakeReadOnly is called in BuildPartial; after that, the
    /// list handed out by EndpointsList refuses changes.
    /// </summary>
    private pbc::PopsicleList<string> endpoints_ = new pbc::PopsicleList<string>();
    public scg::IList<string> EndpointsList {
      get { return endpoints_; }
    }
    public int EndpointsCount {
      get { return endpoints_.Count; }
    }
    public string GetEndpoints(int index) {
      return endpoints_[index];
    }

    /// <summary>
    /// No field is required, so every instance, even one with no endpoints, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Each endpoint is written as its own field-1 record, in list order and with duplicates kept,
    /// followed by the unknown fields.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      foreach (string element in EndpointsList) {
        output.WriteString(1, element);
      }
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// A value of -1 marks a size not yet computed. Any real size, 0 included, is cached on first
    /// read, which holds only because a built message no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        foreach (string element in EndpointsList) {
          // Each element costs one tag byte, a length prefix and its UTF-8 bytes; for "host:1"
          // that is 1 + 1 + 6 = 8.
          size += pb::CodedOutputStream.ComputeStringSize(1, element);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Copies a message into a new Builder by merging it, so the new list starts with the
    /// prototype's endpoints.
    /// </summary>
    public static Builder CreateBuilder(TopologyResultMessage prototype) {
      return new Builder().MergeFrom(prototype);
    }

    public sealed class Builder : pb::GeneratedBuilder<TopologyResultMessage, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// The message under construction, which becomes the built message itself. It is null after
      /// BuildPartial until Clear assigns a fresh one.
      /// </summary>
      private TopologyResultMessage result = new TopologyResultMessage();

      protected override TopologyResultMessage MessageBeingBuilt {
        get { return result; }
      }

      /// <summary>
      /// Drops everything, unknown fields included, and makes the Builder usable again after a
      /// build.
      /// </summary>
      public override Builder Clear() {
        result = new TopologyResultMessage();
        return this;
      }

      /// <summary>
      /// Copies by merging, so the clone gets its own list holding the same strings.
      /// </summary>
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.Descriptor; }
      }

      public override TopologyResultMessage DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.DefaultInstance; }
      }

      /// <summary>
      /// The list is frozen before hand-over, and the Builder lets go of its reference so it cannot
      /// change a built message. Any later use other than Clear then meets a null result.
      /// </summary>
      public override TopologyResultMessage BuildPartial() {
        result.endpoints_.MakeReadOnly();
        TopologyResultMessage returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(TopologyResultMessage other) {
        // Reference check: merging the shared empty message would change nothing, so it is
        // skipped.
        if (other == global::Rhino.DistributedHashTable.Protocol.TopologyResultMessage.DefaultInstance) return this;
        // Endpoints are appended, not replaced: merging ["a","b"] into a Builder holding ["a"]
        // gives ["a","a","b"].
        if (other.endpoints_.Count != 0) {
          base.AddRange(other.endpoints_, result.endpoints_);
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
        // ReadTag returns 0 at the end of input, which ends the loop.
        while ((tag = input.ReadTag()) != 0) {
          switch (tag) {
            default: {
              // An end-group tag ends this message when it is read as a group; any unknown fields
              // collected so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created only on the first unknown tag and starts from
              // the fields already held, so earlier unknown fields are kept.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag);
              break;
            }
            // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited string; each
            // occurrence adds one endpoint.
            case 10: {
              AddEndpoints(input.ReadString());
              break;
            }
          }
        }
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public pbc::IPopsicleList<string> EndpointsList {
        get { return result.endpoints_; }
      }
      public int EndpointsCount {
        get { return result.EndpointsCount; }
      }
      public string GetEndpoints(int index) {
        return result.GetEndpoints(index);
      }
      public Builder AddEndpoints(string value) {
        // Null is rejected here, so the list never holds null.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.endpoints_.Add(value);
        return this;
      }
    }
  }

}

#endregion Designer generated code
