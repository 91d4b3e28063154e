// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
namespace Google.ProtocolBuffers.Collections {
  public interface IPopsicleList<T> : System.Collections.Generic.IList<T> {
  }
}
