// Stand-in for the Enterprise Library (Exception Handling block): only the members this project calls.
// A policy, read from the application configuration (section "exceptionHandling", see
// ExceptionHandlingSettings), runs the handlers configured for the exception's type.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public interface IExceptionHandler
    {
        /// <summary>
        /// Handles the exception and returns the exception that the next handler receives.
        /// </summary>
        Exception HandleException(Exception exception, Guid handlingInstanceId);
    }

    public enum PostHandlingAction
    {
        /// <summary>The caller is told not to rethrow.</summary>
        None,
        /// <summary>The caller is told to rethrow the original exception.</summary>
        NotifyRethrow,
        /// <summary>The exception returned by the last handler is thrown.</summary>
        ThrowNewException
    }

    [Serializable]
    public class ExceptionHandlingException : Exception
    {
        public ExceptionHandlingException() { }
        public ExceptionHandlingException(string message) : base(message) { }
        public ExceptionHandlingException(string message, Exception innerException) : base(message, innerException) { }
        protected ExceptionHandlingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The handlers of one exception type in a policy, and what follows them.
    /// </summary>
    public class ExceptionPolicyEntry
    {
        private readonly PostHandlingAction postHandlingAction;
        private readonly List<IExceptionHandler> handlers;

        public ExceptionPolicyEntry(PostHandlingAction postHandlingAction, IEnumerable<IExceptionHandler> handlers)
        {
            this.postHandlingAction = postHandlingAction;
            this.handlers = new List<IExceptionHandler>(handlers);
        }

        /// <summary>
        /// Runs the handlers in turn; returns whether the caller should rethrow.
        /// </summary>
        public bool Handle(Exception exceptionToHandle)
        {
            Guid handlingInstanceId = Guid.NewGuid();
            Exception current = exceptionToHandle;
            foreach (IExceptionHandler handler in handlers)
            {
                try
                {
                    current = handler.HandleException(current, handlingInstanceId);
                }
                catch (Exception ex)
                {
                    throw new ExceptionHandlingException(
                        string.Format("The handler '{0}' failed to handle the exception.", handler.GetType().FullName), ex);
                }
            }

            switch (postHandlingAction)
            {
                case PostHandlingAction.ThrowNewException:
                    throw current;
                case PostHandlingAction.NotifyRethrow:
                    return true;
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// A named policy: the entry of the nearest configured base type of an exception handles it.
    /// </summary>
    public class ExceptionPolicyImpl
    {
        private readonly string policyName;
        private readonly IDictionary<Type, ExceptionPolicyEntry> entries;

        public ExceptionPolicyImpl(string policyName, IDictionary<Type, ExceptionPolicyEntry> policyEntries)
        {
            this.policyName = policyName;
            this.entries = policyEntries;
        }

        public string PolicyName { get { return policyName; } }

        /// <summary>
        /// Returns whether the caller should rethrow; an exception that no entry covers is to be rethrown.
        /// </summary>
        public bool HandleException(Exception exceptionToHandle)
        {
            for (Type type = exceptionToHandle.GetType(); type != null; type = type.BaseType)
            {
                ExceptionPolicyEntry entry;
                if (entries.TryGetValue(type, out entry))
                    return entry.Handle(exceptionToHandle);
            }
            return true;
        }
    }

    public static class ExceptionPolicy
    {
        private static readonly object sync = new object();
        private static ExceptionHandlingSettings settings;
        private static readonly Dictionary<string, ExceptionPolicyImpl> policies = new Dictionary<string, ExceptionPolicyImpl>();

        /// <summary>
        /// Handles the exception through the named policy of the application configuration.
        /// </summary>
        /// <returns>Whether the caller should rethrow the exception.</returns>
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            if (exceptionToHandle == null)
                throw new ArgumentNullException("exceptionToHandle");
            if (string.IsNullOrEmpty(policyName))
                throw new ArgumentException("The policy name is empty.", "policyName");
            return GetPolicy(policyName).HandleException(exceptionToHandle);
        }

        private static ExceptionPolicyImpl GetPolicy(string policyName)
        {
            lock (sync)
            {
                ExceptionPolicyImpl policy;
                if (policies.TryGetValue(policyName, out policy))
                    return policy;
                try
                {
                    if (settings == null)
                        settings = (ConfigurationManager.GetSection(ExceptionHandlingSettings.SectionName) as ExceptionHandlingSettings)
                                   ?? new ExceptionHandlingSettings();
                    policy = settings.CreatePolicy(policyName);
                }
                catch (Exception ex)
                {
                    throw new ExceptionHandlingException(string.Format("The policy '{0}' could not be created.", policyName), ex);
                }
                if (policy == null)
                    throw new ExceptionHandlingException(string.Format("The policy '{0}' is not configured.", policyName));
                policies[policyName] = policy;
                return policy;
            }
        }
    }

    /// <summary>
    /// Writes an exception as text: description, type, message, source, stack trace, then the
    /// inner exceptions, each one indented a step further.
    /// </summary>
    public class TextExceptionFormatter
    {
        private readonly TextWriter writer;
        private readonly Exception exception;
        private int innerDepth;

        public TextExceptionFormatter(TextWriter writer, Exception exception)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");
            if (exception == null)
                throw new ArgumentNullException("exception");
            this.writer = writer;
            this.exception = exception;
        }

        public TextWriter Writer { get { return writer; } }
        public Exception Exception { get { return exception; } }

        /// <summary>
        /// Writes only the description, then each exception in the InnerException chain with its
        /// type, message, source and stack trace. The Enterprise Library formatter also writes the
        /// time, the machine, application domain and identity details, the help link and the
        /// exception's other public properties, so a log written through this stub holds less.
        /// </summary>
        public virtual void Format()
        {
            WriteDescription();
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                WriteExceptionType(current.GetType());
                WriteMessage(current.Message);
                WriteSource(current.Source);
                Indent();
                writer.WriteLine("Stack Trace: {0}", current.StackTrace);
                innerDepth++;
            }
            innerDepth = 0;
        }

        protected virtual void WriteDescription()
        {
            writer.WriteLine("An exception of type '{0}' occurred and was caught.", exception.GetType().FullName);
            writer.WriteLine(new string('-', 70));
        }

        protected virtual void WriteExceptionType(Type exceptionType)
        {
            Indent();
            writer.WriteLine("Type : {0}", exceptionType.AssemblyQualifiedName);
        }

        protected virtual void WriteMessage(string message)
        {
            Indent();
            writer.WriteLine("Message : {0}", message);
        }

        protected virtual void WriteSource(string source)
        {
            Indent();
            writer.WriteLine("Source : {0}", source);
        }

        /// <summary>
        /// Writes one tab for each level of inner exception being written.
        /// </summary>
        protected virtual void Indent()
        {
            for (int i = 0; i < innerDepth; i++)
                writer.Write("\t");
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging
{
    /// <summary>
    /// Formats the exception with its formatter type and writes it to the log.
    /// </summary>
    public class LoggingExceptionHandler : IExceptionHandler
    {
        private readonly string logCategory;
        private readonly int eventId;
        private readonly TraceEventType severity;
        private readonly string title;
        private readonly int priority;
        private readonly Type formatterType;
        private readonly LogWriter logWriter;

        public LoggingExceptionHandler(string logCategory, int eventId, TraceEventType severity, string title,
                                       int priority, Type formatterType, LogWriter writer)
        {
            this.logCategory = logCategory;
            this.eventId = eventId;
            this.severity = severity;
            this.title = title;
            this.priority = priority;
            this.formatterType = formatterType;
            this.logWriter = writer;
        }

        public Exception HandleException(Exception exception, Guid handlingInstanceId)
        {
            StringWriter text = new StringWriter();
            TextExceptionFormatter formatter = (TextExceptionFormatter)Activator.CreateInstance(formatterType, text, exception);
            formatter.Format();
            LogEntry entry = new LogEntry(text.ToString(), logCategory, priority, eventId, severity, title, null);
            entry.ExtendedProperties["HandlingInstanceId"] = handlingInstanceId;
            (logWriter ?? Logger.Writer).Write(entry);
            return exception;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    /// <summary>
    /// A handler configured by type: created with the configured attributes.
    /// </summary>
    public class CustomHandlerData
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public NameValueCollection Attributes { get; set; }

        public IExceptionHandler CreateHandler()
        {
            // In this stub, a handler type with no constructor taking a NameValueCollection is
            // built with its default constructor and never sees its configured attributes. The
            // Enterprise Library instead requires that constructor of a custom handler.
            return (IExceptionHandler)ConfigXml.CreateCustom(Type, Attributes);
        }
    }

    /// <summary>
    /// Reads the section "exceptionHandling":
    /// <code>
    /// &lt;exceptionHandling&gt;&lt;exceptionPolicies&gt;&lt;add name="Policy"&gt;&lt;exceptionTypes&gt;
    ///   &lt;add type="System.Exception, mscorlib" postHandlingAction="None"&gt;&lt;exceptionHandlers&gt;
    ///     &lt;add name="Log" type="Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging.LoggingExceptionHandler, Microsoft.Practices.EnterpriseLibrary"
    ///          logCategory="all" eventId="100" severity="Error" title="..." priority="0" formatterType="..., assembly" /&gt;
    ///     &lt;add name="Custom" type="..., assembly" /&gt;
    ///   &lt;/exceptionHandlers&gt;&lt;/add&gt;
    /// &lt;/exceptionTypes&gt;&lt;/add&gt;&lt;/exceptionPolicies&gt;&lt;/exceptionHandling&gt;
    /// </code>
    /// </summary>
    public class ExceptionHandlingSettings : IConfigurationSectionHandler
    {
        public const string SectionName = "exceptionHandling";

        private XmlNode section;

        public object Create(object parent, object configContext, XmlNode section)
        {
            ExceptionHandlingSettings settings = new ExceptionHandlingSettings();
            settings.section = section;
            return settings;
        }

        /// <summary>
        /// Creates the named policy, or returns null where it is not configured.
        /// </summary>
        public ExceptionPolicyImpl CreatePolicy(string policyName)
        {
            foreach (XmlElement policy in ConfigXml.Adds(section, "exceptionPolicies"))
            {
                if (policy.GetAttribute("name") != policyName)
                    continue;
                Dictionary<Type, ExceptionPolicyEntry> entries = new Dictionary<Type, ExceptionPolicyEntry>();
                foreach (XmlElement exceptionType in ConfigXml.Adds(policy, "exceptionTypes"))
                {
                    List<IExceptionHandler> handlers = new List<IExceptionHandler>();
                    foreach (XmlElement handler in ConfigXml.Adds(exceptionType, "exceptionHandlers"))
                        handlers.Add(CreateHandler(handler));
                    string action = exceptionType.GetAttribute("postHandlingAction");
                    entries[ConfigXml.GetType(exceptionType, "type")] = new ExceptionPolicyEntry(
                        action.Length == 0 ? PostHandlingAction.NotifyRethrow : (PostHandlingAction)Enum.Parse(typeof(PostHandlingAction), action),
                        handlers);
                }
                return new ExceptionPolicyImpl(policyName, entries);
            }
            return null;
        }

        private static IExceptionHandler CreateHandler(XmlElement element)
        {
            Type type = ConfigXml.GetType(element, "type");
            if (type == typeof(LoggingExceptionHandler))
            {
                return new LoggingExceptionHandler(
                    element.GetAttribute("logCategory"),
                    ToInt(element.GetAttribute("eventId")),
                    element.HasAttribute("severity") ? (TraceEventType)Enum.Parse(typeof(TraceEventType), element.GetAttribute("severity")) : TraceEventType.Error,
                    element.GetAttribute("title"),
                    ToInt(element.GetAttribute("priority")),
                    ConfigXml.GetType(element, "formatterType"),
                    null);
            }
            CustomHandlerData data = new CustomHandlerData
            {
                Name = element.GetAttribute("name"),
                Type = type,
                Attributes = ConfigXml.Attributes(element, "name", "type")
            };
            return data.CreateHandler();
        }

        private static int ToInt(string value)
        {
            return value.Length == 0 ? 0 : int.Parse(value);
        }
    }
}
