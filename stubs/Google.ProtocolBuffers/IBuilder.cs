// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
namespace Google.ProtocolBuffers {
  public interface IBuilder {
    IBuilder MergeFrom(CodedInputStream input, ExtensionRegistry extensionRegistry);
  }
}
