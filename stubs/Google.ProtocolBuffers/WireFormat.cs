// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
namespace Google.ProtocolBuffers {
  public static class WireFormat {
    public static bool IsEndGroupTag(uint tag) {
      return global::Google.Protobuf.WireFormat.GetTagWireType(tag) == global::Google.Protobuf.WireFormat.WireType.EndGroup;
    }
  }
}
