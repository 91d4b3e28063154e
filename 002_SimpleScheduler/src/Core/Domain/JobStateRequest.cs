/*
 * Names one job by name and group; both start null until set.
 */
namespace SimpleScheduler.Core.Domain
{
    public class JobStateRequest
    {
        public string JobName { get; set; }
        public string GroupName { get; set; }
    }
}
