/*
 * Gives seven message kinds the fixed numbers 1 to 7; no member holds 0, which is the type's
 * default value.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

namespace Rhino.DistributedHashTable.Protocol {
  public enum MasterMessageType {
    GetTopologyRequest = 1,
    GetTopologyResult = 2,
    JoinRequest = 3,
    JoinResult = 4,
    CaughtUpRequest = 5,
    GaveUpRequest = 6,
    MasterErrorResult = 7,
  }
}

#endregion Designer generated code
