// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
using System;
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers.Descriptors;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers {
  public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilder
      where TMessage : GeneratedMessage<TMessage, TBuilder>
      where TBuilder : GeneratedBuilder<TMessage, TBuilder> {
    protected abstract TBuilder ThisBuilder { get; }

    protected abstract TMessage MessageBeingBuilt { get; }

    public abstract TBuilder Clear();

    public abstract TBuilder Clone();

    public abstract MessageDescriptor DescriptorForType { get; }

    public abstract TMessage DefaultInstanceForType { get; }

    public abstract TMessage BuildPartial();

    public abstract TBuilder MergeFrom(TMessage other);

    public abstract TBuilder MergeFrom(CodedInputStream input);

    public abstract TBuilder MergeFrom(CodedInputStream input, ExtensionRegistry extensionRegistry);

    public UnknownFieldSet UnknownFields {
      get { return MessageBeingBuilt.UnknownFields; }
      set { MessageBeingBuilt.UnknownFields = value; }
    }

    /// <summary>
    /// A message of another class is merged through its bytes when it has this builder's
    /// descriptor, and refused otherwise.
    /// </summary>
    public virtual TBuilder MergeFrom(IMessage other) {
      if (other.DescriptorForType != DescriptorForType) {
        throw new ArgumentException("Cannot merge a " + other.DescriptorForType.FullName + " into a " + DescriptorForType.FullName);
      }
      return MergeFrom(other.ToByteString());
    }

    public TBuilder MergeFrom(ByteString data) {
      return MergeFrom(data, ExtensionRegistry.Empty);
    }

    public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) {
      return MergeFrom(data.bytes, extensionRegistry);
    }

    public TBuilder MergeFrom(byte[] data) {
      return MergeFrom(data, ExtensionRegistry.Empty);
    }

    public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry) {
      return MergeFrom(new CodedInputStream(new gp::CodedInputStream(data)), extensionRegistry);
    }

    public TBuilder MergeFrom(Stream input) {
      return MergeFrom(input, ExtensionRegistry.Empty);
    }

    public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry) {
      return MergeFrom(new CodedInputStream(new gp::CodedInputStream(input, true)), extensionRegistry);
    }

    IBuilder IBuilder.MergeFrom(CodedInputStream input, ExtensionRegistry extensionRegistry) {
      return MergeFrom(input, extensionRegistry);
    }

    /// <summary>
    /// Refuses a message with a required field missing.
    /// </summary>
    public TMessage Build() {
      // This stub throws InvalidOperationException, where the real runtime throws its
      // UninitializedMessageException.
      if (!MessageBeingBuilt.IsInitialized) {
        throw new InvalidOperationException("Message " + DescriptorForType.FullName + " is missing required fields");
      }
      return BuildPartial();
    }

    /// <summary>
    /// Refuses parsed input with a required field missing, in this message or one it holds.
    /// </summary>
    public TMessage BuildParsed() {
      // This stub throws InvalidDataException, where the real runtime throws
      // InvalidProtocolBufferException.
      if (!MessageBeingBuilt.IsInitialized) {
        throw new InvalidDataException("Parsed " + DescriptorForType.FullName + " is missing required fields");
      }
      return BuildPartial();
    }

    public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields) {
      UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
      return ThisBuilder;
    }

    protected void AddRange<T>(IEnumerable<T> source, IList<T> destination) {
      foreach (T element in source) {
        ThrowHelper.ThrowIfNull(element, "source");
        destination.Add(element);
      }
    }

    /// <summary>
    /// Keeps the field whose tag was just read, so that WriteTo writes it again.
    /// </summary>
    protected bool ParseUnknownField(CodedInputStream input, UnknownFieldSet.Builder unknownFields, ExtensionRegistry extensionRegistry, uint tag) {
      // This stub ignores the registry and the tag and always returns true, even for an end-group
      // tag. For that tag the real runtime returns false, so the caller stops reading.
      unknownFields.MergeFieldFrom(input);
      return true;
    }
  }
}
