// Stand-in for the Quartz 1.x API.
using System;

namespace Quartz {
    public class JobExecutionException : Exception {
        public JobExecutionException(Exception cause) : base(cause.Message, cause) {
        }
    }
}
