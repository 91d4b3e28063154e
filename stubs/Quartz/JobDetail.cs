// Stand-in for the Quartz 1.x API.
using System;

namespace Quartz {
    public class JobDetail {
        public JobDetail(string name, string group, Type jobType) {
            if (!typeof(IJob).IsAssignableFrom(jobType)) {
                throw new ArgumentException(jobType + " is not an IJob", "jobType");
            }
            // Empty names pass here; Quartz refuses an empty job name.
            Name = name;
            Group = group;
            JobType = jobType;
        }

        public string Name { get; private set; }
        public string Group { get; private set; }
        public Type JobType { get; private set; }
    }
}
