/*
 * Three job states; Unknown is the default that a new value takes.
 */
namespace SimpleScheduler.Core.Domain
{
    public enum JobState
    {
        Unknown,
        Waiting,
        Executing
    }
}
