// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public interface ISchedulerPlugin {
        void Initialize(string pluginName, IScheduler scheduler);
        void Start();
        void Shutdown();
    }
}
