// Stand-in for the Quartz 1.x API.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Reflection;
using Quartz.Simpl;

namespace Quartz.Impl {
    /// <summary>
    /// Builds the scheduler from "quartz.*" properties: each part is named by its "type" and given
    /// its other values on the properties of the same name (folderPath to FolderPath).
    /// </summary>
    public class StdSchedulerFactory : ISchedulerFactory {
        private const string PluginPrefix = "quartz.plugin.";
        private readonly NameValueCollection properties;

        public StdSchedulerFactory(NameValueCollection props) {
            properties = props;
        }

        /// <summary>
        /// Each call builds a new scheduler, where Quartz hands back the one it already made under
        /// the same name.
        /// </summary>
        public IScheduler GetScheduler() {
            Dictionary<string, ISchedulerPlugin> plugins = new Dictionary<string, ISchedulerPlugin>();
            foreach (string key in properties.AllKeys) {
                if (key.StartsWith(PluginPrefix) && key.EndsWith(".type")) {
                    string pluginName = key.Substring(PluginPrefix.Length, key.Length - PluginPrefix.Length - ".type".Length);
                    plugins.Add(pluginName, (ISchedulerPlugin) Instantiate(PluginPrefix + pluginName + "."));
                }
            }
            RemotingSchedulerExporter exporter = (RemotingSchedulerExporter) Instantiate("quartz.scheduler.exporter.");
            // Without instanceName or a threadPool type, the name or the pool is null here. Quartz
            // falls back to "QuartzScheduler" and SimpleThreadPool.
            StdScheduler scheduler = new StdScheduler(properties["quartz.scheduler.instanceName"],
                (SimpleThreadPool) Instantiate("quartz.threadPool."), new List<ISchedulerPlugin>(plugins.Values), exporter);
            foreach (KeyValuePair<string, ISchedulerPlugin> plugin in plugins) {
                plugin.Value.Initialize(plugin.Key, scheduler);
            }
            if (exporter != null) {
                exporter.Bind(scheduler);
            }
            return scheduler;
        }

        private object Instantiate(string prefix) {
            string typeName = properties[prefix + "type"];
            if (typeName == null) {
                return null;
            }
            object instance = Activator.CreateInstance(Type.GetType(typeName, true));
            foreach (string key in properties.AllKeys) {
                if (!key.StartsWith(prefix) || key == prefix + "type") {
                    continue;
                }
                string name = key.Substring(prefix.Length);
                PropertyInfo property = instance.GetType().GetProperty(char.ToUpperInvariant(name[0]) + name.Substring(1));
                if (property == null) {
                    throw new ArgumentException(typeName + " has no property for " + key);
                }
                property.SetValue(instance, property.PropertyType.IsEnum
                    ? Enum.Parse(property.PropertyType, properties[key])
                    : Convert.ChangeType(properties[key], property.PropertyType, CultureInfo.InvariantCulture), null);
            }
            return instance;
        }
    }
}
