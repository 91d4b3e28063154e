/*
 * Stamps a value with a byte-string instance id (field 1) and a 32-bit number (field 2), both
 * required, and converts the pair to and from protocol buffer wire format. Builders set the fields
 * directly, copy them from another ValueVersion, or read them from a stream, and BuildPartial then
 * hands over the built object. Both fields are scalars, so a merge or a repeated field in a stream
 * keeps the last value seen. Value nests this message as its version, and Value's completeness
 * check depends on this one's.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Rhino.DistributedHashTable.Protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class ValueVersion : pb::GeneratedMessage<ValueVersion, ValueVersion.Builder> {
    private static readonly ValueVersion defaultInstance = new Builder().BuildPartial();
    public static ValueVersion DefaultInstance {
      get { return defaultInstance; }
    }

    public override ValueVersion DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override ValueVersion ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_ValueVersion__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<ValueVersion, ValueVersion.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_ValueVersion__FieldAccessorTable; }
    }

    /// <summary>
    /// Presence is tracked apart from the value: instanceId_ starts as empty bytes, and only the
    /// flag tells an unset id from one set to empty bytes.
    /// </summary>
    private bool hasInstanceId;
    private pb::ByteString instanceId_ = pb::ByteString.Empty;
    public bool HasInstanceId {
      get { return hasInstanceId; }
    }
    public pb::ByteString InstanceId {
      get { return instanceId_; }
    }

    /// <summary>
    /// number_ defaults to 0, which is also a legal value, so HasNumber, not the value, says
    /// whether it was set; a Number set to 0 is still written.
    /// </summary>
    private bool hasNumber;
    private int number_ = 0;
    public bool HasNumber {
      get { return hasNumber; }
    }
    public int Number {
      get { return number_; }
    }

    /// <summary>
    /// Both fields are required; for example, a version with Number 7 but no InstanceId is
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasInstanceId) return false;
        if (!hasNumber) return false;
        return true;
      }
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasInstanceId) {
        output.WriteBytes(1, InstanceId);
      }
      if (HasNumber) {
        // The int is written as a varint; negative numbers are sign-extended to 64 bits and take
        // ten bytes.
        output.WriteInt32(2, Number);
      }
      UnknownFields.WriteTo(output);
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasInstanceId) {
          size += pb::CodedOutputStream.ComputeBytesSize(1, InstanceId);
        }
        if (HasNumber) {
          // Number 5 costs 1 tag byte + 1 byte = 2; Number -1 costs 1 + 10 = 11; a 16-byte
          // instance id costs 1 + 1 + 16 = 18.
          size += pb::CodedOutputStream.ComputeInt32Size(2, Number);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ValueVersion prototype) {
      return new Builder().MergeFrom(prototype);
    }

    public sealed class Builder : pb::GeneratedBuilder<ValueVersion, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }

      private ValueVersion result = new ValueVersion();

      protected override ValueVersion MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new ValueVersion();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.ValueVersion.Descriptor; }
      }

      public override ValueVersion DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.ValueVersion.DefaultInstance; }
      }

      /// <summary>
      /// Hands over the instance and drops the Builder's reference, so the Builder needs Clear
      /// before reuse.
      /// </summary>
      public override ValueVersion BuildPartial() {
        ValueVersion returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(ValueVersion other) {
        // Only fields the other message has set are copied, so fields it leaves unset keep this
        // Builder's values.
        if (other == global::Rhino.DistributedHashTable.Protocol.ValueVersion.DefaultInstance) return this;
        if (other.HasInstanceId) {
          InstanceId = other.InstanceId;
        }
        if (other.HasNumber) {
          Number = other.Number;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch (tag) {
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag);
              break;
            }
            // Tag 10 is field 1, length-delimited bytes.
            case 10: {
              InstanceId = input.ReadBytes();
              break;
            }
            // Tag 16 is field 2 with wire type 0 (2 << 3 | 0), a varint; a field that appears
            // twice keeps its last value.
            case 16: {
              Number = input.ReadInt32();
              break;
            }
          }
        }
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public bool HasInstanceId {
        get { return result.HasInstanceId; }
      }
      public pb::ByteString InstanceId {
        get { return result.InstanceId; }
        set { SetInstanceId(value); }
      }
      public Builder SetInstanceId(pb::ByteString value) {
        // Null is rejected, so an empty id has to be given as an empty ByteString.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasInstanceId = true;
        result.instanceId_ = value;
        return this;
      }


      public bool HasNumber {
        get { return result.HasNumber; }
      }
      public int Number {
        get { return result.Number; }
        set { SetNumber(value); }
      }
      /// <summary>
      /// Every int, 0 included, marks the field present.
      /// </summary>
      public Builder SetNumber(int value) {
        result.hasNumber = true;
        result.number_ = value;
        return this;
      }
    }
  }

}

#endregion Designer generated code
