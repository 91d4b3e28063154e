/*
 * Defines the protocol-buffer message for a remove request: a string key (field 1), an int segment
 * (field 2), an optional ValueVersion submessage (field 3) and a replication flag (field 4), each
 * paired with a has-flag that records whether it was set. Key, segment and the flag must all be
 * set for IsInitialized to pass, and a present version must itself be initialized. The nested
 * Builder writes values and flags directly into a private message instance and gives that instance
 * away on BuildPartial; ParseFrom overloads feed input through the builder's MergeFrom and then
 * BuildParsed. Unrecognised input fields are kept and written back after the known ones.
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
  public sealed class RemoveRequestMessage : pb::GeneratedMessage<RemoveRequestMessage, RemoveRequestMessage.Builder> {
    public RemoveRequestMessage() { }
    /// <summary>
    /// Built from an empty builder, so every has-flag is false and fields hold their declared
    /// defaults; MergeFrom also tests against this reference to skip empty merges.
    /// </summary>
    private static readonly RemoveRequestMessage defaultInstance = new Builder().BuildPartial();
    
    public static RemoveRequestMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RemoveRequestMessage DefaultInstanceForType {
      get { return defaultInstance; }
    }
    
    protected override RemoveRequestMessage ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_RemoveRequestMessage__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<RemoveRequestMessage, RemoveRequestMessage.Builder> InternalFieldAccessors {
      get { return global::Rhino.DistributedHashTable.Protocol.ProtocolDef.internal__static_Rhino_DistributedHashTable_Protocol_RemoveRequestMessage__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each field keeps a separate has-flag because a default such as segment 0 or false must still
    /// be told apart from a field never set; only the flag decides whether the field is serialized.
    /// </summary>
    private bool hasKey;
    private string key_ = "";
    public bool HasKey {
      get { return hasKey; }
    }
    /// <summary>
    /// Returns the default when HasKey is false, so check HasKey to tell an unset key from one set
    /// to that same value.
    /// </summary>
    public string Key {
      get { return key_; }
    }
    
    private bool hasSegment;
    private int segment_ = 0;
    public bool HasSegment {
      get { return hasSegment; }
    }
    public int Segment {
      get { return segment_; }
    }
    
    private bool hasIsReplicationRequest;
    private bool isReplicationRequest_ = false;
    public bool HasIsReplicationRequest {
      get { return hasIsReplicationRequest; }
    }
    public bool IsReplicationRequest {
      get { return isReplicationRequest_; }
    }
    
    private bool hasSpecificVersion;
    /// <summary>
    /// Defaults to the shared empty ValueVersion rather than null, so SpecificVersion can always be
    /// read.
    /// </summary>
    private global::Rhino.DistributedHashTable.Protocol.ValueVersion specificVersion_ = global::Rhino.DistributedHashTable.Protocol.ValueVersion.DefaultInstance;
    public bool HasSpecificVersion {
      get { return hasSpecificVersion; }
    }
    public global::Rhino.DistributedHashTable.Protocol.ValueVersion SpecificVersion {
      get { return specificVersion_; }
    }
    
    /// <summary>
    /// Fields 1, 2 and 4 are required: a request missing any of them is uninitialized, e.g. key and
    /// segment set without the replication flag returns false. Field 3 is optional and only checked
    /// when present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasKey) return false;
        if (!hasSegment) return false;
        if (!hasIsReplicationRequest) return false;
        if (HasSpecificVersion) {
          if (!SpecificVersion.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order 1, 2, 3, 4, each only when its has-flag is set, so a
    /// field never set is absent from the output rather than written as a default; unknown fields
    /// follow.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      if (HasKey) {
        output.WriteString(1, Key);
      }
      if (HasSegment) {
        output.WriteInt32(2, Segment);
      }
      if (HasSpecificVersion) {
        output.WriteMessage(3, SpecificVersion);
      }
      if (HasIsReplicationRequest) {
        output.WriteBool(4, IsReplicationRequest);
      }
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the same fields WriteTo emits; fields 3 and 4 are added in the other order, which does
    /// not change the total. For key "ab", segment 5 and flag true with no version: string 1+1+2=4,
    /// int32 1+1=2, bool 1+1=2, total 8.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasKey) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Key);
        }
        if (HasSegment) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Segment);
        }
        if (HasIsReplicationRequest) {
          size += pb::CodedOutputStream.ComputeBoolSize(4, IsReplicationRequest);
        }
        if (HasSpecificVersion) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, SpecificVersion);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// All ParseFrom overloads follow the same path: a new builder, MergeFrom on the input, then
    /// BuildParsed.
    /// </summary>
    public static RemoveRequestMessage ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RemoveRequestMessage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RemoveRequestMessage ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static RemoveRequestMessage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static RemoveRequestMessage ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RemoveRequestMessage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static RemoveRequestMessage ParseFrom(pb::CodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static RemoveRequestMessage ParseFrom(pb::CodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Seeds a new builder with this message's set fields, leaving this message untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RemoveRequestMessage prototype) {
      return new Builder().MergeFrom(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<RemoveRequestMessage, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {}
      
      /// <summary>
      /// The message being filled in; setters assign its private fields and has-flags directly.
      /// </summary>
      private RemoveRequestMessage result = new RemoveRequestMessage();
      
      protected override RemoveRequestMessage MessageBeingBuilt { 
        get { return result; }
      }
      
      /// <summary>
      /// Swaps in a new message instead of resetting fields, so one already returned by
      /// BuildPartial is not altered; it also makes the builder usable again after a build.
      /// </summary>
      public override Builder Clear() {
        result = new RemoveRequestMessage();
        return this;
      }
      
      public override Builder Clone() {
        return new Builder().MergeFrom(result);
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Rhino.DistributedHashTable.Protocol.RemoveRequestMessage.Descriptor; }
      }
      
      public override RemoveRequestMessage DefaultInstanceForType {
        get { return global::Rhino.DistributedHashTable.Protocol.RemoveRequestMessage.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking required fields and nulls the reference, so further
      /// setters on this builder have no message until Clear is called.
      /// </summary>
      public override RemoveRequestMessage BuildPartial() {
        RemoveRequestMessage returnMe = result;
        result = null;
        return returnMe;
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RemoveRequestMessage) {
          return MergeFrom((RemoveRequestMessage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields whose has-flag is set on other, overwriting the builder's key, segment
      /// and flag; the version submessage is merged into any existing one instead of replacing it.
      /// </summary>
      public override Builder MergeFrom(RemoveRequestMessage other) {
        if (other == global::Rhino.DistributedHashTable.Protocol.RemoveRequestMessage.DefaultInstance) return this;
        if (other.HasKey) {
          Key = other.Key;
        }
        if (other.HasSegment) {
          Segment = other.Segment;
        }
        if (other.HasIsReplicationRequest) {
          IsReplicationRequest = other.IsReplicationRequest;
        }
        if (other.HasSpecificVersion) {
          MergeSpecificVersion(other.SpecificVersion);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::CodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag returns 0 at end of input. Each case value is the field number shifted
      /// left by 3 plus the wire type: 10 is field 1 length-delimited, 16 field 2 varint, 26 field
      /// 3 length-delimited, 32 field 4 varint. An end-group tag stops reading early; other tags
      /// are stored as unknown fields.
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
              // Created on the first unknown tag and seeded from existing unknown fields, so
              // earlier ones survive and input with only known tags allocates nothing.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag);
              break;
            }
            case 10: {
              // A repeated scalar tag simply overwrites: the last key in the input wins.
              Key = input.ReadString();
              break;
            }
            case 16: {
              Segment = input.ReadInt32();
              break;
            }
            case 26: {
              global::Rhino.DistributedHashTable.Protocol.ValueVersion.Builder subBuilder = global::Rhino.DistributedHashTable.Protocol.ValueVersion.CreateBuilder();
              // A second occurrence of field 3 is merged into the version already read rather than
              // replacing it.
              if (HasSpecificVersion) {
                subBuilder.MergeFrom(SpecificVersion);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SpecificVersion = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              IsReplicationRequest = input.ReadBool();
              break;
            }
          }
        }
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      #region Singular fields of Key, with custom accessors
      
      public bool HasKey {
        get { return result.HasKey; }
      }
      public string Key {
        get { return result.Key; }
        set { SetKey(value); }
      }
      /// <summary>
      /// Rejects null through ThrowHelper before touching anything, so a failed call leaves key and
      /// flag unchanged.
      /// </summary>
      public Builder SetKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasKey = true;
        result.key_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default and clears the flag, so the key is left out of the output and
      /// IsInitialized fails until a new key is set.
      /// </summary>
      public Builder ClearKey() {
        result.hasKey = false;
        result.key_ = "";
        return this;
      }
      #endregion
      
      
      #region Singular fields of Segment, with custom accessors
      
      public bool HasSegment {
        get { return result.HasSegment; }
      }
      public int Segment {
        get { return result.Segment; }
        set { SetSegment(value); }
      }
      /// <summary>
      /// Any int, including 0 or a negative, marks the segment as set; no null check applies to a
      /// value type.
      /// </summary>
      public Builder SetSegment(int value) {
        result.hasSegment = true;
        result.segment_ = value;
        return this;
      }
      /// <summary>
      /// Afterwards HasSegment is false and the request no longer passes IsInitialized.
      /// </summary>
      public Builder ClearSegment() {
        result.hasSegment = false;
        result.segment_ = 0;
        return this;
      }
      #endregion
      
      
      #region Singular fields of IsReplicationRequest, with custom accessors
      
      public bool HasIsReplicationRequest {
        get { return result.HasIsReplicationRequest; }
      }
      public bool IsReplicationRequest {
        get { return result.IsReplicationRequest; }
        set { SetIsReplicationRequest(value); }
      }
      /// <summary>
      /// Setting false still counts: the flag becomes present and satisfies the required check.
      /// </summary>
      public Builder SetIsReplicationRequest(bool value) {
        result.hasIsReplicationRequest = true;
        result.isReplicationRequest_ = value;
        return this;
      }
      public Builder ClearIsReplicationRequest() {
        result.hasIsReplicationRequest = false;
        result.isReplicationRequest_ = false;
        return this;
      }
      #endregion
      
      
      #region Singular fields of SpecificVersion, with custom accessors
      
      public bool HasSpecificVersion {
        get { return result.HasSpecificVersion; }
      }
      public global::Rhino.DistributedHashTable.Protocol.ValueVersion SpecificVersion {
        get { return result.SpecificVersion; }
        set { SetSpecificVersion(value); }
      }
      public Builder SetSpecificVersion(global::Rhino.DistributedHashTable.Protocol.ValueVersion value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        result.hasSpecificVersion = true;
        result.specificVersion_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at call time; later changes to it do not reach this request.
      /// </summary>
      public Builder SetSpecificVersion(global::Rhino.DistributedHashTable.Protocol.ValueVersion.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        result.hasSpecificVersion = true;
        result.specificVersion_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default version is already held, a copy of it is combined with value through
      /// ValueVersion's builder MergeFrom; otherwise value is stored as is. Either way the has-flag
      /// ends up true.
      /// </summary>
      public Builder MergeSpecificVersion(global::Rhino.DistributedHashTable.Protocol.ValueVersion value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        if (result.HasSpecificVersion &&
            result.specificVersion_ != global::Rhino.DistributedHashTable.Protocol.ValueVersion.DefaultInstance) {
            result.specificVersion_ = global::Rhino.DistributedHashTable.Protocol.ValueVersion.CreateBuilder(result.specificVersion_).MergeFrom(value).BuildPartial();
        } else {
          result.specificVersion_ = value;
        }
        result.hasSpecificVersion = true;
        return this;
      }
      /// <summary>
      /// Resets to the shared empty version rather than null, keeping SpecificVersion readable.
      /// </summary>
      public Builder ClearSpecificVersion() {
        result.hasSpecificVersion = false;
        result.specificVersion_ = global::Rhino.DistributedHashTable.Protocol.ValueVersion.DefaultInstance;
        return this;
      }
      #endregion
      
    }
  }
  
}

#endregion Designer generated code
