// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public interface ISchedulerFactory {
        IScheduler GetScheduler();
    }
}
