namespace Accelerator.Client.Common.Application
{
    /// <summary>
    /// Client-wide choices kept in the application context between dialogs.
    /// </summary>
    public static class AccClient
    {
        /// <summary>
        /// How a Windows account was last picked: browsed in the directory or typed.
        /// </summary>
        public enum ADInputMethod
        {
            Browse,
            Typing
        }
    }
}
