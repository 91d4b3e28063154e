// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public interface IScheduler {
        string SchedulerName { get; }
        void AddGlobalJobListener(IJobListener jobListener);
        void AddSchedulerListener(ISchedulerListener schedulerListener);
        /// <summary>
        /// Quartz returns the first fire time here, but this stub returns nothing.
        /// </summary>
        void ScheduleJob(JobDetail jobDetail, SimpleTrigger trigger);
        void Start();
        void Shutdown();
    }
}
