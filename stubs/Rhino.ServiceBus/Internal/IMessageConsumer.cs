// Stand-in for the service bus, in-process.
namespace Rhino.ServiceBus.Internal {
    public interface IMessageConsumer {
    }
}
