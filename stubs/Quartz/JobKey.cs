// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public class JobKey {
        public JobKey(string name, string group) {
            Name = name;
            Group = group;
        }

        public string Name { get; private set; }
        public string Group { get; private set; }
    }
}
