// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
namespace Google.ProtocolBuffers {
  public static class ThrowHelper {
    public static void ThrowIfNull(object value, string name) {
      if (value == null) {
        throw new System.ArgumentNullException(name);
      }
    }
  }
}
