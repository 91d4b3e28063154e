// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers {
  /// <summary>
  /// Fields that a message read but does not know; they are written out again as they came.
  /// </summary>
  public sealed class UnknownFieldSet {
    internal static readonly UnknownFieldSet DefaultInstance = new UnknownFieldSet(null);
    private readonly gp::UnknownFieldSet fields;

    private UnknownFieldSet(gp::UnknownFieldSet fields) {
      this.fields = fields;
    }

    public int SerializedSize {
      get { return fields == null ? 0 : fields.CalculateSize(); }
    }

    public void WriteTo(CodedOutputStream output) {
      if (fields != null) {
        fields.WriteTo(output.output);
      }
    }

    public static Builder CreateBuilder(UnknownFieldSet original) {
      return new Builder(gp::UnknownFieldSet.Clone(original.fields));
    }

    public sealed class Builder {
      private gp::UnknownFieldSet fields;

      internal Builder(gp::UnknownFieldSet fields) {
        this.fields = fields;
      }

      public Builder MergeVarintField(int number, ulong value) {
        byte[] field = new byte[gp::CodedOutputStream.ComputeTagSize(number) + gp::CodedOutputStream.ComputeUInt64Size(value)];
        gp::CodedOutputStream output = new gp::CodedOutputStream(field);
        output.WriteTag(number, gp::WireFormat.WireType.Varint);
        output.WriteUInt64(value);
        gp::CodedInputStream input = new gp::CodedInputStream(field);
        input.ReadTag();
        fields = gp::UnknownFieldSet.MergeFieldFrom(fields, input);
        return this;
      }

      /// <summary>
      /// Reads the field whose tag the input has just read.
      /// </summary>
      internal Builder MergeFieldFrom(CodedInputStream input) {
        fields = gp::UnknownFieldSet.MergeFieldFrom(fields, input.input);
        return this;
      }

      internal Builder MergeFrom(UnknownFieldSet other) {
        fields = gp::UnknownFieldSet.MergeFrom(fields, other.fields);
        return this;
      }

      public UnknownFieldSet Build() {
        return new UnknownFieldSet(fields);
      }
    }
  }
}
