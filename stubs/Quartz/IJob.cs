// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public interface IJob {
        void Execute(JobExecutionContext context);
    }
}
