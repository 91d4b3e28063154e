namespace SimpleScheduler.Core.Common
{
    public static class JobHelpers
    {
        /// <summary>
        /// The key under which a job's state is kept: "group.name".
        /// </summary>
        public static string GenerateJobKey(string jobName, string groupName)
        {
            return groupName + "." + jobName;
        }
    }
}
