/*
 * Holds one parsed description of every protocol message, plus the per-type tables that the
 * message classes use to reach their fields. A static initializer turns the Base64 text into a
 * FileDescriptor. Each pair of fields below then picks one message description from it by position
 * and wraps it in a FieldAccessorTable for the matching class and its Builder.
 * TopologyResultMessage, Value and ValueVersion return these fields from their Descriptor and
 * InternalFieldAccessors properties, so none of them works until this class has initialized. All
 * state here is static and readonly, and every message instance shares it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Rhino.DistributedHashTable.Protocol {
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over this class's code by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class ProtocolDef {
    /// <summary>
    /// The serialized FileDescriptorProto of Protocol.proto, as protoc writes it.
    /// </summary>
    private static readonly pbd::FileDescriptor descriptor = pbd::FileDescriptor.InternalBuildGeneratedFileFrom(global::System.Convert.FromBase64String(string.Concat(
        "Cg5Qcm90b2NvbC5wcm90bxIjUmhpbm8uRGlzdHJpYnV0ZWRIYXNoVGFibGUuUHJvdG9jb2wiRwoMVmFsdWVWZXJzaW9uEh8KC2lu",
        "c3RhbmNlX2lkGAEgAigMUgppbnN0YW5jZUlkEhYKBm51bWJlchgCIAIoBVIGbnVtYmVyImgKBVZhbHVlEksKB3ZlcnNpb24YASAC",
        "KAsyMS5SaGluby5EaXN0cmlidXRlZEhhc2hUYWJsZS5Qcm90b2NvbC5WYWx1ZVZlcnNpb25SB3ZlcnNpb24SEgoEZGF0YRgCIAIo",
        "DFIEZGF0YSJYChJHZXRSZXNwb25zZU1lc3NhZ2USQgoGdmFsdWVzGAEgAygLMiouUmhpbm8uRGlzdHJpYnV0ZWRIYXNoVGFibGUu",
        "UHJvdG9jb2wuVmFsdWVSBnZhbHVlcyLWAQoUUmVtb3ZlUmVxdWVzdE1lc3NhZ2USEAoDa2V5GAEgAigJUgNrZXkSGAoHc2VnbWVu",
        "dBgCIAIoBVIHc2VnbWVudBJcChBzcGVjaWZpY192ZXJzaW9uGAMgASgLMjEuUmhpbm8uRGlzdHJpYnV0ZWRIYXNoVGFibGUuUHJv",
        "dG9jb2wuVmFsdWVWZXJzaW9uUg9zcGVjaWZpY1ZlcnNpb24SNAoWaXNfcmVwbGljYXRpb25fcmVxdWVzdBgEIAIoCFIUaXNSZXBs",
        "aWNhdGlvblJlcXVlc3QiMAoSSm9pblJlcXVlc3RNZXNzYWdlEhoKCGVuZHBvaW50GAEgAigJUghlbmRwb2ludCIxChNKb2luUmVz",
        "cG9uc2VNZXNzYWdlEhoKCHNlZ21lbnRzGAEgAygFUghzZWdtZW50cyI1ChVUb3BvbG9neVJlc3VsdE1lc3NhZ2USHAoJZW5kcG9p",
        "bnRzGAEgAygJUgllbmRwb2ludHMiKAoMRXJyb3JNZXNzYWdlEhgKB21lc3NhZ2UYASACKAlSB21lc3NhZ2UiTgoWQ2F1Z2h0VXBS",
        "ZXF1ZXN0TWVzc2FnZRIaCghlbmRwb2ludBgBIAIoCVIIZW5kcG9pbnQSGAoHc2VnbWVudBgCIAIoBVIHc2VnbWVudCJMChRHYXZl",
        "VXBSZXF1ZXN0TWVzc2FnZRIaCghlbmRwb2ludBgBIAIoCVIIZW5kcG9pbnQSGAoHc2VnbWVudBgCIAIoBVIHc2VnbWVudCLyBAoS",
        "TWFzdGVyTWVzc2FnZVVuaW9uEkoKBHR5cGUYASACKA4yNi5SaGluby5EaXN0cmlidXRlZEhhc2hUYWJsZS5Qcm90b2NvbC5NYXN0",
        "ZXJNZXNzYWdlVHlwZVIEdHlwZRJaCgxqb2luX3JlcXVlc3QYAiABKAsyNy5SaGluby5EaXN0cmlidXRlZEhhc2hUYWJsZS5Qcm90",
        "b2NvbC5Kb2luUmVxdWVzdE1lc3NhZ2VSC2pvaW5SZXF1ZXN0El0KDWpvaW5fcmVzcG9uc2UYAyABKAsyOC5SaGluby5EaXN0cmli",
        "dXRlZEhhc2hUYWJsZS5Qcm90b2NvbC5Kb2luUmVzcG9uc2VNZXNzYWdlUgxqb2luUmVzcG9uc2USVgoIdG9wb2xvZ3kYBCABKAsy",
        "Oi5SaGluby5EaXN0cmlidXRlZEhhc2hUYWJsZS5Qcm90b2NvbC5Ub3BvbG9neVJlc3VsdE1lc3NhZ2VSCHRvcG9sb2d5Ek8KCWV4",
        "Y2VwdGlvbhgFIAEoCzIxLlJoaW5vLkRpc3RyaWJ1dGVkSGFzaFRhYmxlLlByb3RvY29sLkVycm9yTWVzc2FnZVIJZXhjZXB0aW9u",
        "ElgKCWNhdWdodF91cBgGIAEoCzI7LlJoaW5vLkRpc3RyaWJ1dGVkSGFzaFRhYmxlLlByb3RvY29sLkNhdWdodFVwUmVxdWVzdE1l",
        "c3NhZ2VSCGNhdWdodFVwElIKB2dhdmVfdXAYByABKAsyOS5SaGluby5EaXN0cmlidXRlZEhhc2hUYWJsZS5Qcm90b2NvbC5HYXZl",
        "VXBSZXF1ZXN0TWVzc2FnZVIGZ2F2ZVVwKqIBChFNYXN0ZXJNZXNzYWdlVHlwZRIWChJHZXRUb3BvbG9neVJlcXVlc3QQARIVChFH",
        "ZXRUb3BvbG9neVJlc3VsdBACEg8KC0pvaW5SZXF1ZXN0EAMSDgoKSm9pblJlc3VsdBAEEhMKD0NhdWdodFVwUmVxdWVzdBAFEhEK",
        "DUdhdmVVcFJlcXVlc3QQBhIVChFNYXN0ZXJFcnJvclJlc3VsdBAH"
        )));
    /// <summary>
    /// Public access to the parsed file description; every call returns the same instance.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Position 0 in MessageTypes follows the order of messages in the serialized description.
    /// ValueVersion's Descriptor property returns this field, so the index and the class must stay
    /// in step.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_ValueVersion__Descriptor = Descriptor.MessageTypes[0];
    /// <summary>
    /// Built over the same position-0 description; ValueVersion's InternalFieldAccessors returns
    /// it, so the base message class can reach fields by descriptor instead of through the typed
    /// properties.
    /// </summary>
    internal static readonly pb::FieldAccess.FieldAccessorTable<ValueVersion, ValueVersion.Builder> internal__static_Rhino_DistributedHashTable_Protocol_ValueVersion__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<ValueVersion, ValueVersion.Builder>(Descriptor.MessageTypes[0]);

    /// <summary>
    /// Position 1, returned by Value.Descriptor; Value nests a ValueVersion, which is the type at
    /// position 0.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_Value__Descriptor = Descriptor.MessageTypes[1];
    /// <summary>
    /// Accessor table pairing the position-1 description with Value and Value.Builder.
    /// </summary>
    internal static readonly pb::FieldAccess.FieldAccessorTable<Value, Value.Builder> internal__static_Rhino_DistributedHashTable_Protocol_Value__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<Value, Value.Builder>(Descriptor.MessageTypes[1]);

    /// <summary>
    /// Positions 2 to 9 follow the same pattern. Each index must match where its message sits in
    /// the serialized description, or a class would be paired with another message's fields.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_GetResponseMessage__Descriptor = Descriptor.MessageTypes[2];
    internal static readonly pb::FieldAccess.FieldAccessorTable<GetResponseMessage, GetResponseMessage.Builder> internal__static_Rhino_DistributedHashTable_Protocol_GetResponseMessage__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<GetResponseMessage, GetResponseMessage.Builder>(Descriptor.MessageTypes[2]);

    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_RemoveRequestMessage__Descriptor = Descriptor.MessageTypes[3];
    internal static readonly pb::FieldAccess.FieldAccessorTable<RemoveRequestMessage, RemoveRequestMessage.Builder> internal__static_Rhino_DistributedHashTable_Protocol_RemoveRequestMessage__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<RemoveRequestMessage, RemoveRequestMessage.Builder>(Descriptor.MessageTypes[3]);

    /// <summary>
    /// Position 4, paired with JoinRequestMessage and its Builder.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_JoinRequestMessage__Descriptor = Descriptor.MessageTypes[4];
    internal static readonly pb::FieldAccess.FieldAccessorTable<JoinRequestMessage, JoinRequestMessage.Builder> internal__static_Rhino_DistributedHashTable_Protocol_JoinRequestMessage__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<JoinRequestMessage, JoinRequestMessage.Builder>(Descriptor.MessageTypes[4]);

    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_JoinResponseMessage__Descriptor = Descriptor.MessageTypes[5];
    internal static readonly pb::FieldAccess.FieldAccessorTable<JoinResponseMessage, JoinResponseMessage.Builder> internal__static_Rhino_DistributedHashTable_Protocol_JoinResponseMessage__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<JoinResponseMessage, JoinResponseMessage.Builder>(Descriptor.MessageTypes[5]);

    /// <summary>
    /// Position 6, returned by TopologyResultMessage.Descriptor; that class reads and writes only
    /// field 1, the endpoint strings.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_TopologyResultMessage__Descriptor = Descriptor.MessageTypes[6];
    /// <summary>
    /// Returned by TopologyResultMessage.InternalFieldAccessors.
    /// </summary>
    internal static readonly pb::FieldAccess.FieldAccessorTable<TopologyResultMessage, TopologyResultMessage.Builder> internal__static_Rhino_DistributedHashTable_Protocol_TopologyResultMessage__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<TopologyResultMessage, TopologyResultMessage.Builder>(Descriptor.MessageTypes[6]);

    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_ErrorMessage__Descriptor = Descriptor.MessageTypes[7];
    internal static readonly pb::FieldAccess.FieldAccessorTable<ErrorMessage, ErrorMessage.Builder> internal__static_Rhino_DistributedHashTable_Protocol_ErrorMessage__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<ErrorMessage, ErrorMessage.Builder>(Descriptor.MessageTypes[7]);

    /// <summary>
    /// Position 8, paired with CaughtUpRequestMessage and its Builder.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_CaughtUpRequestMessage__Descriptor = Descriptor.MessageTypes[8];
    internal static readonly pb::FieldAccess.FieldAccessorTable<CaughtUpRequestMessage, CaughtUpRequestMessage.Builder> internal__static_Rhino_DistributedHashTable_Protocol_CaughtUpRequestMessage__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<CaughtUpRequestMessage, CaughtUpRequestMessage.Builder>(Descriptor.MessageTypes[8]);

    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_GaveUpRequestMessage__Descriptor = Descriptor.MessageTypes[9];
    internal static readonly pb::FieldAccess.FieldAccessorTable<GaveUpRequestMessage, GaveUpRequestMessage.Builder> internal__static_Rhino_DistributedHashTable_Protocol_GaveUpRequestMessage__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<GaveUpRequestMessage, GaveUpRequestMessage.Builder>(Descriptor.MessageTypes[9]);

    /// <summary>
    /// Position 10, the last of the eleven message types picked here. A description holding fewer
    /// types would make this index fail during type initialization.
    /// </summary>
    internal static readonly pbd::MessageDescriptor internal__static_Rhino_DistributedHashTable_Protocol_MasterMessageUnion__Descriptor = Descriptor.MessageTypes[10];
    /// <summary>
    /// Accessor table for MasterMessageUnion over the position-10 description.
    /// </summary>
    internal static readonly pb::FieldAccess.FieldAccessorTable<MasterMessageUnion, MasterMessageUnion.Builder> internal__static_Rhino_DistributedHashTable_Protocol_MasterMessageUnion__FieldAccessorTable
        = new pb::FieldAccess.FieldAccessorTable<MasterMessageUnion, MasterMessageUnion.Builder>(Descriptor.MessageTypes[10]);
  }
}

#endregion Designer generated code
