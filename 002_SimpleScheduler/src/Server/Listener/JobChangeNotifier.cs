using Quartz;
using Rhino.ServiceBus;
using SimpleScheduler.Core.Domain;

namespace SimpleScheduler.Server.Listener
{
    /// <summary>
    /// Tells the bus of each job scheduled (Waiting) and each job whose trigger is finalized (Unknown), until the service
    /// stops and disposes the bus.
    /// </summary>
    public class JobChangeNotifier : ISchedulerListener
    {
        private readonly IServiceBus bus;

        public JobChangeNotifier(IScheduler scheduler, IServiceBus bus)
        {
            this.bus = bus;
        }

        public void JobScheduled(SimpleTrigger trigger)
        {
            Notify(trigger, JobState.Waiting);
        }

        public void TriggerFinalized(SimpleTrigger trigger)
        {
            Notify(trigger, JobState.Unknown);
        }

        public void SchedulerShutdown()
        {
        }

        private void Notify(SimpleTrigger trigger, JobState state)
        {
            if (bus != null)
            {
                lock (bus)
                {
                    if (SimpleSchedulerService.bus != bus)
                    {
                        return;
                    }
                    bus.Notify(new JobStateChange()
                    {
                        JobName = trigger.JobName,
                        GroupName = trigger.JobGroup,
                        State = state
                    });
                }
            }
        }
    }
}
