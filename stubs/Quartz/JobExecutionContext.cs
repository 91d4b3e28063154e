// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public class JobExecutionContext {
        /// <summary>
        /// Quartz builds this from the scheduler, fired bundle and job instead.
        /// </summary>
        public JobExecutionContext(JobDetail jobDetail, SimpleTrigger trigger) {
            JobDetail = jobDetail;
            Trigger = trigger;
        }

        public JobDetail JobDetail { get; private set; }
        public SimpleTrigger Trigger { get; private set; }
    }
}
