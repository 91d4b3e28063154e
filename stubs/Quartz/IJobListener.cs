// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public interface IJobListener {
        string Name { get; }
        void JobToBeExecuted(JobExecutionContext context);
        void JobExecutionVetoed(JobExecutionContext context);
        /// <summary>
        /// jobException is null when the job ran without throwing.
        /// </summary>
        void JobWasExecuted(JobExecutionContext context, JobExecutionException jobException);
    }
}
