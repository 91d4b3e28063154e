// Stand-in for the Quartz 1.x API.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace Quartz.Simpl {
    /// <summary>
    /// Publishes the scheduler with .NET remoting at tcp://host:Port/BindName.
    /// </summary>
    public class RemotingSchedulerExporter {
        private TcpChannel channel;

        public int Port { get; set; }
        public string BindName { get; set; }
        public string ChannelType { get; set; }

        public void Bind(IScheduler scheduler) {
            if (ChannelType != "tcp") {
                throw new ArgumentException("Unknown channel type " + ChannelType);
            }
            channel = new TcpChannel(Port);
            ChannelServices.RegisterChannel(channel, false);
            RemotingServices.Marshal((MarshalByRefObject) scheduler, BindName);
        }

        /// <summary>
        /// Frees the port, so that another scheduler can be published on it.
        /// </summary>
        public void UnBind(IScheduler scheduler) {
            RemotingServices.Disconnect((MarshalByRefObject) scheduler);
            ChannelServices.UnregisterChannel(channel);
        }
    }
}
