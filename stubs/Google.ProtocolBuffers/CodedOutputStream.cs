// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers {
  /// <summary>
  /// Writes fields with their tags; each Compute…Size counts the tag too.
  /// </summary>
  public sealed class CodedOutputStream {
    internal readonly gp::CodedOutputStream output;

    internal CodedOutputStream(byte[] buffer) {
      output = new gp::CodedOutputStream(buffer);
    }

    private void WriteTag(int fieldNumber, gp::WireFormat.WireType type) {
      output.WriteTag(fieldNumber, type);
    }

    public void WriteString(int fieldNumber, string value) {
      WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
      output.WriteString(value);
    }

    public void WriteBytes(int fieldNumber, ByteString value) {
      WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
      output.WriteBytes(gp::ByteString.CopyFrom(value.bytes));
    }

    public void WriteInt32(int fieldNumber, int value) {
      WriteTag(fieldNumber, gp::WireFormat.WireType.Varint);
      output.WriteInt32(value);
    }

    public void WriteBool(int fieldNumber, bool value) {
      WriteTag(fieldNumber, gp::WireFormat.WireType.Varint);
      output.WriteBool(value);
    }

    public void WriteEnum(int fieldNumber, int value) {
      WriteTag(fieldNumber, gp::WireFormat.WireType.Varint);
      output.WriteEnum(value);
    }

    public void WriteMessage(int fieldNumber, IMessage value) {
      WriteTag(fieldNumber, gp::WireFormat.WireType.LengthDelimited);
      output.WriteLength(value.SerializedSize);
      value.WriteTo(this);
    }

    public static int ComputeStringSize(int fieldNumber, string value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeStringSize(value);
    }

    public static int ComputeBytesSize(int fieldNumber, ByteString value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeLengthSize(value.bytes.Length) + value.bytes.Length;
    }

    public static int ComputeInt32Size(int fieldNumber, int value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeInt32Size(value);
    }

    public static int ComputeBoolSize(int fieldNumber, bool value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeBoolSize(value);
    }

    public static int ComputeEnumSize(int fieldNumber, int value) {
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeEnumSize(value);
    }

    public static int ComputeMessageSize(int fieldNumber, IMessage value) {
      int size = value.SerializedSize;
      return gp::CodedOutputStream.ComputeTagSize(fieldNumber) + gp::CodedOutputStream.ComputeLengthSize(size) + size;
    }
  }
}
