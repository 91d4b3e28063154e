/*
 * Wraps a single required endpoint string (field 1) in an immutable message that is assembled
 * through its nested Builder and read back from a coded stream. Setters and both MergeFrom
 * overloads write into the builder's private instance, which BuildPartial returns as is. WriteTo
 * and SerializedSize cover the endpoint when present, followed by any unknown fields kept from
 * parsing, so tags this type does not recognise pass through unchanged.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Rhino.DistributedHashTable.Protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class JoinRequestMessage : pb::GeneratedMessage<JoinRequestMessage, JoinRequestMessage.Builder> {
    /// <summary>
    /// Created through BuildPartial without an endpoint, so this default is not initialized.
    /// MergeFrom returns immediately when given it.
    /// </summary>
    private static readonly JoinRequestMessage defaultInstance = new Builder().BuildPartial();
    public static JoinRequestMessage DefaultInstance {
      get { return defaultInstance; }
    }

    public override JoinRequestMessage DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override JoinRequestMessage ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_JoinRequestMessage__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<JoinRequestMessage, JoinRequestMessage.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_JoinRequestMessage__FieldAccessorTable; }
    }

    /// <summary>
    /// hasEndpoint separates "never set" from "set to an empty string".
    /// </summary>
    private bool hasEndpoint;
    private string endpoint_ = "";
    public bool HasEndpoint {
      get { return hasEndpoint; }
    }
    public string Endpoint {
      get { return endpoint_; }
    }

    /// <summary>
    /// Only the endpoint is required. A message built without SetEndpoint reports false even though
    /// Endpoint reads as "".
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasEndpoint) return false;
        return true;
      }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasEndpoint) {
        output.WriteString(1, Endpoint);
      }
      UnknownFields.WriteTo(output);
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasEndpoint) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Endpoint);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(JoinRequestMessage prototype) {
      return new Builder().MergeFrom(prototype);
    }

    public sealed class Builder : pb::GeneratedBuilder<JoinRequestMessage, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }

      private JoinRequestMessage result = new JoinRequestMessage();

      protected override JoinRequestMessage MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new JoinRequestMessage();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.Descriptor; }
      }

      public override JoinRequestMessage DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.DefaultInstance; }
      }

      /// <summary>
      /// Returns the instance the builder filled, without copying it, and clears the builder's
      /// reference. Call Clear before building again with the same builder.
      /// </summary>
      public override JoinRequestMessage BuildPartial() {
        JoinRequestMessage returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// Copies the endpoint only if the other message has one, replacing any endpoint already set.
      /// Unknown fields are merged in as well.
      /// </summary>
      public override Builder MergeFrom(JoinRequestMessage other) {
        if (other == global::Rhino.DistributedHashTable.Protocol.JoinRequestMessage.DefaultInstance) return this;
        if (other.HasEndpoint) {
          Endpoint = other.Endpoint;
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
        // Reads tags until ReadTag gives 0 at end of input. An end-group tag returns early so a
        // caller parsing an enclosing group can continue.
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
            // 10 = (1 << 3) | 2, field 1 length-delimited. A second endpoint in the stream
            // overwrites the first.
            case 10: {
              Endpoint = input.ReadString();
              break;
            }
          }
        }
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public bool HasEndpoint {
        get { return result.HasEndpoint; }
      }
      public string Endpoint {
        get { return result.Endpoint; }
        set { SetEndpoint(value); }
      }
      /// <summary>
      /// Null is rejected first, so hasEndpoint is never true with a null value.
      /// </summary>
      public Builder SetEndpoint(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasEndpoint = true;
        result.endpoint_ = value;
        return this;
      }
    }
  }

}

#endregion Designer generated code
