/*
 * Runs an in-process Quartz scheduler that loads jobs through the XML plugin, exports itself over
 * TCP remoting and registers itself, a JobLogger and a JobChangeNotifier as listeners. As each job
 * starts or finishes, its state (Executing, then Waiting) is written to a static dictionary
 * guarded by a reader-writer lock and, if the static bus is set, broadcast as a JobStateChange.
 * Other classes read that dictionary through GetJobState. The bus must be assigned before Start so
 * the notifier receives it, and Stop disposes and clears it under the same lock that
 * UpdateJobState takes when sending.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Quartz;
using Quartz.Impl;
using Common.Logging;
using SimpleScheduler.Server.Listener;
using SimpleScheduler.Server.Plugin;
using SimpleScheduler.Core.Domain;
using System.Threading;
using Rhino.ServiceBus;
using SimpleScheduler.Core.Common;

namespace SimpleScheduler.Server
{
    public class SimpleSchedulerService : IJobListener
    {
        #region Fields
        private IScheduler scheduler;
        private ILog log;
        /// <summary>
        /// Static and set outside this class; while it is null, state changes are still recorded
        /// but not broadcast.
        /// </summary>
        internal static IStartableServiceBus bus = null;
        private JobLogger jobLogger;
        private JobChangeNotifier jobChangeNotifier;
        /// <summary>
        /// Keyed by JobHelpers.GenerateJobKey(name, group); every read and write goes through
        /// jobStatePadLock.
        /// </summary>
        internal static Dictionary<string, JobState> jobStateDictionary;
        internal static ReaderWriterLockSlim jobStatePadLock = new ReaderWriterLockSlim();
        #endregion
        #region Properties
        public string Name
        {
            get
            {
                return "ServerListener";
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SimpleSchedulerService()
        {
            this.log = LogManager.GetLogger("ServerLog");
            // Each construction replaces the static dictionary, so states recorded by an earlier
            // instance are dropped.
            jobStateDictionary = new Dictionary<string, JobState>();

            NameValueCollection props = new NameValueCollection();
            props["quartz.scheduler.instanceName"] = Environment.MachineName;

            props["quartz.threadPool.type"] = "Quartz.Simpl.SimpleThreadPool, Quartz";
            // Five pool threads let up to five jobs run at once, so listener callbacks and
            // dictionary writes can overlap.
            props["quartz.threadPool.threadCount"] = "5";
            props["quartz.threadPool.threadPriority"] = "Normal";

            props["quartz.plugin.xml.type"] = typeof(XmlJobPlugin).AssemblyQualifiedName;
            props["quartz.plugin.xml.folderPath"] = "~/Jobs/";

            props["quartz.plugin.history.type"] = "Quartz.Plugin.History.LoggingJobHistoryPlugin, Quartz";

            // Publishes the scheduler over TCP remoting on port 555 under the name
            // QuartzScheduler.
            props["quartz.scheduler.exporter.type"] = "Quartz.Simpl.RemotingSchedulerExporter, Quartz";
            props["quartz.scheduler.exporter.port"] = "555";
            props["quartz.scheduler.exporter.bindName"] = "QuartzScheduler";
            props["quartz.scheduler.exporter.channelType"] = "tcp";

            // Get a scheduler has reference to all of the listners and plugins
            ISchedulerFactory factory = new StdSchedulerFactory(props);
            this.scheduler = factory.GetScheduler();            
        }
        #endregion
        #region Methods
        /// <summary>
        /// Starts the Scheduler.
        /// </summary>
        public void Start()
        {
            log.Trace("Starting");

			// add global job listener
            scheduler.AddGlobalJobListener(this);

			// add job logger listener
			jobLogger = new JobLogger();
			scheduler.AddGlobalJobListener(jobLogger); // for job execution logging
			scheduler.AddSchedulerListener(jobLogger); // for job schedule logging

			// add job state notifier
            jobChangeNotifier = new JobChangeNotifier(scheduler, bus);
			scheduler.AddSchedulerListener(jobChangeNotifier);
			
			// start the default scheduler
			scheduler.Start();
        }
        /// <summary>
        /// Stops the Scheduler.
        /// </summary>
        public void Stop()
        {
            log.Trace("Stopping");
			scheduler.Shutdown();
			
            if (bus != null)
            {
                // Locking on the bus makes disposal wait for any notification UpdateJobState is
                // sending on it.
                lock (bus)
                {
                    bus.Dispose();
                    bus = null;
                }
            }
        }
        /// <summary>
        /// Executes before a Job is executed
        /// </summary>
        /// <param name="context"></param>
        public void JobToBeExecuted(JobExecutionContext context)
        {
            this.UpdateJobState(context.JobDetail.Name, context.JobDetail.Group, JobState.Executing);           
            
        }


        /// <summary>
        /// Executes after a Job is executed
        /// </summary>
        /// <param name="context"></param>
        public void JobWasExecuted(JobExecutionContext context, JobExecutionException jobException)
        {
            this.UpdateJobState(context.JobDetail.Name, context.JobDetail.Group, JobState.Waiting);           
        }

        /// <summary>
        /// A vetoed execution leaves the recorded state unchanged.
        /// </summary>
        public void JobExecutionVetoed(JobExecutionContext context)
        {            
        }

        private void UpdateJobState (string JobName, string GroupName, JobState State)
        {
            String Key = JobHelpers.GenerateJobKey(JobName, GroupName);

            jobStatePadLock.EnterWriteLock();
            try
            {
                // Either branch leaves Key mapped to State, e.g. a job going from Executing to
                // Waiting overwrites its entry.
                if (jobStateDictionary.ContainsKey(Key))
                {
                    jobStateDictionary[Key] = State;
                }
                else
                {
                    jobStateDictionary.Add(Key, State);
                }
            }
            finally
            {
                 jobStatePadLock.ExitWriteLock();
            }

            // Working from a local copy avoids a null reference if Stop clears the static field
            // midway.
            IStartableServiceBus currentBus = bus;
            if (currentBus != null)
            {
                lock (currentBus)
                {
                    // If Stop disposed and cleared the bus between the copy and acquiring the
                    // lock, the message is skipped rather than sent on a disposed bus.
                    if (bus != currentBus)
                    {
                        return;
                    }
                    log.Trace(String.Format("Sending {0} message for {1}", State.ToString("g"), Key));

                    JobStateChange JobMessage = new JobStateChange()
                    {
                        JobName = JobName,
                        GroupName = GroupName,
                        State = State
                    };

                    currentBus.Notify(JobMessage);
                }
            }
        }

        /// <summary>
        /// The read lock lets several callers query concurrently while excluding writers; a key
        /// with no recorded execution yields JobState.Unknown.
        /// </summary>
        internal static JobState GetJobState(string Key)
        {
            jobStatePadLock.EnterReadLock();
            try
            {
                if (jobStateDictionary.ContainsKey(Key))
                {
                    return jobStateDictionary[Key];
                }
                else
                {
                    return JobState.Unknown;
                } 
            }
            finally
            {
                jobStatePadLock.ExitReadLock();
            }           
        }
        #endregion
    }
}
