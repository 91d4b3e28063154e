// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
namespace Google.ProtocolBuffers {
  public sealed class ExtensionRegistry {
    public static readonly ExtensionRegistry Empty = new ExtensionRegistry();

    private ExtensionRegistry() {
    }
  }
}
