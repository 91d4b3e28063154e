/*
 * Answers a JobStateRequest arriving on the service bus by replying with a JobStateChange that
 * carries the job's state looked up in SimpleSchedulerService's shared dictionary.
 */
using Rhino.ServiceBus;
using Rhino.ServiceBus.Internal;
using SimpleScheduler.Core.Domain;
using SimpleScheduler.Server;
using SimpleScheduler.Core.Common;

namespace SimpleScheduler
{
    public class TrackJobStateRequest : ConsumerOf<JobStateRequest>, IMessageConsumer
    {
        private IServiceBus bus;

        public TrackJobStateRequest(IServiceBus ServiceBus)
        {
            this.bus = ServiceBus;
        }
        public void Consume(JobStateRequest message)
        {
            lock (this.bus)
            {
                if (this.bus != null)
                {
                    JobStateChange JobMessage = new JobStateChange()
                    {
                        JobName = message.JobName,
                        GroupName = message.GroupName,
                        State = SimpleSchedulerService.GetJobState(JobHelpers.GenerateJobKey(message.JobName, message.GroupName))
                    };

                    // Reply sends the message back to the requester.
                    this.bus.Reply(JobMessage);
                }
            }
        }
    }
}
