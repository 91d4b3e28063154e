// Stand-in for the Quartz 1.x API.
namespace Quartz {
    public class JobKey {
        public JobKey(string name) {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
