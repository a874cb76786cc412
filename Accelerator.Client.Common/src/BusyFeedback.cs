/*
 * Shows the wait cursor on the application's main window for the lifetime of an instance, intended
 * for a using block. Construction swaps in the wait cursor and Dispose writes back the saved one.
 * The parameterless constructor saves the window's current cursor first. The forceRepaint
 * constructor saves nothing, so Dispose then assigns null. If there is no application or main
 * window, both the swap and the restore are skipped.
 */
using System;
using System.Windows.Input;
using System.Windows.Threading;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common
{
    public class BusyFeedback : IDisposable
    {
        #region Fields

        Cursor currentCursor;

        #endregion

        #region Constructors
        public BusyFeedback()
        {
            if (AccApplication.Current != null && AccApplication.Current.MainWindow != null)
            {
                this.currentCursor = AccApplication.Current.MainWindow.Cursor;
                ChangeCursor(false);
            }
        }

        /// <summary>
        /// Does not save the previous cursor, so Dispose assigns null and the window falls back to
        /// its default cursor.
        /// </summary>
        public BusyFeedback(bool forceRepaint)
        {
            ChangeCursor(forceRepaint);
        }
        #endregion

        #region Private Methods

        private void ChangeCursor(bool forceRepaint)
        {
            try
            {
                if (AccApplication.Current != null && AccApplication.Current.MainWindow != null)
                {
                    AccApplication.Current.MainWindow.Cursor = Cursors.Wait;

                    // Pushing a nested DispatcherFrame runs the message loop until a
                    // Background-priority item clears Continue. Background ranks below Render, so
                    // pending layout and rendering run first and the wait cursor shows before the
                    // caller's work blocks the thread.
                    if (forceRepaint)
                    {
                        // To apply changes to the UI
                        DispatcherFrame frame = new DispatcherFrame();

                        Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background,
                            new System.Windows.Forms.MethodInvoker(delegate()
                            {
                                frame.Continue = false;
                            })
                        );

                        // It is important that we use the current dispatcher here
                        Dispatcher.PushFrame(frame);
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Every exception is swallowed, so restoring the cursor never throws out of a using
            // block.
            try
            {
                if (AccApplication.Current != null && AccApplication.Current.MainWindow != null)
                {
                    AccApplication.Current.MainWindow.Cursor = currentCursor;
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
