using System;
using System.Collections;
using System.Diagnostics;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Some static utility functions relating to good tracing, including working out
    /// what customer a particular application is running on behalf of.
    /// </summary>
    public class ATraceUtils
    {
        /// <summary>
        /// Both callbacks are static and shared across the AppDomain; the last assignment wins.
        /// </summary>
        private static CustomerIDCallBack aCustomerIDDelegate = null;
        private static CustomerTypeCallBack aCustomerTypeDelegate = null;

        public static CustomerIDCallBack CustomerIDDelegate
        {
            get { return aCustomerIDDelegate; }
            set { aCustomerIDDelegate = value; }
        }

        public static CustomerTypeCallBack CustomerTypeDelegate
        {
            get { return aCustomerTypeDelegate; }
            set { aCustomerTypeDelegate = value; }
        }

        private static Hashtable sm_VaultToCustomer = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// Return the passed detail as a ATraceLevel. If the string detail passed is not recognised then
        /// the default level specified is returned.
        /// </summary>
        /// <param name="detail">String to convert to enum value.</param>
        /// <param name="defaultLevel">Defalut value to return if can not be parsed.</param>
        public static ATraceLevel DetailToLevel(string detail, ATraceLevel defaultLevel)
        {
            // detail must not be null, because Trim throws on it. Matching ignores case and
            // surrounding spaces, e.g. " verbose " gives Low.
            detail = detail.Trim();
            if (String.Compare(detail, "Off", true) == 0)
                return ATraceLevel.None;
            // The scale runs opposite to the names: Brief maps to High and Verbose maps to Low.
            if (String.Compare(detail, "Brief", true) == 0)
                return ATraceLevel.High;
            if (String.Compare(detail, "Medium", true) == 0)
                return ATraceLevel.Medium;
            if (String.Compare(detail, "Verbose", true) == 0)
                return ATraceLevel.Low;
            return defaultLevel;
        }

        /// <summary>
        /// Determines if the current process is an AD Sync process, which
        /// should be identified as such in the trace files.
        /// </summary>
        private static readonly bool sm_bADSyncProcess = Process.GetCurrentProcess().ProcessName.ToUpperInvariant().Contains("ADSYNC");

        /// <summary>
        /// Determines the customer the current application runs for, using the registered callback.
        /// </summary>
        /// <returns>The customer, "--" if no callback is registered, or an empty string if unknown.</returns>
        public static string GetCustomer()
        {
            string customer = null;

            // A NullReferenceException from the callback leaves customer null, so an empty string
            // is returned. The message of any other exception is reported as the customer.
            try
            {
                if (ATraceUtils.CustomerIDDelegate != null)
                {
                    customer = ATraceUtils.CustomerIDDelegate();
                }
                else
                {
                    customer = "--";
                }
            }
            catch (NullReferenceException)
            { }
            catch (Exception ex)
            {
                customer = ex.Message;
            }
            // "-1" is treated like an unknown customer and also gives an empty string.
            if (string.IsNullOrEmpty(customer) || customer == "-1")
                return "";
            else
                return customer;
        }

        /// <summary>
        /// Determines a short code for the type of the current process.
        /// </summary>
        /// <returns>The short version of the process type.</returns>
        public static string GetShortProcessType()
        {
            // The process name is read once, at type initialisation. Any name containing ADSYNC in
            // any case, e.g. "MyAdSyncHost", reports "AD" whatever the callback says.
            if (sm_bADSyncProcess)
            {
                return "AD";
            }
            else
            {
                string shortType = "U";
                ApplicationType type = ApplicationType.Undefined;
                if (ATraceUtils.CustomerTypeDelegate != null)
                {
                    // Exceptions thrown by this callback are not caught here and reach the caller.
                    type = ATraceUtils.CustomerTypeDelegate();
                }
                // Values not listed below, Undefined included, keep "U".
                switch (type)
                {
                    case ApplicationType.ATM:
                        shortType = "M";
                        break;
                    case ApplicationType.AS:
                        shortType = "R";
                        break;
                    case ApplicationType.AT:
                        shortType = "T";
                        break;
                    case ApplicationType.JC:
                        shortType = "J";
                        break;
                    case ApplicationType.Web:
                        shortType = "W";
                        break;
                    case ApplicationType.WPF:
                        shortType = "C";
                        break;
                }
                return shortType;
            }
        }
    }
}
