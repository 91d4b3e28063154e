// Stand-in for the service bus, in-process.
using Rhino.ServiceBus.Internal;

namespace Rhino.ServiceBus {
    public interface ConsumerOf<T> : IMessageConsumer {
        void Consume(T message);
    }
}
