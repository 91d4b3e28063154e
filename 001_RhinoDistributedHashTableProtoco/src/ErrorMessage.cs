/*
 * Carries one required string, the message text in field 1, in an immutable message built through
 * its nested Builder. The builder fills a private instance from setters, from another message, or
 * by decoding a coded stream tag by tag, and BuildPartial then gives up that instance. Serializing
 * writes the text if it is present, followed by any unknown fields that parsing kept.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Rhino.DistributedHashTable.Protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class ErrorMessage : pb::GeneratedMessage<ErrorMessage, ErrorMessage.Builder> {
    /// <summary>
    /// Built through BuildPartial with nothing set, so this shared default reports IsInitialized as
    /// false. MergeFrom compares against it by reference.
    /// </summary>
    private static readonly ErrorMessage defaultInstance = new Builder().BuildPartial();
    public static ErrorMessage DefaultInstance {
      get { return defaultInstance; }
    }

    public override ErrorMessage DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override ErrorMessage ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_ErrorMessage__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<ErrorMessage, ErrorMessage.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_ErrorMessage__FieldAccessorTable; }
    }

    /// <summary>
    /// hasMessage is the presence flag. An explicitly set empty string counts as present, while the
    /// initial "" does not.
    /// </summary>
    private bool hasMessage;
    private string message_ = "";
    public bool HasMessage {
      get { return hasMessage; }
    }
    public string Message {
      get { return message_; }
    }

    public override bool IsInitialized {
      get {
        // The text is the only required field, so an unset message fails here even though Message
        // reads as "".
        if (!hasMessage) return false;
        return true;
      }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasMessage) {
        output.WriteString(1, Message);
      }
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Cached after the first computation, with -1 meaning not yet computed. Example: message
    /// "timeout" (7 bytes) gives 1 tag byte + 1 length byte + 7 = 9. A text of 128 bytes or more
    /// needs two length bytes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasMessage) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Message);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ErrorMessage prototype) {
      return new Builder().MergeFrom(prototype);
    }

    public sealed class Builder : pb::GeneratedBuilder<ErrorMessage, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }

      private ErrorMessage result = new ErrorMessage();

      protected override ErrorMessage MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new ErrorMessage();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.ErrorMessage.Descriptor; }
      }

      public override ErrorMessage DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.ErrorMessage.DefaultInstance; }
      }

      /// <summary>
      /// Hands over the builder's own instance and nulls the reference, so a later SetMessage would
      /// dereference null. Clear restores a usable builder.
      /// </summary>
      public override ErrorMessage BuildPartial() {
        ErrorMessage returnMe = result;
        result = null;
        return returnMe;
      }

      /// <summary>
      /// The reference comparison with the default instance skips the merge when there is nothing
      /// to copy. Otherwise, a set message replaces the builder's text.
      /// </summary>
      public override Builder MergeFrom(ErrorMessage other) {
        if (other == global::Rhino.DistributedHashTable.Protocol.ErrorMessage.DefaultInstance) return this;
        if (other.HasMessage) {
          Message = other.Message;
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
        // Loops until ReadTag yields 0 at end of input. An end-group tag stops the loop early and
        // still commits any unknown fields gathered so far.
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
            // 10 is field 1 with wire type 2: (1 << 3) | 2. If the text appears twice in the
            // stream, the later one wins.
            case 10: {
              Message = input.ReadString();
              break;
            }
          }
        }
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public bool HasMessage {
        get { return result.HasMessage; }
      }
      public string Message {
        get { return result.Message; }
        set { SetMessage(value); }
      }
      /// <summary>
      /// Null throws before hasMessage is set, so presence and value stay consistent.
      /// </summary>
      public Builder SetMessage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasMessage = true;
        result.message_ = value;
        return this;
      }
    }
  }

}

#endregion Designer generated code
