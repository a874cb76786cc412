namespace ALRIDEX.Accelerator.Common
{
    using System;
    using System.Runtime.Remoting.Messaging;

    /// <summary>
    /// Implementing ILogicalThreadAffinative makes CallContext data flow across remoting calls,
    /// which needs the class to be serializable.
    /// </summary>
    [Serializable]
    public class AcceleratorRemoteContext : ILogicalThreadAffinative
    {
        #region Public properties
        
        /// <summary>
        /// Get or set the customer id.
        /// </summary>
        public string CustomerID
        {
            get
            {
                return m_customerID;
            }

            set
            {
                m_customerID = value;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Set the context of the current remoting call to this object.
        /// </summary>
        public void Set()
        {
            // Stored under one fixed slot name, so a later Set on this call path replaces any
            // earlier context.
            CallContext.SetData(AcceleratorRemoteContext.Context, this);
        }

        /// <summary>
        /// Get the context data. 
        /// </summary>
        /// <returns></returns>
        public static AcceleratorRemoteContext Get()
        {
            // Returns null when Set was never called on this logical call path.
            return (AcceleratorRemoteContext)CallContext.GetData(AcceleratorRemoteContext.Context);   
        }
        #endregion

        #region Private members
        private const string Context = "AcceleratorRemoteContext";
        private string m_customerID;
        #endregion
    }
}
