using System;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Base class from which all trace sinks should derive.
    /// </summary>
    public abstract class TraceSinkBase
    {
        private ATraceLevel m_maximumLevelToTrace;
        private string m_ConfigKey = "";
        private string m_DefaultValue = "";

        /// <summary>
        /// Key and defaultValue are read only by ATrace.RegisterSink, to set MaximumLevelToTrace.
        /// Changing them after registration does not change the level of that sink.
        /// </summary>
        public TraceSinkBase(string Key, string defaultValue)
        {
            this.ConfigKey = Key;
            this.DefaultValue = defaultValue;
        }

        /// <summary>
        /// Called through the ATrace.TraceLine event, to which registered sinks
        /// are attached, to have a trace written.
        /// </summary>
        public abstract void WriteLine(
            object caller,
            ATraceLevel level,
            Exception ex,
            string format,
            params object[] inserts);

        /// <summary>
        /// Get or set the maximum level of trace that this class will trace. Anything above
        /// this level will generally not be traced.
        /// </summary>
        public virtual ATraceLevel MaximumLevelToTrace
        {
            // Before registration this holds default(ATraceLevel). RegisterSink overwrites it
            // unless reading the level fails.
            get { return this.m_maximumLevelToTrace; }
            set { this.m_maximumLevelToTrace = value; }
        }

        /// <summary>
        /// Get or set the configuration key that this sink uses.
        /// </summary>
        public string ConfigKey
        {
            get { return this.m_ConfigKey; }
            set { this.m_ConfigKey = value; }
        }

        /// <summary>
        /// Get or set the default configuration value for this sink.
        /// </summary>
        public string DefaultValue
        {
            get { return this.m_DefaultValue; }
            set { this.m_DefaultValue = value; }
        }
    }
}
