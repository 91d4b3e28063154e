// Stand-in for the Quartz 1.x API.
using Common.Logging;

namespace Quartz.Plugin.History {
    /// <summary>
    /// Logs each job's start, end and failure.
    /// </summary>
    public class LoggingJobHistoryPlugin : ISchedulerPlugin, IJobListener {
        private readonly ILog log = LogManager.GetLogger(typeof(LoggingJobHistoryPlugin));

        public string Name { get; private set; }

        public void Initialize(string pluginName, IScheduler scheduler) {
            Name = pluginName;
            scheduler.AddGlobalJobListener(this);
        }

        public void Start() {
        }

        public void Shutdown() {
        }

        public void JobToBeExecuted(JobExecutionContext context) {
            // Quartz's messages here are configurable formats that also carry fire times; this
            // stub logs fixed text with the trigger's fire count.
            log.InfoFormat("Job {0}.{1} fired by trigger {2}.{3}, time {4}", context.JobDetail.Group, context.JobDetail.Name,
                context.Trigger.Group, context.Trigger.Name, context.Trigger.TimesTriggered);
        }

        public void JobExecutionVetoed(JobExecutionContext context) {
            log.InfoFormat("Job {0}.{1} was vetoed", context.JobDetail.Group, context.JobDetail.Name);
        }

        public void JobWasExecuted(JobExecutionContext context, JobExecutionException jobException) {
            if (jobException == null) {
                log.InfoFormat("Job {0}.{1} execution complete", context.JobDetail.Group, context.JobDetail.Name);
            } else {
                log.Warn(string.Format("Job {0}.{1} execution failed", context.JobDetail.Group, context.JobDetail.Name), jobException);
            }
        }
    }
}
