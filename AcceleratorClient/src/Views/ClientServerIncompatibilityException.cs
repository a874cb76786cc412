using System;

namespace Accelerator.AcceleratorClient.Views
{
    /// <summary>
    /// Raised by the connection dialog's workers when the client cannot work with the chosen
    /// server or instance; its message is shown to the user as it is.
    /// </summary>
    [Serializable]
    public class ClientServerIncompatibilityException : Exception
    {
        public ClientServerIncompatibilityException(string message)
            : base(message)
        {
        }
    }
}
