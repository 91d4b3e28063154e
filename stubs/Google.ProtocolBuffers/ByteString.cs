// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
namespace Google.ProtocolBuffers {
  public sealed class ByteString {
    public static readonly ByteString Empty = new ByteString(new byte[0]);
    internal readonly byte[] bytes;

    internal ByteString(byte[] bytes) {
      this.bytes = bytes;
    }

    public static ByteString CopyFrom(byte[] bytes) {
      return new ByteString((byte[]) bytes.Clone());
    }

    public byte[] ToByteArray() {
      return (byte[]) bytes.Clone();
    }
  }
}
