// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers.FieldAccess {
  public sealed class FieldAccessorTable<TMessage, TBuilder> {
    private readonly MessageDescriptor descriptor;

    public FieldAccessorTable(MessageDescriptor descriptor) {
      this.descriptor = descriptor;
    }

    public MessageDescriptor Descriptor {
      get { return descriptor; }
    }
  }
}
