// Stand-in for the service bus, in-process.
namespace Rhino.ServiceBus {
    public interface IServiceBus {
        void Notify(object message);
        void Reply(object message);
    }
}
