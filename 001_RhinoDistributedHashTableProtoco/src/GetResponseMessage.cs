/*
 * Defines the protocol-buffer message for a get reply: one repeated field 1 holding Value
 * submessages, plus any unrecognised fields kept from parsed input. Messages are made through the
 * nested Builder, which fills a private message instance and hands that instance over on
 * BuildPartial, freezing the values list first. The static ParseFrom overloads all run
 * CreateBuilder, MergeFrom and BuildParsed in that order. WriteTo emits each Value as its own
 * field-1 record and then the unknown fields, and SerializedSize caches its result on the
 * instance.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Rhino.DistributedHashTable.Protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed class GetResponseMessage : pb::GeneratedMessage<GetResponseMessage, GetResponseMessage.Builder> {
    public GetResponseMessage() { }
    /// <summary>
    /// Shared empty message, built once from a fresh builder with nothing added; MergeFrom compares
    /// against this exact reference to skip merging an empty message.
    /// </summary>
    private static readonly GetResponseMessage defaultInstance = new Builder().BuildPartial();
    
    public static GetResponseMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override GetResponseMessage DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override GetResponseMessage ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_GetResponseMessage__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<GetResponseMessage, GetResponseMessage.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_GetResponseMessage__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Starts as a mutable list so the builder can append to it; BuildPartial freezes it before the
    /// message is handed out.
    /// </summary>
    private pbc::PopsicleList<global::Rhino.DistributedHashTable.Protocol.Value> values_ = new pbc::PopsicleList<global::Rhino.DistributedHashTable.Protocol.Value>();
    /// <summary>
    /// Exposes the same list object the builder filled, not a copy.
    /// </summary>
    public scg::IList<global::Rhino.DistributedHashTable.Protocol.Value> ValuesList {
      get { return values_; }
    }
    public int ValuesCount {
      get { return values_.Count; }
    }
    /// <summary>
    /// Indexes the list directly; an index outside 0..ValuesCount-1 fails in the list itself.
    /// </summary>
    public global::Rhino.DistributedHashTable.Protocol.Value GetValues(int index) {
      return values_[index];
    }
    
    /// <summary>
    /// Field 1 has no required rule of its own, so an empty list counts as initialized; otherwise
    /// every contained Value must report initialized, and the first one that does not ends the
    /// check.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (Rhino.DistributedHashTable.Protocol.Value element in ValuesList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Each element is written as a separate field-1 entry (tag 10, length-delimited) in list
    /// order, so three values yield three tagged records; unknown fields from parsing go last.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      foreach (Rhino.DistributedHashTable.Protocol.Value element in ValuesList) {
        output.WriteMessage(1, element);
      }
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds up what WriteTo emits: each element's tag, length prefix and body, plus the unknown
    /// fields. An empty message with no unknown fields has size 0, which is cached like any other
    /// value.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (Rhino.DistributedHashTable.Protocol.Value element in ValuesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every ParseFrom overload merges the input into a new builder and finishes with BuildParsed;
    /// they differ only in input source and whether an extension registry is supplied.
    /// </summary>
    public static GetResponseMessage ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GetResponseMessage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GetResponseMessage ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static GetResponseMessage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GetResponseMessage ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GetResponseMessage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static GetResponseMessage ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static GetResponseMessage ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Copies this message's values into a new builder's own list, so changes made there leave this
    /// message's frozen list untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GetResponseMessage prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<GetResponseMessage, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {}
      
      /// <summary>
      /// The message under construction; every setter writes straight into it, and BuildPartial
      /// hands this very object out.
      /// </summary>
      private GetResponseMessage result = new GetResponseMessage();
      
      protected override GetResponseMessage MessageBeingBuilt { 
        get { return result; }
      }
      
      /// <summary>
      /// Replaces the message rather than emptying it, so a message already handed out by
      /// BuildPartial is left intact; this also makes the builder usable again after a build.
      /// </summary>
      public override Builder Clear() {
        result = new GetResponseMessage();
        return this;
      }
      
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.GetResponseMessage.Descriptor; }
      }
      
      public override GetResponseMessage DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.GetResponseMessage.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list, then detaches the message by nulling result, so the builder cannot alter
      /// what it returned; any later builder call except Clear finds no message to work on.
      /// </summary>
      public override GetResponseMessage BuildPartial() {
        result.values_.MakeReadOnly();
        GetResponseMessage returnMe = result;
        result = null;
        return returnMe;
      }
      
      /// <summary>
      /// Messages of this type take the typed merge below; any other IMessage goes through the base
      /// class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GetResponseMessage) {
          return MergeFrom((GetResponseMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(GetResponseMessage other) {
        // Reference check only: merging the shared empty instance has nothing to add.
        if (other == global::Rhino.DistributedHashTable.Protocol.GetResponseMessage.DefaultInstance) return this;
        // Repeated fields concatenate: merging a message with two values into a builder holding
        // one leaves three, the original first.
        if (other.values_.Count != 0) {
          base.AddRange(other.values_, result.values_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns 0 at end of input. Tag 10 is field 1 with wire type 2 (1
      /// &lt;&lt; 3 | 2); any other tag is either an end-group marker, which ends this message
      /// early, or an unknown field kept for re-serialization.
      /// </summary>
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
              // The unknown-field builder is created lazily and seeded with the fields already
              // held, so input without unknown tags allocates nothing and earlier unknown fields
              // are not lost.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag);
              break;
            }
            case 10: {
              global::Rhino.DistributedHashTable.Protocol.Value.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.Value.CreateBuilder();
              input.ReadMessage(subBuilder, extensionRegistry);
              // Each occurrence of tag 10 appends a new element; repeated entries are never merged
              // together.
              AddValues(subBuilder.BuildPartial());
              break;
            }
          }
        }
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      #region Repeated fields of Values
      /// <summary>
      /// Returns the live list inside result, so edits through it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::Rhino.DistributedHashTable.Protocol.Value> ValuesList {
        get { return result.values_; }
      }
      public int ValuesCount {
        get { return result.ValuesCount; }
      }
      public global::Rhino.DistributedHashTable.Protocol.Value GetValues(int index) {
        return result.GetValues(index);
      }
      /// <summary>
      /// Replaces an existing slot and does not grow the list, so the index must already exist.
      /// </summary>
      public Builder SetValues(int index, global::Rhino.DistributedHashTable.Protocol.Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.values_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder now, so later changes to that builder are not seen here.
      /// </summary>
      public Builder SetValues(int index, global::Rhino.DistributedHashTable.Protocol.Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.values_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddValues(global::Rhino.DistributedHashTable.Protocol.Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.values_.Add(value);
        return this;
      }
      public Builder AddValues(global::Rhino.DistributedHashTable.Protocol.Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.values_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends in enumeration order through the base helper; values already present stay in
      /// front.
      /// </summary>
      public Builder AddRangeValues(scg::IEnumerable<global::Rhino.DistributedHashTable.Protocol.Value> values) {
        base.AddRange(values, result.values_);
        return this;
      }
      public Builder ClearValues() {
        result.values_.Clear();
        return this;
      }
      #endregion
      
    }
  }
  
}

#endregion Designer generated code
