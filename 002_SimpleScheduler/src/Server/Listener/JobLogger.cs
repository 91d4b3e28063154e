/*
 * Writes one log line to the "JobLog" logger for each job and scheduler event that Quartz reports
 * to it. Every job is named through JobHelpers.GenerateJobKey, so a job "Clean" in group "Nightly"
 * appears as "Executing Nightly.Clean". Failures are logged at error level with the exception
 * attached; all other events are logged at info level.
 */
using Common.Logging;
using Quartz;
using SimpleScheduler.Core.Common;

namespace SimpleScheduler.Server.Listener
{
    /// <summary>
    /// Logs each job's start, end and failure, and each schedule change.
    /// </summary>
    public class JobLogger : IJobListener, ISchedulerListener
    {
        /// <summary>
        /// One logger shared by every callback on this instance; its fixed name lets logging
        /// configuration route these lines separately.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger("JobLog");

        public string Name
        {
            get
            {
                // Fixed name this listener reports to Quartz.
                return "JobLogger";
            }
        }

        public void JobToBeExecuted(JobExecutionContext context)
        {
            log.Info("Executing " + JobHelpers.GenerateJobKey(context.JobDetail.Name, context.JobDetail.Group));
        }

        public void JobExecutionVetoed(JobExecutionContext context)
        {
            log.Info("Vetoed " + JobHelpers.GenerateJobKey(context.JobDetail.Name, context.JobDetail.Group));
        }

        public void JobWasExecuted(JobExecutionContext context, JobExecutionException jobException)
        {
            string key = JobHelpers.GenerateJobKey(context.JobDetail.Name, context.JobDetail.Group);
            // A non-null jobException marks the run as failed.
            if (jobException != null)
            {
                log.Error("Failed " + key, jobException);
            }
            else
            {
                log.Info("Executed " + key);
            }
        }

        public void JobScheduled(SimpleTrigger trigger)
        {
            // The "u" format prints the universal sortable date and time, ending in Z.
            log.Info("Scheduled " + JobHelpers.GenerateJobKey(trigger.JobName, trigger.JobGroup) + " from " + trigger.StartTimeUtc.ToString("u"));
        }

        public void TriggerFinalized(SimpleTrigger trigger)
        {
            log.Info("Finished the schedule of " + JobHelpers.GenerateJobKey(trigger.JobName, trigger.JobGroup));
        }

        public void SchedulerShutdown()
        {
            log.Info("Scheduler shut down");
        }
    }
}
