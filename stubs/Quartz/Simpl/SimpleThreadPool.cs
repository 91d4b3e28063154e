// Stand-in for the Quartz 1.x API.
using System.Collections.Generic;
using System.Threading;

namespace Quartz.Simpl {
    /// <summary>
    /// Runs the work handed to it on ThreadCount threads of ThreadPriority.
    /// </summary>
    public class SimpleThreadPool {
        private readonly Queue<ThreadStart> work = new Queue<ThreadStart>();
        private readonly List<Thread> threads = new List<Thread>();
        private bool shutdown;

        public SimpleThreadPool() {
            ThreadPriority = ThreadPriority.Normal;
        }

        public int ThreadCount { get; set; }
        public ThreadPriority ThreadPriority { get; set; }

        public void Initialize() {
            // A ThreadCount of zero or less starts no thread, so queued work never runs; Quartz
            // refuses such a count with a SchedulerConfigException.
            for (int i = 0; i < ThreadCount; i++) {
                Thread thread = new Thread(Run);
                thread.Priority = ThreadPriority;
                thread.IsBackground = true;
                threads.Add(thread);
                thread.Start();
            }
        }

        public void RunInThread(ThreadStart runnable) {
            lock (work) {
                // Work queues without bound here, whereas Quartz's RunInThread waits for a free
                // thread.
                work.Enqueue(runnable);
                Monitor.Pulse(work);
            }
        }

        private void Run() {
            while (true) {
                ThreadStart runnable;
                lock (work) {
                    while (work.Count == 0 && !shutdown) {
                        Monitor.Wait(work);
                    }
                    if (work.Count == 0) {
                        return;
                    }
                    runnable = work.Dequeue();
                }
                runnable();
            }
        }

        /// <summary>
        /// Returns once the work already handed in has run.
        /// </summary>
        public void Shutdown() {
            lock (work) {
                shutdown = true;
                Monitor.PulseAll(work);
            }
            foreach (Thread thread in threads) {
                thread.Join();
            }
        }
    }
}
