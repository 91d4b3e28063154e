/*
 * Reads job definitions from every *.xml file in one folder and, when the scheduler starts this
 * plug-in, schedules each one as a job with a repeating simple trigger. Initialize only keeps the
 * scheduler that Start schedules into, so it must be called before Start. Each file is read
 * completely before any of its jobs is scheduled. A file with one bad entry therefore adds none of
 * its jobs, and the other files still go ahead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Common.Logging;
using Quartz;

namespace SimpleScheduler.Server.Plugin
{
    /// <summary>
    /// On start, schedules the jobs that the *.xml files in FolderPath list ("~" is the program's folder):
    /// &lt;jobs&gt;&lt;job name="" group="" type="Namespace.Job, Assembly" repeatCount="-1" repeatInterval="00:01:00" /&gt;&lt;/jobs&gt;
    /// </summary>
    public class XmlJobPlugin : ISchedulerPlugin
    {
        private readonly ILog log = LogManager.GetLogger(typeof(XmlJobPlugin));
        private IScheduler scheduler;

        public string FolderPath { get; set; }

        public void Initialize(string pluginName, IScheduler scheduler)
        {
            this.scheduler = scheduler;
        }

        public void Start()
        {
            // FolderPath must be set, because null throws here. For example, "~/jobs" or "~\jobs"
            // becomes the program's base folder joined with "jobs". A path without "~" is used as
            // given.
            string folder = FolderPath.StartsWith("~")
                ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FolderPath.Substring(1).TrimStart('/', '\\'))
                : FolderPath;
            if (!Directory.Exists(folder))
            {
                log.Warn("No job folder " + folder + ": no jobs scheduled");
                return;
            }
            foreach (string file in Directory.GetFiles(folder, "*.xml"))
            {
                List<KeyValuePair<JobDetail, SimpleTrigger>> jobs = new List<KeyValuePair<JobDetail, SimpleTrigger>>();
                try
                {
                    // Any of these throws and is caught below: XML that is not well-formed, a type
                    // that cannot be found (GetType is told to throw), a missing or non-integer
                    // repeatCount, or an unparsable repeatInterval.
                    foreach (XElement job in XDocument.Load(file).Root.Elements("job"))
                    {
                        string name = (string) job.Attribute("name");
                        string group = (string) job.Attribute("group");
                        jobs.Add(new KeyValuePair<JobDetail, SimpleTrigger>(
                            new JobDetail(name, group, Type.GetType((string) job.Attribute("type"), true)),
                            new SimpleTrigger(name, group, (int) job.Attribute("repeatCount"), TimeSpan.Parse((string) job.Attribute("repeatInterval"), CultureInfo.InvariantCulture))));
                    }
                }
                catch (Exception e)
                {
                    log.Error("Skipped job file " + file, e);
                    continue;
                }
                // Errors from ScheduleJob are not caught, so one ends Start and leaves the later
                // files unread.
                foreach (KeyValuePair<JobDetail, SimpleTrigger> job in jobs)
                {
                    scheduler.ScheduleJob(job.Key, job.Value);
                }
            }
        }

        public void Shutdown()
        {
        }
    }
}
