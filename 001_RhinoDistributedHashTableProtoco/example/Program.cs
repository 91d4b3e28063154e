/*
 * Round-trips messages through their byte form. Each message is assembled with a builder,
 * serialized with ToByteArray and read back with ParseFrom, so every printed value comes from the
 * parsed copy rather than the built one. One version object is shared by the remove request and
 * the stored value.
 */
using System;
using Google.ProtocolBuffers;
using Rhino.DistributedHashTable.Protocol;

namespace Rhino.DistributedHashTable.Protocol.Example {
  // Builds one of each of the three messages, turns it into bytes, parses it back and prints what it read.
  public static class Program {
    public static void Main() {
      ValueVersion version = ValueVersion.CreateBuilder().SetInstanceId(ByteString.CopyFrom(new byte[] { 1, 2 })).SetNumber(3).Build();

      RemoveRequestMessage remove = RemoveRequestMessage.ParseFrom(RemoveRequestMessage.CreateBuilder()
          .SetKey("users/42").SetSegment(7).SetIsReplicationRequest(false).SetSpecificVersion(version).Build().ToByteArray());
      Console.WriteLine("Remove {0} in segment {1}, version {2}", remove.Key, remove.Segment, remove.SpecificVersion.Number);

      GetResponseMessage get = GetResponseMessage.ParseFrom(GetResponseMessage.CreateBuilder()
          .AddValues(Value.CreateBuilder().SetVersion(version).SetData(ByteString.CopyFrom(new byte[] { 42 })).Build())
          .Build().ToByteArray());
      // GetValues(0) needs at least one value. The single value added above makes index 0 valid,
      // with data byte 42 and version number 3.
      Console.WriteLine("Get: {0} value, version {1}, data {2}", get.ValuesCount, get.GetValues(0).Version.Number, get.GetValues(0).Data.ToByteArray()[0]);

      MasterMessageUnion union = MasterMessageUnion.ParseFrom(MasterMessageUnion.CreateBuilder().SetType(MasterMessageType.JoinRequest)
          .SetJoinRequest(JoinRequestMessage.CreateBuilder().SetEndpoint("tcp://node-2:2201").Build()).Build().ToByteArray());
      Console.WriteLine("Master message: {0} from {1}", union.Type, union.JoinRequest.Endpoint);
    }
  }
}
