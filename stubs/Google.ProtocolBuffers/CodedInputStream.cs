// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers {
  public sealed class CodedInputStream {
    internal readonly gp::CodedInputStream input;

    internal CodedInputStream(gp::CodedInputStream input) {
      this.input = input;
    }

    /// <summary>
    /// The next field's tag, or 0 at the end of the input.
    /// </summary>
    public uint ReadTag() {
      return input.ReadTag();
    }

    public string ReadString() {
      return input.ReadString();
    }

    public ByteString ReadBytes() {
      return new ByteString(input.ReadBytes().ToByteArray());
    }

    public int ReadInt32() {
      return input.ReadInt32();
    }

    public bool ReadBool() {
      return input.ReadBool();
    }

    public int ReadEnum() {
      return input.ReadEnum();
    }

    /// <summary>
    /// Reads one length-delimited message into the builder.
    /// </summary>
    public void ReadMessage(IBuilder builder, ExtensionRegistry extensionRegistry) {
      builder.MergeFrom(new CodedInputStream(new gp::CodedInputStream(input.ReadBytes().ToByteArray())), extensionRegistry);
    }
  }
}
