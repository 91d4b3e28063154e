// Stand-in for the Quartz 1.x API.
using System;

namespace Quartz {
    /// <summary>
    /// Fires from StartTimeUtc every RepeatInterval: once and RepeatCount times more, or without end.
    /// </summary>
    public class SimpleTrigger {
        public const int RepeatIndefinitely = -1;

        public SimpleTrigger(string name, string group, int repeatCount, TimeSpan repeatInterval) {
            Name = name;
            Group = group;
            RepeatCount = repeatCount;
            RepeatInterval = repeatInterval;
            StartTimeUtc = DateTime.UtcNow;
        }

        public string Name { get; private set; }
        public string Group { get; private set; }
        public string JobName { get; internal set; }
        public string JobGroup { get; internal set; }
        public DateTime StartTimeUtc { get; private set; }
        public int RepeatCount { get; private set; }
        public TimeSpan RepeatInterval { get; private set; }
        public int TimesTriggered { get; internal set; }

        /// <summary>
        /// Null once the trigger has fired its last time.
        /// </summary>
        public DateTime? GetNextFireTimeUtc() {
            if (RepeatCount != RepeatIndefinitely && TimesTriggered > RepeatCount) {
                return null;
            }
            return StartTimeUtc + TimeSpan.FromTicks(RepeatInterval.Ticks * TimesTriggered);
        }
    }
}
