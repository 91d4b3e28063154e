// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
using System.Collections.Generic;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers.Descriptors {
  public sealed class FileDescriptor {
    private readonly List<MessageDescriptor> messageTypes = new List<MessageDescriptor>();

    private FileDescriptor(gp::Reflection.FileDescriptor file) {
      foreach (gp::Reflection.MessageDescriptor type in file.MessageTypes) {
        messageTypes.Add(new MessageDescriptor(type.FullName));
      }
    }

    public IList<MessageDescriptor> MessageTypes {
      get { return messageTypes.AsReadOnly(); }
    }

    /// <summary>
    /// Reads the serialized FileDescriptorProto of a schema without imports.
    /// </summary>
    public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData) {
      return new FileDescriptor(gp::Reflection.FileDescriptor.BuildFromByteStrings(new gp::ByteString[] { gp::ByteString.CopyFrom(descriptorData) })[0]);
    }
  }
}
