/*
 * Contract that client code uses to reach the running application: its shared use-case service and
 * context, its shell and main windows, and its UI Dispatcher. It also gives hooks for refreshing
 * configuration, handling unhandled exceptions and shutting down.
 */
using System;
using System.Windows.Threading;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Constants;

namespace Accelerator.Client.Common.Application
{
    public interface IAccApplication
    {
        Accelerator.Client.Common.Application.Interface.IAccUseCaseModuleService AccUseCaseModuleService { get; set; }
        AccApplicationContext AppContext { get; set; }
        string[] CommandLineArguments { get; set; }
        AccApplicationInitData InitData { get; }
        void RefreshConfigSettings();
        IShellWindow ShellWindow { get; }
        AccWindow MainWindow { get; set; }
        /// <summary>
        /// The signature matches AppDomain.UnhandledException, so this method can be attached to
        /// that event directly.
        /// </summary>
        void OnUnhandledException(object sender, System.UnhandledExceptionEventArgs e);
        void Shutdown(int exitCode);
        Dispatcher Dispatcher { get; }
    }
}
