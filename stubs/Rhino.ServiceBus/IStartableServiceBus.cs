// Stand-in for the service bus, in-process.
using System;

namespace Rhino.ServiceBus {
    public interface IStartableServiceBus : IServiceBus, IDisposable {
        void Start();
    }
}
