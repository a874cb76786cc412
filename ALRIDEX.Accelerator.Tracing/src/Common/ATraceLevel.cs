using System.Runtime.InteropServices;

namespace ALRIDEX.Accelerator.Common
{
   /// <summary>
   /// Values rise from None at zero to Low at three, so comparing numbers orders the trace levels.
   /// </summary>
   public enum ATraceLevel
    {
        /// <summary>
        /// Errors fall under every threshold; the console and DTrace sinks leave them to the others.
        /// </summary>
        Error = -1,
        None = 0,
        High = 1,
        Medium = 2,
        Low = 3,
        /// <summary>
        /// Lines that are never traced.
        /// </summary>
        Masked = 4
    }

    [ComVisible(false)]
    public enum ApplicationType
    {
        /// <summary>
        /// application type wasnt set <seealso cref="ATraceUtils.InitializeCategoryIDs(ApplicationType)"/>
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Accelerator Task Manager
        /// </summary>
        ATM,
        /// <summary>
        /// Accelerator Manager
        /// </summary>
        AT,
        /// <summary>
        /// Accelerator Customers
        /// </summary>
        AS,
        /// <summary>
        /// Accelerator Application - applies to all 3 web applications
        /// </summary>
        Web,
        /// <summary>
        /// Journal Connector
        /// </summary>
        JC,
        /// <summary>
        /// Windows application
        /// </summary>
        WPF,
        /// <summary>
        /// Accelerator Analytics Service Host
        /// </summary>
        Analytics
    }

    /// <summary>
    /// The formatter reads the application type through a delegate of this shape, so each host can
    /// supply its own answer when an error is caught.
    /// </summary>
    public delegate string CustomerIDCallBack();
    public delegate ApplicationType CustomerTypeCallBack();
}
