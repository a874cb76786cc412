/*
 * Opens or creates one NSF database through an NSFManager session and imports serialized notes
 * into it. A constructor starts the Notes API; the ID-file constructors also check their inputs,
 * choose a template and switch to the given ID. Open then opens an existing file or creates one
 * from that template, and ImportNote and ViewNote work on it. Dispose closes the file, terminates
 * the API in the same mode it was started with, and releases the manager. Templates come from a
 * static cache filled from the Notes data directory named in the registry, with a caller-supplied
 * fallback.
 */
using System;
using System.IO;
using System.Security;
using System.Threading;
using Microsoft.Win32;

using ALRIDEX.EnterpriseVault.Common;
using ALRIDEX.EnterpriseVault.Interop;
using ALRIDEX.EnterpriseVault.LotusDomino;

namespace ALRIDEX.Accelerator.Common
{
    /// <summary>
    /// Manages an NSF file using Lotus Domino API
    /// </summary>
    /// <example>
    /// // creates a NSF file from an ID file
    /// NSFFile nsf = new NSFFile(idFile, idPassword, templateFile);
    /// nsf.Open(nsfFile);
    /// nsf.ImportNote(noteBytes);
    /// nsf.Dispose();
    /// </example>
    public class NSFFile : IDisposable
    {
        #region Public Consts
        public const string NOTES_REGISTRY_KEY = @"SOFTWARE\Lotus\Notes";

        public const string NOTES_DATAPATH_VALUENAME = @"DataPath";

        /// <summary>
        /// The {0} slot takes a version number from the range below, so 9 gives mail9.ntf.
        /// </summary>
        public const string NOTES_MAIL_TEMPLATE_FORMAT = @"mail{0}.ntf";

        /// <summary>
        /// Used to list the candidate templates in the data directory once, before any version is
        /// checked.
        /// </summary>
        public const string NOTES_MAIL_DIR_FILTER = @"mail*.ntf";
        #endregion

        #region Consts
        /// <summary>
        /// Bounds of the version numbers tried, so mail1.ntf through mail15.ntf are the only names
        /// probed.
        /// </summary>
        private const int NOTES_START_VERSION = 1;
        private const int NOTES_END_VERSION = 15;
        #endregion

        #region Private vars
        /// <summary>
        /// Shared by every instance and empty until a template is found, after which
        /// GetTemplateFileFromNotes returns it without scanning again; a scan failure sets it to
        /// null.
        /// </summary>
        static string notesTemplateFile = string.Empty;
        string notesIdFile;
        string notesIdPassword;
        string templateFile;
        NSFManager nsfManager;
        /// <summary>
        /// Kept so TerminateNotes is called with the same mode that InitializeNotes received.
        /// </summary>
        EV_NOTES_INIT_MODE initMode;
        /// <summary>
        /// Set only after UninitializeAPI returns, so a throwing uninitialize leaves it false and a
        /// later Dispose tries again.
        /// </summary>
        bool disposed;
        /// <summary>
        /// Managed thread id at construction; UninitializeAPI compares it with the current thread
        /// and only traces a mismatch.
        /// </summary>
        int initialThreadId;
        #endregion

        #region Constructors
        /// <summary>
        /// Ctor
        /// </summary>
        public NSFFile()
        {
            // This form starts the API in single-thread mode but switches to no ID and never sets
            // templateFile, so it stays null unless TemplateFile is assigned before Open creates a
            // file.
            this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
            this.InitializeAPI(false);
        }

        public NSFFile(string notesIdFile, string notesIdPassword, string fallbackTemplateFile)
            : this(notesIdFile, notesIdPassword, fallbackTemplateFile, false)
        {
        }

        public NSFFile(string notesIdFile, string notesIdPassword, string fallbackTemplateFile, bool initAdditionalThread)
        {
            this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
            this.Init(notesIdFile, notesIdPassword, fallbackTemplateFile, initAdditionalThread);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Opens a NSF file or creates it if it doesn't exist
        /// </summary>
        /// <param name="outputFile">File of the NSF file to open or create</param>
        public void Open(string outputFile)
        {
            if (string.IsNullOrEmpty(outputFile))
                throw new ArgumentException("null and empty strings are not allowed", "outputFile");

            try
            {
                // Whether the path exists decides between opening it and creating it from the
                // current template.
                if (File.Exists(outputFile))
                {
                    this.nsfManager.OpenNSF(outputFile);
                    ATrace.WriteLine(this, ATraceLevel.Medium, "Opened nsf file '{0}'", outputFile);
                }
                else
                {
                    // Reads the property, so a template assigned through TemplateFile after
                    // construction is the one used here.
                    this.nsfManager.CreateNSF(this.TemplateFile, outputFile);
                    ATrace.WriteLine(this, ATraceLevel.Medium, "Created nsf file '{0}' using template '{1}'", outputFile, this.templateFile);
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(this, ATraceLevel.Medium, ex);
                throw;
            }
        }

        /// <summary>
        /// Closes the NSF file
        /// </summary>
        public void Close()
        {
            this.nsfManager.CloseNSF(false);
            ATrace.WriteLine(this, ATraceLevel.Medium, "Closed NSF file");
        }

        /// <summary>
        /// Imports a note
        /// </summary>
        /// <param name="bytes">Data of the note</param>
        /// <returns>Note Id of the imported document</returns>
        public int ImportNote(byte[] bytes)
        {
            MemoryStream noteStream = null;
            int noteId = 0;
            try
            {
                // A null array makes MemoryStream throw; that exception is traced and rethrown
                // like any import failure.
                noteStream = new MemoryStream(bytes);
                COMStream comStream = new COMStream(noteStream);
                ATrace.WriteLine(this, ATraceLevel.Medium, "Streams ready");
                // The manager reads the note through the COM wrapper, so the memory stream must
                // stay open until this call returns; the finally block disposes it afterwards.
                noteId = (int) (this.nsfManager.ImportNote(comStream));
                ATrace.WriteLine(this, ATraceLevel.Medium, "Finished importing note, id is {0}", noteId);
                return noteId;
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, ex);
                throw;
            }
            finally
            {
                if (noteStream != null)
                {
                    noteStream.Dispose();
                    noteStream = null;
                    ATrace.WriteLine(this, ATraceLevel.Medium, "noteStream has been disposed");
                }
            }
        }

        /// <summary>
        /// Opens a note in the associated NSF file
        /// </summary>
        /// <param name="noteId">Id of the note to open</param>
        public void ViewNote(int noteId)
        {
            // The id ImportNote returned as int is cast back to the unsigned form the manager
            // takes.
            this.nsfManager.ViewNote((uint)noteId);
            ATrace.WriteLine(this, ATraceLevel.Medium, "Viewing note, id is {0}", noteId);
        }

        /// <summary>
        /// Releases all resources used by the NSFFile
        /// </summary>
        public void Dispose()
        {
            // Repeated calls do nothing once disposal has completed.
            this.Dispose(true);
        }
        #endregion

        #region Public Properties
        public string NotesIdFile
        {
            get { return this.notesIdFile; }
        }

        public string NotesPassword
        {
            get { return this.notesIdPassword; }
        }

        /// <summary>
        /// The setter lets a caller replace the template chosen during construction before Open
        /// creates a file.
        /// </summary>
        public string TemplateFile
        {
            get
            {
                return this.templateFile;
            }
            set
            {
                this.templateFile = value;
            }
        }
        #endregion
        #region Private/Protected Methods
        /// <summary>
        /// Steps run in order: validate the ID and fallback files, pick the template, start the
        /// API, then switch to the ID; any failure after the API starts tears it down before
        /// rethrowing.
        /// </summary>
        private void Init(string notesIdFile, string notesIdPassword, string fallbackTemplateFile, bool initAdditionalThread)
        {
            ATrace.WriteLine(this, ATraceLevel.Medium, "Enter");
            if (string.IsNullOrEmpty(notesIdFile))
                throw new ArgumentException("null and empty strings are not allowed", "notesIdFileLocation");
            if (!File.Exists(notesIdFile))
                throw new FileNotFoundException(string.Format("id file '{0}' does not exist", notesIdFile), notesIdFile);

            // An empty fallback is allowed and only traced; only a non-empty fallback that does
            // not exist is rejected.
            if (string.IsNullOrEmpty(fallbackTemplateFile))
                ATrace.WriteLine(this, ATraceLevel.Medium, "No fallback template file has been specified");
            else if (!File.Exists(fallbackTemplateFile))
                throw new FileNotFoundException(string.Format("fallback template file '{0}' does not exist", fallbackTemplateFile), fallbackTemplateFile);
            
            this.notesIdFile = notesIdFile;
            this.notesIdPassword = notesIdPassword;
            this.templateFile = string.Empty;
            try
            {
                // Precedence: a Notes template that exists on disk wins, otherwise the fallback.
                // For example, if the scan returns mail12.ntf but that file is gone, the fallback
                // is used, and an exception here also falls back instead of failing.
                this.templateFile = NSFFile.GetTemplateFileFromNotes();
                if (string.IsNullOrEmpty(this.templateFile))
                    this.templateFile = fallbackTemplateFile;
                else if (!File.Exists(this.templateFile))
                {
                    ATrace.WriteLine(ATraceLevel.Medium, "Notes template file {0} does not exist. Using the default template {1}", this.templateFile, fallbackTemplateFile);
                    this.templateFile = fallbackTemplateFile;
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(this, ATraceLevel.Medium, ex, "Exception while getting template file from Notes, defaulting to fallback template");
                this.templateFile = fallbackTemplateFile;
            }

            try
            {
                this.InitializeAPI(initAdditionalThread);
                try
                {
                    // If the switch fails, the API is uninitialized so the native session is not
                    // left open; cleanup errors are only traced so the original exception is the
                    // one rethrown.
                    this.nsfManager.SwitchToID(notesIdFile, notesIdPassword);
                }
                catch
                {
                    try
                    {
                        this.UninitializeAPI();
                    }
                    catch (Exception cleanupEx)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, cleanupEx, "Exception while uninitializing Lotus Notes");
                    }
                    throw;
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(this, ATraceLevel.Low, ex, "Exception while initializing Lotus Notes");
                throw;
            }
            ATrace.WriteLine(this, ATraceLevel.Medium, "Exit");
        }

        private void InitializeAPI(bool initAdditionalThread)
        {
            ATrace.WriteLine(ATraceLevel.Medium, "Initializing Domino API...");
            // Each call creates a new manager and replaces any earlier reference.
            this.nsfManager = new NSFManager();
            if (initAdditionalThread)
            {
                this.initMode = EV_NOTES_INIT_MODE.EV_NOTES_INIT_MODE_ADDITIONAL_THREAD;
            }
            else
            {
                this.initMode = EV_NOTES_INIT_MODE.EV_NOTES_INIT_MODE_SINGLE_THREAD;
            }

            ATrace.WriteLine(this, ATraceLevel.Medium, "Initializing as {0} on thread id {1}", this.initMode, this.initialThreadId);
            this.nsfManager.InitializeNotes(this.initMode);
            ATrace.WriteLine(ATraceLevel.Medium, "Finished Initializing Domino API");
        }

        private void UninitializeAPI()
        {
            ATrace.WriteLine(ATraceLevel.Medium, "Uninitializing Domino API...");
            if (Thread.CurrentThread.ManagedThreadId != this.initialThreadId)
            {
                ATrace.WriteLine(this, ATraceLevel.Medium, "Intiailized with thread-id: {0}, Uninitialized with different thread-id: {1}", this.initialThreadId, Thread.CurrentThread.ManagedThreadId);
            }
            // After the manager has been released, later calls only write traces. The order is
            // close the file, terminate Notes, then dispose the manager.
            if (this.nsfManager != null)
            {
                this.nsfManager.CloseNSF(false);
                this.nsfManager.TerminateNotes(this.initMode);
                this.nsfManager.Dispose();
                this.nsfManager = null;
            }
            ATrace.WriteLine(ATraceLevel.Medium, "Finished Uninitializing Domino API");
        }

        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.UninitializeAPI();
                if (disposing)
                    GC.SuppressFinalize(this);
                this.disposed = true;
            }
        }

        public static string GetNotesDataPath()
        {
            RegistryKey notesKey = null;
            string notesDataPath = string.Empty;
            try
            {
                // Reads DataPath under HKLM\SOFTWARE\Lotus\Notes. A missing key or a lack of
                // rights gives an empty string; a missing or non-string value gives null through
                // the "as" cast.
                notesKey = Registry.LocalMachine.OpenSubKey(NSFFile.NOTES_REGISTRY_KEY);
                if (notesKey != null)
                    notesDataPath = notesKey.GetValue(NSFFile.NOTES_DATAPATH_VALUENAME) as string;
            }
            catch (SecurityException ex)
            {
                ATrace.WriteLine(ATraceLevel.Low, ex, "Not enough rights to access the Registry");
                notesDataPath = string.Empty;
            }
            finally
            {
                if (notesKey != null)
                {
                    notesKey.Close();
                    notesKey = null;
                }
            }
            return notesDataPath;
        }

        public static string GetTemplateFileFromNotes()
        {
            // Cache hit; a null cache left by an earlier failure counts as a miss and triggers a
            // new scan.
            if (!string.IsNullOrEmpty(notesTemplateFile))
                return notesTemplateFile;
            string notesDataPath = NSFFile.GetNotesDataPath();
            if (!string.IsNullOrEmpty(notesDataPath))
            {
                try
                {
                    string[] existingMailFiles = Directory.GetFiles(notesDataPath, NSFFile.NOTES_MAIL_DIR_FILTER);
                    // Each version found overwrites the cache, and the first missing version after
                    // a hit stops the loop, so the highest version of the first consecutive run
                    // wins. Example: with mail6, mail7, mail8 and mail10 present, mail9 is
                    // missing, so mail8 is kept. If none are found, the cache stays empty.
                    for (int i = NSFFile.NOTES_START_VERSION; i <= NSFFile.NOTES_END_VERSION; i++)
                    {
                        string candidateFileName = string.Format(NSFFile.NOTES_MAIL_TEMPLATE_FORMAT, i);
                        string candidateFullPath = Path.Combine(notesDataPath, candidateFileName);
                        if (CheckStringPresentInArray(candidateFullPath, existingMailFiles, true))
                        {
                            ATrace.WriteLine(ATraceLevel.Medium, "Found Notes template file '{0}'", candidateFileName);
                            notesTemplateFile = candidateFullPath;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(notesTemplateFile))
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ATrace.WriteLine(ATraceLevel.Low, ex);
                    // Clears the cache on a directory error, so the method returns null and Init
                    // falls back to the caller's template.
                    notesTemplateFile = null;
                }
            }
            return notesTemplateFile;
        }

        /// <summary>
        /// Linear scan using string.Compare; the listed full paths are matched against Path.Combine
        /// results, ignoring case when the flag is set.
        /// </summary>
        private static bool CheckStringPresentInArray(string lookFor, string[] lookIn, bool ignoreCase)
        {
            foreach (string s in lookIn)
                if (string.Compare(s, lookFor, ignoreCase) == 0) return true;
            return false;
        }
        #endregion
    }
}
