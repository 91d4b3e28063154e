/*
 * Pairs a ValueVersion (field 1) with a byte payload (field 2) and reads and writes that pair in
 * protocol buffer wire format. Each field has its own presence flag, because the defaults (the
 * empty version and empty bytes) cannot show whether a field was set. A Builder collects fields
 * from setters, from another Value or from a stream, and BuildPartial then hands over its private
 * instance. A version is merged field by field when one is already present, while the payload is
 * replaced outright.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Rhino.DistributedHashTable.Protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class Value : pb::GeneratedMessage<Value, Value.Builder> {
    private static readonly Value defaultInstance = new Builder().BuildPartial();
    public static Value DefaultInstance {
      get { return defaultInstance; }
    }

    public override Value DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override Value ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_Value__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<Value, Value.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_Value__FieldAccessorTable; }
    }

    /// <summary>
    /// Presence flag for version_; only the Builder's SetVersion and MergeVersion set it.
    /// </summary>
    private bool hasVersion;
    private global::Rhino.DistributedHashTable.Protocol.ValueVersion version_ = global::Rhino.DistributedHashTable.Protocol.ValueVersion.DefaultInstance;
    public bool HasVersion {
      get { return hasVersion; }
    }
    public global::Rhino.DistributedHashTable.Protocol.ValueVersion Version {
      get { return version_; }
    }

    private bool hasData;
    /// <summary>
    /// Starts as the shared empty byte string. hasData, not the length, tells whether a payload was
    /// given, so an explicit empty payload still counts as set.
    /// </summary>
    private pb::ByteString data_ = pb::ByteString.Empty;
    public bool HasData {
      get { return hasData; }
    }
    public pb::ByteString Data {
      get { return data_; }
    }

    /// <summary>
    /// Both fields are required, and the version must itself be complete. For example, a Value
    /// whose version has Number 3 but no InstanceId fails here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasVersion) return false;
        if (!hasData) return false;
        if (!Version.IsInitialized) return false;
        return true;
      }
    }

    /// <summary>
    /// Only present fields are written, in field-number order, followed by unknown fields; absent
    /// fields take no bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasVersion) {
        output.WriteMessage(1, Version);
      }
      if (HasData) {
        output.WriteBytes(2, Data);
      }
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Cached after the first read; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasVersion) {
          // The nested message costs a tag byte, a length prefix and the ValueVersion's own
          // SerializedSize.
          size += pb::CodedOutputStream.ComputeMessageSize(1, Version);
        }
        if (HasData) {
          size += pb::CodedOutputStream.ComputeBytesSize(2, Data);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Value prototype) {
      return new Builder().MergeFrom(prototype);
    }

    public sealed class Builder : pb::GeneratedBuilder<Value, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }

      private Value result = new Value();

      protected override Value MessageBeingBuilt {
        get { return result; }
      }

      public override Builder Clear() {
        result = new Value();
        return this;
      }

      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.Value.Descriptor; }
      }

      public override Value DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.Value.DefaultInstance; }
      }

      /// <summary>
      /// There is no list to freeze here. The Builder releases its instance, so it needs Clear
      /// before reuse.
      /// </summary>
      public override Value BuildPartial() {
        Value returnMe = result;
        result = null;
        return returnMe;
      }

      public override Builder MergeFrom(Value other) {
        // Merging the shared empty Value is a no-op and is skipped by reference.
        if (other == global::Rhino.DistributedHashTable.Protocol.Value.DefaultInstance) return this;
        // A version merges into any version already held. Data replaces: a Builder holding data A
        // that merges a Value with data B ends with B.
        if (other.HasVersion) {
          MergeVersion(other.Version);
        }
        if (other.HasData) {
          Data = other.Data;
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
            case 10: {
              // Tag 10 is field 1, length-delimited: a nested ValueVersion. When a version is
              // already held, it seeds the sub-builder, so a repeated field 1 in the stream
              // combines with the earlier one instead of replacing it. An earlier Number 3
              // followed by a version carrying only InstanceId keeps Number 3.
              global::Rhino.DistributedHashTable.Protocol.ValueVersion.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.ValueVersion.CreateBuilder();
              if (HasVersion) {
                subBuilder.MergeFrom(Version);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Version = subBuilder.BuildPartial();
              break;
            }
            // Tag 18 is field 2, length-delimited (2 << 3 | 2); a later occurrence overwrites an
            // earlier one.
            case 18: {
              Data = input.ReadBytes();
              break;
            }
          }
        }
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      public bool HasVersion {
        get { return result.HasVersion; }
      }
      public global::Rhino.DistributedHashTable.Protocol.ValueVersion Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      public Builder SetVersion(global::Rhino.DistributedHashTable.Protocol.ValueVersion value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      /// <summary>
      /// Combines value into the current version only when a version is set and is not the shared
      /// empty instance; otherwise value is stored as given. A held version with InstanceId set and
      /// Number 3, merged with one holding only Number 4, keeps the InstanceId and takes Number 4.
      /// </summary>
      public Builder MergeVersion(global::Rhino.DistributedHashTable.Protocol.ValueVersion value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasVersion &&
            result.version_ != global::Rhino.DistributedHashTable.Protocol.ValueVersion.DefaultInstance) {
            // The merge builds a new instance; the held version object itself is not changed.
            result.version_ = global::Rhino.DistributedHashTable.Protocol.ValueVersion.CreateBuilder(result.version_).MergeFrom(value).BuildPartial();
        } else {
          result.version_ = value;
        }
        result.hasVersion = true;
        return this;
      }


      public bool HasData {
        get { return result.HasData; }
      }
      public pb::ByteString Data {
        get { return result.Data; }
        set { SetData(value); }
      }
      public Builder SetData(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasData = true;
        result.data_ = value;
        return this;
      }
    }
  }

}

#endregion Designer generated code
