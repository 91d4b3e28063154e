// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
namespace Google.ProtocolBuffers.Descriptors {
  public sealed class MessageDescriptor {
    private readonly string fullName;

    internal MessageDescriptor(string fullName) {
      this.fullName = fullName;
    }

    public string FullName {
      get { return fullName; }
    }
  }
}
