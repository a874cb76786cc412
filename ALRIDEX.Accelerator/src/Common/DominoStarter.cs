/*
 * Keeps one process-wide Domino session alive by creating an NSFFile on a dedicated worker thread,
 * which then blocks until it is told to dispose that instance. Start first checks that a
 * compatible EV interop assembly is present and caches the answer. It then launches the worker and
 * waits up to one minute for its signal, rethrowing any creation error wrapped in
 * NotesClientException. Stop sets the event that the worker waits on. TryCheckDominoEnvironment
 * separately probes whether the unmanaged stream library can be loaded. The static fields below
 * are the state shared between the caller's thread and the worker.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Diagnostics;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Threading;
using ALRIDEX.Accelerator.Common;

namespace ALRIDEX.Accelerator.Common
{
    public static class DominoStarter
    {
        #region Private members

        /// <summary>
        /// Worker thread; while non-null, Start returns early without launching another, and the
        /// worker itself clears it on failure or after disposal so a later Start can try again.
        /// </summary>
        private static Thread thread = null;
        /// <summary>
        /// Created by Start before the worker runs and closed and nulled by Start after its wait,
        /// which is why the worker signals through a local copy and ignores
        /// ObjectDisposedException.
        /// </summary>
        private static ManualResetEvent notesInitializedEvent = null;
        /// <summary>
        /// Created by the worker only after a successful start; setting it is the only way the
        /// worker leaves its wait and disposes the NSFFile.
        /// </summary>
        private static ManualResetEvent uninitializeNotesEvent = null;
        /// <summary>
        /// The live NSFFile held as object; Stop uses non-null here to decide whether there is
        /// anything to signal.
        /// </summary>
        private static object nsfInitializer = null;
        private static bool isStarted = false;
        private static object locker = new object();
        /// <summary>
        /// Null means not yet checked; once set, the shown code never resets it, so the first
        /// result holds for the process lifetime.
        /// </summary>
        private static bool? compatitbleEVPresent = null;
        private static bool? dominoEnvironmentPresent = null;
        /// <summary>
        /// Written by the worker and read by Start after the wait; each worker run resets it at
        /// entry.
        /// </summary>
        private static Exception lastException = null;
        /// <summary>
        /// When the interop assembly is found next to this one, a file version exactly equal to
        /// this string makes EV count as incompatible.
        /// </summary>
        private const string STUB_DLL_VERSION = "8.0.0.1401";
        private const uint SEM_NOOPENFILEERRORBOX = 0x8000;
        private const uint SEM_FAILCRITICALERRORS = 0x0001;
        /// <summary>
        /// Milliseconds Start waits for the worker's signal.
        /// </summary>
        private const int INTIALIZED_WAIT_TIMEOUT = 60000; //1 min                
        /// <summary>
        /// Minimum FileMajorPart accepted when the interop assembly's location comes from a
        /// codeBase redirect, e.g. 9 passes, 7 fails.
        /// </summary>
        private const int MIN_EV_SUPPORTED_FOR_DOMINO = 8;
        /// <summary>
        /// Used both as the assemblyIdentity name searched in the runtime config and, with ".dll"
        /// appended, as the file name beside the executing assembly.
        /// </summary>
        private const string EV_REFERENCE_DLL = "ALRIDEX.EnterpriseVault.Interop.EVContentManagementAPI";
        private const string EV_DOMINO_UNAMANGED_DLL = "EVNoteStream.dll";

        #endregion
       
        #region unmanaged memebers

        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(String dllToLoad);

        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll")]
        private static extern uint SetErrorMode(uint uMode);
        #endregion

        #region Public members

        public static bool IsStarted
        {
            get { return isStarted; }
        }

        /// <summary>
        /// Returns whether the session is running and throws NotesClientException if NSFFile
        /// creation failed. Example: on a first call with compatible EV, the worker creates the
        /// NSFFile, sets isStarted and signals, so Start returns true; a second call finds thread
        /// set and returns true at once.
        /// </summary>
        public static bool Start()
        {
            ATrace.WriteLine(ATraceLevel.Medium, "DominoStart: Start()");

            lock (locker)
            {
                // Incompatibility is cached, so from then on every call returns here without
                // starting a worker.
                if (!CheckEVCompatibility())
                {
                    ATrace.WriteLine(ATraceLevel.Medium, "DominoStart: Incompatible version of EV detected, Domino export/production feature will not be available");
                    return isStarted;
                }

                if (thread != null)
                {                    
                    return isStarted;
                }

                notesInitializedEvent = new ManualResetEvent(false);
                ATrace.WriteLine(ATraceLevel.High, "DominoStart: notesInitializedEvent created");


                thread = new Thread(InitalizeDomino);
                ATrace.WriteLine(ATraceLevel.High, "DominoStart: InitalizeDomino thread created");

                thread.Name = "Domino lifetime manager thread";
                thread.Start();

                ATrace.WriteLine(ATraceLevel.High, "DominoStart: InitalizeDomino thread started");

                // On timeout only a trace is written; isStarted may still be false here and the
                // worker can finish later.
                if (notesInitializedEvent.WaitOne(INTIALIZED_WAIT_TIMEOUT, false))
                {
                    if (lastException == null)
                    {
                        ATrace.WriteLine(ATraceLevel.Medium, "DominoStart: Domino API has been intialized successfully");
                    }
                    else
                    {
                        ATrace.WriteLine(ATraceLevel.Medium, "DominoStart: Failed to intialize Domino API!");
                        ATrace.WriteLine(ATraceLevel.Medium, lastException);
                    }
                }
                else
                {
                    ATrace.WriteLine(ATraceLevel.Medium, "DominoStart: Failed to intialize Domino API!");
                }

                // Released on every path; the worker may still reach its finally afterwards, which
                // it tolerates.
                notesInitializedEvent.Close();
                notesInitializedEvent = null;

                // On this path the worker has already nulled thread, so a later Start will launch
                // a new attempt.
                if (lastException != null)
                {
                    throw new NotesClientException(lastException);
                }

                return isStarted;
            }
        }

        /// <summary>
        /// Does not wait for disposal; it only wakes the worker, which then disposes the NSFFile
        /// and resets the shared state.
        /// </summary>
        public static void Stop()
        {
            lock (locker)
            {
                if (nsfInitializer == null)
                {
                    ATrace.WriteLine(ATraceLevel.High, "DominoStarter: Stop called before Start");
                }
                else
                {
                    uninitializeNotesEvent.Set();
                    ATrace.WriteLine(ATraceLevel.High, "DominoStarter.Stop: uninitializeNotesEvent set");
                }
            }
        }

        /// <summary>
        /// Loads the unmanaged library once to confirm it and its dependencies resolve, then frees
        /// it at once; the result, including false from any exception, is cached, so a library
        /// installed later is not seen in this process.
        /// </summary>
        public static bool TryCheckDominoEnvironment()
        {

            try
            {

                ATrace.WriteLine(ATraceLevel.High, "Testing Domino unmanaged dependencies");
                if (dominoEnvironmentPresent != null)
                    return dominoEnvironmentPresent.Value;

                //Set the error mode to supress any error message boxes for resolving waning
                uint originalErrorMode = SetErrorMode(SEM_FAILCRITICALERRORS | SEM_NOOPENFILEERRORBOX);
                IntPtr hModule = LoadLibrary(EV_DOMINO_UNAMANGED_DLL);

                // Restores the process-wide error mode right after the load attempt, before the
                // result is inspected.
                SetErrorMode(originalErrorMode);
                if (hModule != IntPtr.Zero)
                {
                    FreeLibrary(hModule);
                    dominoEnvironmentPresent = true;
                }
                else { dominoEnvironmentPresent = false; }

                ATrace.WriteLine(ATraceLevel.Low, "Domino unmanaged dependencies present: {0}", dominoEnvironmentPresent);

            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Low, ex);
                dominoEnvironmentPresent = false;
            }

            return dominoEnvironmentPresent.Value;
        }

        /// <summary>
        /// Throwing form of TryCheckDominoEnvironment for callers that cannot proceed without the
        /// library.
        /// </summary>
        public static void CheckDominoEnvironment()
        {
            if (!TryCheckDominoEnvironment())
            {
                throw new DominoLibrariesNotPresentException("Enterprise Vault libraries or Microsoft Visual C++ libraries required for retrieving Domino items not found. Original item cannot be stored or viewed");
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Method to check the Domino compatible version of Enterprise vault
        /// Domino support will be only available with EV version 8 or higher
        /// </summary>
        private static bool CheckEVCompatibility()
        {
            ATrace.WriteLine(ATraceLevel.Medium, "CheckEVCompatibility Enter");
            try
            {
                if (compatitbleEVPresent != null)
                    return compatitbleEVPresent.Value;

                // Non-empty means the runtime config redirects the assembly through a codeBase
                // href, which switches the test from the stub-version rule to the major-version
                // rule.
                string evDLLPath = GetRedirectedFileLocation(EV_REFERENCE_DLL);
                FileVersionInfo fvi;

                //if evdll is redirected, check appSetting.config for redirected path
                if (string.IsNullOrEmpty(evDLLPath))
                {
                    // Without a redirect, the file sits in the directory of the executing
                    // assembly; any version other than the stub string is accepted.
                    evDLLPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), EV_REFERENCE_DLL + ".dll");
                    try
                    {
                        fvi = FileVersionInfo.GetVersionInfo(evDLLPath);
                        if (fvi.FileVersion == DominoStarter.STUB_DLL_VERSION)
                        {
                            compatitbleEVPresent = false;
                        }
                        else
                        {
                            compatitbleEVPresent = true;
                        }
                    }
                    catch (FileNotFoundException)
                    {
                        //ALRIDEX.EnterpriseVault.Interop.EVContentManagementAPI.dll not present
                        ATrace.WriteLine(ATraceLevel.Medium, "{0} file not found", evDLLPath);
                        compatitbleEVPresent = false;
                    }
                }
                else
                {
                    try
                    {
                        Uri evDLLUri;
                        if (Uri.TryCreate(evDLLPath, UriKind.Absolute, out evDLLUri) && evDLLUri.IsFile)
                        {
                            evDLLPath = evDLLUri.LocalPath;
                        }
                        fvi = FileVersionInfo.GetVersionInfo(evDLLPath);
                        compatitbleEVPresent = (fvi.FileMajorPart >= MIN_EV_SUPPORTED_FOR_DOMINO);
                    }
                    catch (FileNotFoundException)
                    {
                        //ALRIDEX.EnterpriseVault.Interop.EVContentManagementAPI.dll not present
                        ATrace.WriteLine(ATraceLevel.Medium, "{0} file not found", evDLLPath);
                        compatitbleEVPresent = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure, from either branch, is also cached as incompatible.
                ATrace.WriteLine(ATraceLevel.Medium, ex);
                compatitbleEVPresent = false;
            }

            ATrace.WriteLine(ATraceLevel.Medium, "CheckEVCompatibility Exit");
            return compatitbleEVPresent.Value;
        }

        /// <summary>
        /// Reads the runtime section of the exe configuration as raw XML and returns the href of
        /// the codeBase in the same dependentAssembly as the first assemblyIdentity with the given
        /// name. It returns null when any piece is missing or any exception is thrown.
        /// </summary>
        private static string GetRedirectedFileLocation(string assemblyIdentityName)
        {
            try
            {
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (config == null)
                    return null;

                ConfigurationSection section = config.Sections["runtime"];
                if (section == null)
                    return null;

                string rawXml = section.SectionInformation.GetRawXml();
                if (string.IsNullOrEmpty(rawXml))
                    return null;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(rawXml);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                // Elements under runtime use the asm.v1 namespace, so the XPath needs this prefix,
                // while the runtime root itself is unqualified.
                nsmgr.AddNamespace("masm", "urn:schemas-microsoft-com:asm.v1");
                string xpath = string.Format("//runtime/masm:assemblyBinding/masm:dependentAssembly/masm:assemblyIdentity[@name='{0}']", assemblyIdentityName);
                XmlNode assemblyIdentityElement = doc.SelectSingleNode(xpath, nsmgr);

                if (assemblyIdentityElement == null)
                    return null;

                // codeBase is a sibling of assemblyIdentity, hence the lookup from the parent
                // dependentAssembly node.
                XmlNode codeBaseElement = assemblyIdentityElement.ParentNode.SelectSingleNode("masm:codeBase", nsmgr);
                if (codeBaseElement != null &&
                   codeBaseElement.Attributes != null &&
                   codeBaseElement.Attributes["href"] != null)
                {
                    string redirectedPath = codeBaseElement.Attributes["href"].Value;
                    ATrace.WriteLine(ATraceLevel.Low, "Redirected EV DLL library file is {0}", redirectedPath);
                    return redirectedPath;
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Low, ex);
            }

            return null;
        }

        /// <summary>
        /// Worker-thread body that creates the NSFFile, signals Start, and, only after success,
        /// blocks until Stop and then disposes the instance.
        /// </summary>
        private static void InitalizeDomino()
        {
            lastException = null;
            // Only traced; creation still proceeds and overwrites the field.
            if (nsfInitializer != null)
            {
                ATrace.WriteLine(ATraceLevel.Medium, "DominoStarter: Error! nsfInitializer has been initialized once");
            }
            try
            {
                // Success of this constructor alone decides isStarted.
                nsfInitializer = new NSFFile();                
                isStarted = true;
            }
            catch (Exception ex)
            {
                lastException = ex;
                nsfInitializer = null;
                ATrace.WriteLine(ATraceLevel.Medium, "DominoStarter: Failed to create NSFFile instance", ex);
                // Clearing thread lets a later Start retry.
                thread = null;
            }
            finally
            {
                ATrace.WriteLine(ATraceLevel.High, "DominoStarter: signalling initialized event");
                // The signal sits in finally so that Start is released on both success and
                // failure. Start may already have stopped waiting and released the event.
                ManualResetEvent initializedEvent = notesInitializedEvent;
                if (initializedEvent != null)
                {
                    try
                    {
                        initializedEvent.Set();
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }
            }
            // After a failure the worker ends here and never creates uninitializeNotesEvent.
            if (!isStarted)
            {
                //do nothing - we are not started
                return;
            }
            else
            {
                uninitializeNotesEvent = new ManualResetEvent(false);
                ATrace.WriteLine(ATraceLevel.High, "DominoStarter: uninitializeNotesEvent created");

                // Waits with no timeout, so the thread lives until Stop sets the event.
                uninitializeNotesEvent.WaitOne();
                ATrace.WriteLine(ATraceLevel.Medium, "DominoStarter: stop event signalled");

                //we have been signalled that we are about to stop - dispose of the NSFFile and terminate notes thread
                try
                {
                    if (nsfInitializer != null)
                    {
                        ((NSFFile)nsfInitializer).Dispose();
                        ATrace.WriteLine(ATraceLevel.Medium, "DominoStarter: Disposed NSFFile instance");
                    }
                }
                catch (Exception ex)
                {
                    ATrace.WriteLine(ATraceLevel.Medium, "DominoStarter: Error disposing nsfInitializer", ex);
                    // A disposal error is only recorded; no caller is waiting at this point.
                    lastException = ex;
                }
                finally
                {
                    // Resets every shared field so that a following Start can launch a new worker.
                    nsfInitializer = null;
                    if (uninitializeNotesEvent != null)
                    {
                        uninitializeNotesEvent.Close();
                        uninitializeNotesEvent = null;
                    }
                    isStarted = false;
                    thread = null;
                }
            }
        }

        #endregion
    }

}

/**** End of File ****/
