// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace Google.ProtocolBuffers {
  public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
      where TMessage : GeneratedMessage<TMessage, TBuilder>
      where TBuilder : GeneratedBuilder<TMessage, TBuilder> {
    private UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;

    public abstract TMessage DefaultInstanceForType { get; }

    protected abstract TMessage ThisMessage { get; }

    protected abstract FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }

    public MessageDescriptor DescriptorForType {
      get { return InternalFieldAccessors.Descriptor; }
    }

    public UnknownFieldSet UnknownFields {
      get { return unknownFields; }
      internal set { unknownFields = value; }
    }

    public abstract bool IsInitialized { get; }

    public abstract void WriteTo(CodedOutputStream output);

    public abstract int SerializedSize { get; }

    public abstract TBuilder ToBuilder();

    public abstract TBuilder CreateBuilderForType();

    public byte[] ToByteArray() {
      byte[] data = new byte[SerializedSize];
      CodedOutputStream output = new CodedOutputStream(data);
      WriteTo(output);
      output.output.CheckNoSpaceLeft();
      return data;
    }

    public ByteString ToByteString() {
      return new ByteString(ToByteArray());
    }
  }
}
