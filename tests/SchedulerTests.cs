/*
 * Runs the scheduler service end to end: each test writes job XML files into a Jobs folder, starts
 * SimpleSchedulerService in process or the built program under mono, and watches job runs
 * collected by the static test jobs, JobStateChange messages the in-process bus hands to this
 * class, and captured log events. xUnit builds a new instance per test, so the constructor resets
 * the folder, logging and bus and gives the bus to the service through a static field. Dispose
 * unblocks jobs, stops the service and empties the shared run queue. Parallel runs are off because
 * this static state is shared by every test.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Common.Logging;
using Common.Logging.Simple;
using Quartz;
using Rhino.ServiceBus;
using SimpleScheduler;
using SimpleScheduler.Core.Domain;
using SimpleScheduler.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    public class SchedulerTests : IDisposable, ConsumerOf<JobStateChange>
    {
        private static readonly string JobsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jobs");
        /// <summary>
        /// Static because the service creates job instances from the type names in the XML, so jobs
        /// reach the test only through static fields; it outlives each test and is drained in
        /// Dispose.
        /// </summary>
        private static readonly BlockingCollection<string> Runs = new BlockingCollection<string>();
        private static readonly SemaphoreSlim Started = new SemaphoreSlim(0);
        /// <summary>
        /// Holds every BlockingJob until set; reset per test in the constructor and set in Dispose
        /// so no job thread stays blocked.
        /// </summary>
        private static readonly ManualResetEventSlim Release = new ManualResetEventSlim();
        private readonly BlockingCollection<JobStateChange> changes = new BlockingCollection<JobStateChange>();
        private readonly CapturingLoggerFactoryAdapter logs = new CapturingLoggerFactoryAdapter();
        private readonly InProcessServiceBus bus = new InProcessServiceBus();
        private SimpleSchedulerService service;

        public class CountingJob : IJob
        {
            public void Execute(JobExecutionContext context)
            {
                Runs.Add(context.JobDetail.Name);
            }
        }

        public class BlockingJob : IJob
        {
            public void Execute(JobExecutionContext context)
            {
                Started.Release();
                Release.Wait();
            }
        }

        public class FailingJob : IJob
        {
            public void Execute(JobExecutionContext context)
            {
                // The failing-job test expects this to be logged wrapped in another exception,
                // reached through InnerException.
                throw new InvalidOperationException("job failed");
            }
        }

        public SchedulerTests()
        {
            if (Directory.Exists(JobsFolder))
            {
                Directory.Delete(JobsFolder, true);
            }
            Directory.CreateDirectory(JobsFolder);
            // The previous test's Dispose set it; without the reset a BlockingJob would not block.
            Release.Reset();
            LogManager.Adapter = logs;
            // TrackJobStateRequest answers state requests; this instance, subscribed next,
            // receives every JobStateChange.
            bus.Subscribe(new TrackJobStateRequest(bus));
            bus.Subscribe(this);
            bus.Start();
            // Set before each StartService, since stopping the service clears this field and
            // disposes the bus.
            SimpleSchedulerService.bus = bus;
        }

        void ConsumerOf<JobStateChange>.Consume(JobStateChange message)
        {
            changes.Add(message);
        }

        public void Dispose()
        {
            // Release comes first so a job still blocked cannot hold up stopping the service.
            Release.Set();
            StopService();
            while (Runs.TryTake(out _)) { }
        }

        private static void WriteJobs(string file, params string[] jobs)
        {
            File.WriteAllText(Path.Combine(JobsFolder, file), "<jobs>" + string.Concat(jobs) + "</jobs>");
        }

        private static string Job(string name, Type type, int repeatCount = 0, string repeatInterval = "01:00:00")
        {
            // A null type becomes a name that resolves to no type, which makes its whole file fail
            // to load; with the default repeat count of 0 a job fires once.
            return string.Format("<job name='{0}' group='demo' type='{1}' repeatCount='{2}' repeatInterval='{3}' />",
                name, type == null ? "No.Such.Job, Nowhere" : type.AssemblyQualifiedName, repeatCount, repeatInterval);
        }

        private void StartService()
        {
            service = new SimpleSchedulerService();
            service.Start();
        }

        private void StopService()
        {
            if (service != null)
            {
                service.Stop();
                service = null;
            }
        }

        // The next states that the bus carries for the job demo.NAME, as many as asked for or as come in 10 seconds.
        private JobState[] States(string name, int count)
        {
            List<JobState> states = new List<JobState>();
            JobStateChange change;
            // Changes for other jobs are taken and dropped; if a state does not arrive within 10
            // seconds the shorter array makes the assertion fail instead of hanging.
            while (states.Count < count && changes.TryTake(out change, 10000))
            {
                if (change.JobName == name && change.GroupName == "demo")
                {
                    states.Add(change.State);
                }
            }
            return states.ToArray();
        }

        private static List<string> TakeRuns(int count)
        {
            List<string> taken = new List<string>();
            string name;
            while (taken.Count < count && Runs.TryTake(out name, 10000))
            {
                taken.Add(name);
            }
            return taken;
        }

        [Fact]
        public void TheProgramRunsAJobFileOnItsScheduleAndLogsIt()
        {
            // repeatCount 1 means one firing plus one repeat, 0.2 seconds apart, so two executions
            // are expected.
            WriteJobs("start.xml", Job("tick", typeof(CountingJob), 1, "00:00:00.2"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "SimpleScheduler.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            List<string> lines = new List<string>();
            // The timer kills the program after 30 seconds, which ends the output stream so the
            // read loop cannot hang.
            using (Process program = Process.Start(start))
            using (new Timer(state => program.Kill(), null, 30000, Timeout.Infinite))
            {
                string line;
                while ((line = program.StandardOutput.ReadLine()) != null && !line.Contains("Finished the schedule of demo.tick"))
                {
                    lines.Add(line);
                }
                program.StandardInput.WriteLine();
                Assert.True(program.WaitForExit(10000));
            }

            Assert.Contains(lines, line => line.Contains("ServerLog - Starting"));
            Assert.Equal(2, lines.Count(line => line.Contains("JobLog - Executed demo.tick")));
            Assert.Equal(2, lines.Count(line => line.Contains("LoggingJobHistoryPlugin - Job demo.tick execution complete")));
        }

        [Fact]
        public void AJobIsExecutingWhileItRunsAndWaitingAfter()
        {
            WriteJobs("slow.xml", Job("slow", typeof(BlockingJob)));
            StartService();

            Assert.True(Started.Wait(10000));
            // A single firing is reported as Waiting when scheduled and Executing while the job is
            // held.
            Assert.Equal(new[] { JobState.Waiting, JobState.Executing }, States("slow", 2));
            Release.Set();
            Assert.Equal(new[] { JobState.Waiting }, States("slow", 1));
        }

        [Fact]
        public void AStateRequestIsAnsweredWithTheJobsCurrentState()
        {
            WriteJobs("slow.xml", Job("slow", typeof(BlockingJob)));
            StartService();
            Assert.True(Started.Wait(10000));
            // Discards the Waiting and Executing changes so only the replies to the requests below
            // are read.
            States("slow", 2);

            bus.Send(new JobStateRequest() { JobName = "slow", GroupName = "demo" });
            // A job the service does not know is answered with Unknown.
            bus.Send(new JobStateRequest() { JobName = "never", GroupName = "demo" });

            Assert.Equal(new[] { JobState.Executing }, States("slow", 1));
            Assert.Equal(new[] { JobState.Unknown }, States("never", 1));
        }

        [Fact]
        public void EveryJobOfEveryFileIsScheduledAndAFileWithAMissingTypeIsSkipped()
        {
            WriteJobs("a.xml", Job("a1", typeof(CountingJob)), Job("a2", typeof(CountingJob)));
            WriteJobs("b.xml", Job("b1", typeof(CountingJob)));
            // c2 names no loadable type, so all of c.xml is skipped, c1 included, leaving three
            // runs.
            WriteJobs("c.xml", Job("c1", typeof(CountingJob)), Job("c2", null));
            StartService();

            List<string> runs = TakeRuns(3);
            StopService();

            Assert.Equal(new[] { "a1", "a2", "b1" }, runs.OrderBy(name => name));
            Assert.Empty(Runs);
            Assert.Contains(logs.LoggerEvents, e => e.Level == LogLevel.Error && e.RenderedMessage.EndsWith("c.xml"));
        }

        [Fact]
        public void AScheduledJobReachesTheBusAsWaitingAndAFinalizedOneAsUnknown()
        {
            // Two firings 0.1 seconds apart give Waiting and Executing twice, then Waiting after
            // the last run and Unknown once the schedule is finished.
            WriteJobs("twice.xml", Job("twice", typeof(CountingJob), 1, "00:00:00.1"));
            StartService();

            Assert.Equal(new[] { JobState.Waiting, JobState.Executing, JobState.Waiting, JobState.Executing, JobState.Waiting, JobState.Unknown },
                States("twice", 6));
        }

        [Fact]
        public void WithoutAJobFolderTheSchedulerStillAnswersOverRemoting()
        {
            // Removes the folder the constructor made, so the service starts with no jobs.
            Directory.Delete(JobsFolder, true);
            StartService();

            // A remoting proxy to the scheduler the service publishes on TCP port 555 under the
            // name QuartzScheduler.
            IScheduler remote = (IScheduler) Activator.GetObject(typeof(IScheduler), "tcp://localhost:555/QuartzScheduler");

            Assert.Equal(Environment.MachineName, remote.SchedulerName);
            Assert.Contains(logs.LoggerEvents, e => e.Level == LogLevel.Warn && e.RenderedMessage.StartsWith("No job folder"));
            Assert.Empty(changes);
        }

        [Fact]
        public void StopEndsTheJobsDisposesTheBusAndTheServiceStartsAgain()
        {
            WriteJobs("tick.xml", Job("tick", typeof(CountingJob), SimpleTrigger.RepeatIndefinitely, "00:00:00.05"));
            StartService();
            Assert.Equal(2, TakeRuns(2).Count);

            StopService();
            while (Runs.TryTake(out _)) { }
            // 300 ms spans six 50 ms intervals; a job still firing after Stop would land in Runs.
            Thread.Sleep(300);

            Assert.Empty(Runs);
            Assert.Null(SimpleSchedulerService.bus);
            Assert.Throws<InvalidOperationException>(() => bus.Send(new JobStateRequest()));
            // A second service in the same process must start and run the jobs again after the
            // first stopped.
            StartService();
            Assert.Equal(2, TakeRuns(2).Count);
        }

        [Fact]
        public void StopWhileAJobStateWaitsForTheBusDropsTheMessage()
        {
            StartService();
            SimpleSchedulerService running = service;
            Exception failure = null;
            Thread job = new Thread(() =>
            {
                try
                {
                    running.JobToBeExecuted(new JobExecutionContext(new JobDetail("late", "demo", typeof(CountingJob)), null));
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            // Holding the bus's monitor makes any lock on the bus in the job thread wait; the loop
            // spins until that thread is blocked, and the service is stopped before the lock is
            // let go.
            lock (bus)
            {
                job.Start();
                while (job.ThreadState != System.Threading.ThreadState.WaitSleepJoin)
                {
                    Thread.Yield();
                }
                StopService();
            }
            job.Join();

            // JobToBeExecuted, called with a null trigger and finishing after Stop, must not
            // throw.
            Assert.Null(failure);
        }

        [Fact]
        public void AFailingJobIsLoggedWithItsExceptionAndGoesBackToWaiting()
        {
            WriteJobs("fail.xml", Job("fail", typeof(FailingJob)));
            StartService();

            Assert.Equal(new[] { JobState.Waiting, JobState.Executing, JobState.Waiting, JobState.Unknown }, States("fail", 4));
            // Stopped before the logs are read, so no further event can change them during the
            // check.
            StopService();
            CapturingLoggerEvent failure = logs.LoggerEvents.Single(e => e.Level == LogLevel.Error);
            Assert.Equal("Failed demo.fail", failure.RenderedMessage);
            Assert.Equal("job failed", failure.Exception.InnerException.Message);
        }
    }
}
