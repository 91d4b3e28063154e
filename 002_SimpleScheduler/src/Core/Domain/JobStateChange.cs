/*
 * Holds a job's name, group and state, which start as null, null and Unknown.
 */
namespace SimpleScheduler.Core.Domain
{
    public class JobStateChange
    {
        public string JobName { get; set; }
        public string GroupName { get; set; }
        public JobState State { get; set; }
    }
}
