/*
 * Checks that the generated protocol-buffer messages survive a trip through bytes and keep their
 * field rules. Small helpers build complete values that each test extends, strips or serializes.
 * Join writes two partly built unions back to back, which a protobuf parser reads as one message
 * with the second merged over the first.
 */
using System;
using System.IO;
using System.Linq;
using Google.ProtocolBuffers;
using Rhino.DistributedHashTable.Protocol;
using Xunit;

namespace BackEnd.Tests
{
    public class ProtocolTests
    {
        private static ValueVersion Version(int number)
        {
            return ValueVersion.CreateBuilder().SetInstanceId(ByteString.CopyFrom(new byte[] { 1, 2 })).SetNumber(number).Build();
        }

        /// <summary>
        /// The type is written out in full because inside this class the bare name Value means this
        /// method, not the message type.
        /// </summary>
        private static Value Value(int number)
        {
            return Rhino.DistributedHashTable.Protocol.Value.CreateBuilder().SetVersion(Version(number)).SetData(ByteString.Empty).Build();
        }

        private static MasterMessageUnion.Builder Union()
        {
            return MasterMessageUnion.CreateBuilder().SetType(MasterMessageType.CaughtUpRequest)
                .SetCaughtUp(CaughtUpRequestMessage.CreateBuilder().SetEndpoint("tcp://a").SetSegment(4).Build());
        }

        /// <summary>
        /// BuildPartial lets incomplete halves be serialized, so the required-field check happens
        /// only when the joined bytes are parsed.
        /// </summary>
        private static byte[] Join(MasterMessageUnion.Builder first, MasterMessageUnion.Builder second)
        {
            return first.BuildPartial().ToByteArray().Concat(second.BuildPartial().ToByteArray()).ToArray();
        }

        [Fact]
        public void RemoveRequestGoesThroughBytesAndRefusesMissingFields()
        {
            RemoveRequestMessage read = RemoveRequestMessage.ParseFrom(RemoveRequestMessage.CreateBuilder()
                .SetKey("users/1").SetSegment(0).SetIsReplicationRequest(true).SetSpecificVersion(Version(7)).Build().ToByteArray());

            Assert.Equal("users/1", read.Key);
            // Segment is 0, the default, yet HasSegment is true, so presence is kept apart from
            // the value through serialization.
            Assert.True(read.HasSegment && read.IsReplicationRequest);
            Assert.Equal(7, read.SpecificVersion.Number);
            Assert.Equal(new byte[] { 1, 2 }, read.SpecificVersion.InstanceId.ToByteArray());
            // Only IsReplicationRequest is missing, since SpecificVersion is optional (a message
            // without it builds further down), so Build refuses a missing required field.
            Assert.Throws<InvalidOperationException>(() => RemoveRequestMessage.CreateBuilder().SetKey("k").SetSegment(1).Build());
            byte[] noSegment = RemoveRequestMessage.CreateBuilder().SetKey("k").SetIsReplicationRequest(false).BuildPartial().ToByteArray();
            Assert.Throws<InvalidDataException>(() => RemoveRequestMessage.ParseFrom(noSegment));
        }

        [Fact]
        public void GetResponseKeepsValuesInOrderAndRefusesAnIncompleteValue()
        {
            GetResponseMessage read = GetResponseMessage.ParseFrom(
                GetResponseMessage.CreateBuilder().AddValues(Value(3)).AddValues(Value(1)).AddValues(Value(2)).Build().ToByteString());

            Assert.Equal(new[] { 3, 1, 2 }, read.ValuesList.Select(value => value.Version.Number));
            // Version is required in Value, so this value is incomplete; the outer BuildPartial is
            // needed because the initialization check also covers nested messages.
            Value noVersion = Rhino.DistributedHashTable.Protocol.Value.CreateBuilder().SetData(ByteString.Empty).BuildPartial();
            byte[] incomplete = GetResponseMessage.CreateBuilder().AddValues(noVersion).BuildPartial().ToByteArray();
            Assert.Throws<InvalidDataException>(() => GetResponseMessage.ParseFrom(incomplete));
        }

        [Fact]
        public void MasterMessageUnionGoesThroughBytesWithItsSubmessages()
        {
            // The type stays CaughtUpRequest while every other submessage is set too, so the type
            // field does not limit which submessages a union carries.
            MasterMessageUnion sent = Union()
                .SetJoinRequest(JoinRequestMessage.CreateBuilder().SetEndpoint("tcp://b").Build())
                .SetJoinResponse(JoinResponseMessage.CreateBuilder().AddSegments(1).AddSegments(2).Build())
                .SetTopology(TopologyResultMessage.CreateBuilder().AddEndpoints("tcp://a").AddEndpoints("tcp://b").Build())
                .SetException(ErrorMessage.CreateBuilder().SetMessage("failed").Build())
                .SetGaveUp(GaveUpRequestMessage.CreateBuilder().SetEndpoint("tcp://c").SetSegment(5).Build())
                .Build();

            MasterMessageUnion read = MasterMessageUnion.ParseFrom(new MemoryStream(sent.ToByteArray()));

            Assert.Equal(MasterMessageType.CaughtUpRequest, read.Type);
            Assert.Equal("tcp://b", read.JoinRequest.Endpoint);
            Assert.Equal(new[] { 1, 2 }, read.JoinResponse.SegmentsList);
            Assert.Equal(new[] { "tcp://a", "tcp://b" }, read.Topology.EndpointsList);
            Assert.Equal("failed", read.Exception.Message);
            Assert.Equal(4, read.CaughtUp.Segment);
            Assert.Equal(5, read.GaveUp.Segment);
        }

        [Fact]
        public void UnknownFieldsAreKeptAndWrittenAgain()
        {
            // Type 99 is not in the enum; field 9 is in no message.
            byte[] unknownType = Union().Build().ToByteArray().Concat(new byte[] { 8, 99 }).ToArray();
            // 72 is the key for field 9 with wire type 0 (9 shifted left three bits), followed by
            // the varint 5.
            byte[] unknownField = RemoveRequestMessage.CreateBuilder().SetKey("k").SetSegment(1).SetIsReplicationRequest(false)
                .Build().ToByteArray().Concat(new byte[] { 72, 5 }).ToArray();

            // The appended pair is a second value for the type field; because 99 has no enum
            // member, the parser keeps CaughtUpRequest and holds 99 as an unknown field.
            MasterMessageUnion union = MasterMessageUnion.ParseFrom(unknownType);

            Assert.Equal(MasterMessageType.CaughtUpRequest, union.Type);
            // Unknown fields are written after the known ones, where they were appended, so the
            // bytes match exactly.
            Assert.Equal(unknownType, union.ToByteArray());
            Assert.Equal(unknownField, RemoveRequestMessage.ParseFrom(unknownField).ToByteArray());
        }

        [Fact]
        public void AUnionWithoutTypeIsRefusedAndASubmessageGivenTwiceIsMerged()
        {
            Func<MasterMessageUnion.Builder> segmentOnly = () => MasterMessageUnion.CreateBuilder()
                .SetCaughtUp(CaughtUpRequestMessage.CreateBuilder().SetSegment(9).BuildPartial());

            MasterMessageUnion read = MasterMessageUnion.ParseFrom(Join(Union(), segmentOnly()));

            Assert.Equal("tcp://a", read.CaughtUp.Endpoint);
            Assert.Equal(9, read.CaughtUp.Segment);
            Assert.Throws<InvalidOperationException>(() => Union().ClearType().Build());
            // Neither half carries a type, so the merged message is still incomplete and parsing
            // refuses it.
            Assert.Throws<InvalidDataException>(() => MasterMessageUnion.ParseFrom(Join(Union().ClearType(), segmentOnly())));
        }

        [Fact]
        public void MalformedInputOtherTypesAndChangesToABuiltMessageAreRefused()
        {
            byte[] bytes = Union().Build().ToByteArray();
            GetResponseMessage built = GetResponseMessage.CreateBuilder().AddValues(Value(1)).Build();

            Assert.ThrowsAny<IOException>(() => MasterMessageUnion.ParseFrom(bytes.Take(bytes.Length - 1).ToArray()));
            // The cast picks the MergeFrom overload for any IMessage, so the mismatched message
            // type is only found at run time.
            Assert.Throws<ArgumentException>(() => RemoveRequestMessage.CreateBuilder().MergeFrom((IMessage) Version(1)));
            Assert.Throws<NotSupportedException>(() => built.ValuesList.Add(Value(2)));
        }
    }
}
