// Stand-in for the Quartz 1.x API.
using System;
using System.Collections.Generic;
using System.Threading;
using Quartz.Simpl;

namespace Quartz.Impl {
    /// <summary>
    /// Holds each job with its trigger; once started, a timing thread hands every due job to the
    /// thread pool.
    /// </summary>
    public class StdScheduler : MarshalByRefObject, IScheduler {
        private readonly string name;
        private readonly SimpleThreadPool threadPool;
        private readonly IList<ISchedulerPlugin> plugins;
        private readonly RemotingSchedulerExporter exporter;
        private readonly List<IJobListener> jobListeners = new List<IJobListener>();
        private readonly List<ISchedulerListener> schedulerListeners = new List<ISchedulerListener>();
        private readonly Dictionary<SimpleTrigger, JobDetail> jobs = new Dictionary<SimpleTrigger, JobDetail>();
        private Thread timer;
        private bool shuttingDown;

        internal StdScheduler(string name, SimpleThreadPool threadPool, IList<ISchedulerPlugin> plugins, RemotingSchedulerExporter exporter) {
            this.name = name;
            this.threadPool = threadPool;
            this.plugins = plugins;
            this.exporter = exporter;
        }

        /// <summary>
        /// Published over remoting for as long as it runs.
        /// </summary>
        public override object InitializeLifetimeService() {
            return null;
        }

        public string SchedulerName {
            get { return name; }
        }

        public void AddGlobalJobListener(IJobListener jobListener) {
            jobListeners.Add(jobListener);
        }

        public void AddSchedulerListener(ISchedulerListener schedulerListener) {
            schedulerListeners.Add(schedulerListener);
        }

        public void ScheduleJob(JobDetail jobDetail, SimpleTrigger trigger) {
            trigger.JobName = jobDetail.Name;
            trigger.JobGroup = jobDetail.Group;
            // Listeners hear of the trigger before it is stored, and nothing refuses a name
            // already in use. Quartz stores first and throws ObjectAlreadyExistsException for a
            // duplicate.
            foreach (ISchedulerListener listener in schedulerListeners) {
                listener.JobScheduled(trigger);
            }
            lock (jobs) {
                jobs.Add(trigger, jobDetail);
                Monitor.Pulse(jobs);
            }
        }

        public void Start() {
            // Nothing refuses a repeated start or a start after Shutdown, so each call starts
            // another timing thread and starts the plug-ins again. Quartz throws after Shutdown
            // and starts its plug-ins only once.
            threadPool.Initialize();
            timer = new Thread(Run);
            timer.IsBackground = true;
            timer.Start();
            foreach (ISchedulerPlugin plugin in plugins) {
                plugin.Start();
            }
        }

        private void Run() {
            lock (jobs) {
                while (!shuttingDown) {
                    DateTime now = DateTime.UtcNow;
                    TimeSpan wait = TimeSpan.FromSeconds(1);
                    foreach (SimpleTrigger trigger in new List<SimpleTrigger>(jobs.Keys)) {
                        if (trigger.GetNextFireTimeUtc() <= now) {
                            Fire(trigger);
                        }
                        DateTime? next = trigger.GetNextFireTimeUtc();
                        if (next.HasValue && next.Value - now < wait) {
                            wait = next.Value - now;
                        }
                    }
                    Monitor.Wait(jobs, wait > TimeSpan.Zero ? wait : TimeSpan.Zero);
                }
            }
        }

        private void Fire(SimpleTrigger trigger) {
            JobExecutionContext context = new JobExecutionContext(jobs[trigger], trigger);
            trigger.TimesTriggered++;
            bool finalized = trigger.GetNextFireTimeUtc() == null;
            if (finalized) {
                jobs.Remove(trigger);
            }
            threadPool.RunInThread(delegate { Execute(context, finalized); });
        }

        private void Execute(JobExecutionContext context, bool finalized) {
            foreach (IJobListener listener in jobListeners) {
                listener.JobToBeExecuted(context);
            }
            JobExecutionException jobException = null;
            try {
                ((IJob) Activator.CreateInstance(context.JobDetail.JobType)).Execute(context);
            } catch (JobExecutionException e) {
                jobException = e;
            } catch (Exception e) {
                jobException = new JobExecutionException(e);
            }
            foreach (IJobListener listener in jobListeners) {
                listener.JobWasExecuted(context, jobException);
            }
            if (finalized) {
                foreach (ISchedulerListener listener in schedulerListeners) {
                    listener.TriggerFinalized(context.Trigger);
                }
            }
        }

        /// <summary>
        /// Stops the timing, waits for the jobs already handed to the pool, shuts the plug-ins
        /// down and unpublishes the scheduler.
        /// </summary>
        public void Shutdown() {
            // Nothing stops a second call from shutting the plug-ins down and notifying the
            // listeners again. Quartz returns at once when it is already shutting down or shut
            // down.
            lock (jobs) {
                shuttingDown = true;
                Monitor.Pulse(jobs);
            }
            if (timer != null) {
                timer.Join();
            }
            threadPool.Shutdown();
            foreach (ISchedulerPlugin plugin in plugins) {
                plugin.Shutdown();
            }
            if (exporter != null) {
                exporter.UnBind(this);
            }
            foreach (ISchedulerListener listener in schedulerListeners) {
                listener.SchedulerShutdown();
            }
        }
    }
}
