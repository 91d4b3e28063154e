// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public interface ISchedulerListener {
        void JobScheduled(SimpleTrigger trigger);
        /// <summary>
        /// The trigger will fire no more: its job has run for the last time.
        /// </summary>
        void TriggerFinalized(SimpleTrigger trigger);
        void SchedulerShutdown();
    }
}
