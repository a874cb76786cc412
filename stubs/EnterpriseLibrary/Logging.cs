// Stand-in for the Enterprise Library (Logging block): only the members this project calls.
// Log entries are routed by category to the trace listeners configured in the application
// configuration (section "loggingConfiguration", see LoggingSettings) and formatted by their formatters.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>
    /// One message to log, with the context of the process and thread that wrote it.
    /// </summary>
    public class LogEntry
    {
        private readonly List<string> categories = new List<string>();

        public LogEntry()
        {
            TimeStamp = DateTime.UtcNow;
            Process process = Process.GetCurrentProcess();
            ProcessId = process.Id.ToString();
            ProcessName = process.ProcessName;
            MachineName = Environment.MachineName;
            AppDomainName = AppDomain.CurrentDomain.FriendlyName;
            ManagedThreadName = Thread.CurrentThread.Name;
            Severity = TraceEventType.Information;
            ExtendedProperties = new Dictionary<string, object>();
        }

        public LogEntry(object message, string category, int priority, int eventId,
                        TraceEventType severity, string title, IDictionary<string, object> properties)
            : this()
        {
            Message = message == null ? null : message.ToString();
            categories.Add(category);
            Priority = priority;
            EventId = eventId;
            Severity = severity;
            Title = title;
            if (properties != null)
                ExtendedProperties = properties;
        }

        public string Message { get; set; }
        public ICollection<string> Categories { get { return categories; } }
        public int Priority { get; set; }
        public int EventId { get; set; }
        public TraceEventType Severity { get; set; }
        public string Title { get; set; }
        public DateTime TimeStamp { get; set; }
        public string MachineName { get; set; }
        public string AppDomainName { get; set; }
        public string ProcessId { get; set; }
        public string ProcessName { get; set; }
        public string ManagedThreadName { get; set; }
        public IDictionary<string, object> ExtendedProperties { get; set; }

        public override string ToString()
        {
            return string.Format("{0:u} {1} [{2}] {3}: {4}", TimeStamp, Severity, string.Join(", ", categories.ToArray()), Title, Message);
        }
    }

    /// <summary>
    /// The trace listeners of one category.
    /// </summary>
    public class LogSource
    {
        private readonly string name;
        private readonly List<TraceListener> listeners;

        public LogSource(string name, IEnumerable<TraceListener> listeners)
        {
            this.name = name;
            this.listeners = new List<TraceListener>(listeners);
        }

        public string Name { get { return name; } }
        public IList<TraceListener> Listeners { get { return listeners; } }

        public void TraceData(TraceEventType eventType, int id, LogEntry logEntry)
        {
            TraceEventCache cache = new TraceEventCache();
            // An exception thrown by a listener propagates to the caller here and stops the
            // remaining listeners. The real block catches it and reports it to its "errors"
            // special source.
            foreach (TraceListener listener in listeners)
            {
                if (listener.IsThreadSafe)
                {
                    listener.TraceData(cache, name, eventType, id, logEntry);
                    listener.Flush();
                }
                else
                {
                    lock (listener)
                    {
                        listener.TraceData(cache, name, eventType, id, logEntry);
                        listener.Flush();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes log entries to the log sources of their categories.
    /// </summary>
    public class LogWriter
    {
        private readonly IDictionary<string, LogSource> sources;
        private readonly string defaultCategory;

        public LogWriter(IDictionary<string, LogSource> traceSources, string defaultCategory)
        {
            this.sources = traceSources;
            this.defaultCategory = defaultCategory;
        }

        /// <summary>
        /// An entry with no category goes to the default category; categories that have no
        /// log source are not written.
        /// </summary>
        public void Write(LogEntry log)
        {
            // The real LogWriter also applies its filters and sends entries whose categories have
            // no source to its "not processed" special source. This stub has neither, so such
            // entries are dropped without a trace.
            if (log.Categories.Count == 0 && !string.IsNullOrEmpty(defaultCategory))
                log.Categories.Add(defaultCategory);
            foreach (string category in log.Categories)
            {
                LogSource source;
                if (category != null && sources.TryGetValue(category, out source))
                    source.TraceData(log.Severity, log.EventId, log);
            }
        }

        /// <summary>
        /// Builds the writer from the "loggingConfiguration" section of the application configuration;
        /// with no such section nothing is written.
        /// </summary>
        public static LogWriter FromConfiguration()
        {
            LoggingSettings settings = ConfigurationManager.GetSection(LoggingSettings.SectionName) as LoggingSettings;
            if (settings == null)
                settings = new LoggingSettings();
            return settings.CreateWriter();
        }
    }

    /// <summary>
    /// The process-wide entry point of the logging block.
    /// </summary>
    public static class Logger
    {
        private static readonly object sync = new object();
        private static LogWriter writer;

        public static LogWriter Writer
        {
            get
            {
                lock (sync)
                {
                    if (writer == null)
                        writer = LogWriter.FromConfiguration();
                    return writer;
                }
            }
        }

        public static void Write(LogEntry log)
        {
            Writer.Write(log);
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    public interface ILogFormatter
    {
        string Format(LogEntry log);
    }

    public abstract class LogFormatter : ILogFormatter
    {
        public abstract string Format(LogEntry log);
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    /// <summary>
    /// Base of the listeners configured by type (CustomTraceListenerData): the extra configuration
    /// attributes are in Attributes, the configured formatter in Formatter.
    /// </summary>
    public abstract class CustomTraceListener : TraceListener
    {
        public ILogFormatter Formatter { get; set; }
    }

    /// <summary>
    /// A listener that formats log entries and hands the text to a wrapped listener.
    /// </summary>
    public abstract class FormattedTraceListenerWrapperBase : TraceListener
    {
        private readonly TraceListener slaveListener;

        protected FormattedTraceListenerWrapperBase(TraceListener slaveListener, ILogFormatter formatter)
        {
            this.slaveListener = slaveListener;
            Formatter = formatter;
        }

        public ILogFormatter Formatter { get; set; }
        public TraceListener SlaveListener { get { return slaveListener; } }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            LogEntry entry = data as LogEntry;
            if (entry != null && Formatter != null)
                slaveListener.WriteLine(Formatter.Format(entry));
            else
                slaveListener.WriteLine(data == null ? string.Empty : data.ToString());
        }

        public override void Write(string message) { slaveListener.Write(message); }
        public override void WriteLine(string message) { slaveListener.WriteLine(message); }
        public override void Flush() { slaveListener.Flush(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                slaveListener.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Appends formatted entries to a text file (configured with the attribute "fileName").
    /// </summary>
    public class FlatFileTraceListener : FormattedTraceListenerWrapperBase
    {
        public FlatFileTraceListener(string fileName, ILogFormatter formatter)
            : base(new TextWriterTraceListener(fileName), formatter)
        {
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    /// <summary>
    /// A configured trace listener: its type, formatter name and other attributes.
    /// </summary>
    public class CustomTraceListenerData
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public string Formatter { get; set; }
        public NameValueCollection Attributes { get; set; }
    }

    /// <summary>
    /// A configured log formatter: its type and other attributes.
    /// </summary>
    public class CustomFormatterData
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public NameValueCollection Attributes { get; set; }
    }

    /// <summary>
    /// Reads the section "loggingConfiguration":
    /// <code>
    /// &lt;loggingConfiguration defaultCategory="all"&gt;
    ///   &lt;listeners&gt;&lt;add name="File" type="..., assembly" formatter="Line" BaseFileName="Accelerator" /&gt;&lt;/listeners&gt;
    ///   &lt;formatters&gt;&lt;add name="Line" type="..., assembly" /&gt;&lt;/formatters&gt;
    ///   &lt;categorySources&gt;&lt;add name="all"&gt;&lt;listeners&gt;&lt;add name="File" /&gt;&lt;/listeners&gt;&lt;/add&gt;&lt;/categorySources&gt;
    /// &lt;/loggingConfiguration&gt;
    /// </code>
    /// A listener of type FlatFileTraceListener takes its file from the attribute "fileName".
    /// </summary>
    public class LoggingSettings : IConfigurationSectionHandler
    {
        public const string SectionName = "loggingConfiguration";

        public LoggingSettings()
        {
            TraceListeners = new List<CustomTraceListenerData>();
            Formatters = new List<CustomFormatterData>();
            CategorySources = new Dictionary<string, List<string>>();
        }

        public string DefaultCategory { get; set; }
        public List<CustomTraceListenerData> TraceListeners { get; private set; }
        public List<CustomFormatterData> Formatters { get; private set; }
        public Dictionary<string, List<string>> CategorySources { get; private set; }

        public object Create(object parent, object configContext, XmlNode section)
        {
            LoggingSettings settings = new LoggingSettings();
            settings.DefaultCategory = ((XmlElement)section).GetAttribute("defaultCategory");
            foreach (XmlElement element in ConfigXml.Adds(section, "formatters"))
            {
                settings.Formatters.Add(new CustomFormatterData
                {
                    Name = element.GetAttribute("name"),
                    Type = ConfigXml.GetType(element, "type"),
                    Attributes = ConfigXml.Attributes(element, "name", "type")
                });
            }
            foreach (XmlElement element in ConfigXml.Adds(section, "listeners"))
            {
                settings.TraceListeners.Add(new CustomTraceListenerData
                {
                    Name = element.GetAttribute("name"),
                    Type = ConfigXml.GetType(element, "type"),
                    Formatter = element.GetAttribute("formatter"),
                    Attributes = ConfigXml.Attributes(element, "name", "type", "listenerDataType", "formatter")
                });
            }
            foreach (XmlElement element in ConfigXml.Adds(section, "categorySources"))
            {
                List<string> names = new List<string>();
                foreach (XmlElement listener in ConfigXml.Adds(element, "listeners"))
                    names.Add(listener.GetAttribute("name"));
                settings.CategorySources[element.GetAttribute("name")] = names;
            }
            return settings;
        }

        /// <summary>
        /// Creates the formatters and listeners (one instance of each, shared by the categories) and the writer.
        /// </summary>
        public LogWriter CreateWriter()
        {
            Dictionary<string, ILogFormatter> formatters = new Dictionary<string, ILogFormatter>();
            foreach (CustomFormatterData data in Formatters)
                formatters[data.Name] = (ILogFormatter)ConfigXml.CreateCustom(data.Type, data.Attributes);

            Dictionary<string, TraceListener> listeners = new Dictionary<string, TraceListener>();
            foreach (CustomTraceListenerData data in TraceListeners)
            {
                ILogFormatter formatter = null;
                if (!string.IsNullOrEmpty(data.Formatter) && !formatters.TryGetValue(data.Formatter, out formatter))
                    throw new ConfigurationErrorsException(string.Format("The formatter '{0}' of listener '{1}' is not configured.", data.Formatter, data.Name));

                TraceListener listener;
                if (data.Type == typeof(FlatFileTraceListener))
                {
                    // Only the attribute "fileName" is read here, so each entry is written as the
                    // formatted text alone. The real flat file listener also takes header and
                    // footer attributes and writes those lines around every entry.
                    listener = new FlatFileTraceListener(data.Attributes["fileName"], formatter);
                }
                else
                {
                    listener = (TraceListener)ConfigXml.CreateCustom(data.Type, data.Attributes);
                    foreach (string key in data.Attributes.AllKeys)
                        listener.Attributes[key] = data.Attributes[key];
                    CustomTraceListener custom = listener as CustomTraceListener;
                    if (custom != null)
                        custom.Formatter = formatter;
                }
                listener.Name = data.Name;
                listeners[data.Name] = listener;
            }

            Dictionary<string, LogSource> sources = new Dictionary<string, LogSource>();
            foreach (KeyValuePair<string, List<string>> category in CategorySources)
            {
                List<TraceListener> sourceListeners = new List<TraceListener>();
                foreach (string name in category.Value)
                {
                    TraceListener listener;
                    if (!listeners.TryGetValue(name, out listener))
                        throw new ConfigurationErrorsException(string.Format("The listener '{0}' of category '{1}' is not configured.", name, category.Key));
                    sourceListeners.Add(listener);
                }
                sources[category.Key] = new LogSource(category.Key, sourceListeners);
            }
            return new LogWriter(sources, DefaultCategory);
        }
    }
}
