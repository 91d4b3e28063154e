// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
namespace Google.ProtocolBuffers {
  public interface IMessage {
    Descriptors.MessageDescriptor DescriptorForType { get; }
    int SerializedSize { get; }
    void WriteTo(CodedOutputStream output);
    ByteString ToByteString();
  }
}
