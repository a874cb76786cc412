/*
 * Fetches the native content of a review item, puts it on disk and opens it. Ordinary content is
 * written to the temp folder under its own name or a GUID name, and HTML is optionally sanitised.
 * Domino note streams are instead imported into a per-user NSF file through NSFFile and viewed
 * there. ViewOriginalItemAsync runs the download and launch on a background STA thread and
 * rethrows any failure on the UI dispatcher. The written-file queue, the item-to-note map, the
 * Domino failure flag and the mutex are static, so every instance in the process shares them.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using System.Diagnostics;
using System.Windows.Threading;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Review
{
    class NativeDownloadManager : IDisposable
    {
        /// <summary>
        /// Named per user. While a process keeps a handle to this mutex open, DeleteNsfFile in a
        /// later process finds it with OpenExisting and leaves the shared NSF file alone.
        /// </summary>
        public static readonly string DOMINO_FILE_MUTEX = ThreadUtils.GetPerUserMutexName("85198B2A-EDEC-4ddf-A2FD-7AFF69386C92");

        public const string NOTES_FILE_FOR_VIEWING = "Enterprise Vault Accelerator Mails.nsf";
        public const string NOTES_FALLBACK_TEMPLATE = "accelexp.ntf";
        /// <summary>
        /// Keyed by item ID, holding the note ID that the item was imported as, so viewing the same
        /// item again reuses the note instead of importing it a second time. It is shared by all
        /// instances.
        /// </summary>
        private static Dictionary<Int64, Int32> noteIdToItemId = new Dictionary<long, int>();
        private ReviewPresenterContext m_context;
        private ReviewModel m_model;
        private ReviewViewModel m_viewModel;

        /// <summary>
        /// Paths written by DownloadOriginal, oldest first. DownloadOriginal trims it to three
        /// entries, and Dispose deletes whatever it still holds.
        /// </summary>
        private static Queue<string> downloadedFiles = new Queue<string>();

        /// <summary>
        /// One sanitiser instance is shared by every download.
        /// </summary>
        private static ALRIDEX.Accelerator.Common.HTMLSanitiser sm_htmlSanitiser = new ALRIDEX.Accelerator.Common.HTMLSanitiser();
        private static Mutex dominoFileMutex = null;

        // Flag to check if we should seek and delete previous data file
        private static bool clearDominoFile = true;
        //used to track whether domino failed to intialize
        private static bool dominoFailedToInitailizeOnce = false;
        //ELEVATIONREQUIRED
        static NativeDownloadManager()
        {
            // Just in case the temp nsf file is still locked when the process restarts, 
            // try to delete it at the app level (notes naively locks the nsf file even though it is not needed)
            try
            {
                // An exception escaping a static constructor would make the type unusable
                // (TypeInitializationException), so failures are only traced here.
                DeleteNsfFile();

            }
            catch (Exception exc)
            {
                ATrace.WriteLine(ATraceLevel.High, exc, "Failed to delete NSF file");
            }
        }

        public NativeDownloadManager(ReviewPresenterContext context)
        {
            m_context = context;
            m_model = context.Model;
            m_viewModel = context.ViewModel;
        }

        /// <summary>
        /// Requests the whole native stream (offset 0, length int.MaxValue) and returns the path
        /// that was produced. For Domino items that path is the NSF file. NotesClientException
        /// passes through unchanged, and any other Domino failure is rewrapped as
        /// GeneralDominoException carrying only its message.
        /// </summary>
        public string DownloadOriginal(int proxyID, ItemIDType itemIDType, Int64 itemID, int attachmentID)
        {
            ItemContent itemContent = m_model.RBOContent.GetContent(proxyID, EFormat.Native, itemIDType, itemID, attachmentID, 0, int.MaxValue);
            if (CheckItemIsDomino(itemContent))
            {
                DominoStarter.CheckDominoEnvironment();
                try
                {
                    return CreateDominoItem(itemID, itemContent);
                }
                catch (NotesClientException)
                {
                    throw;
                }
                catch (Exception exc)
                {
                    ATrace.WriteLine(this, ATraceLevel.Error, exc, "Exception thrown by CreateDominoItem");
                    throw new GeneralDominoException(exc.Message);
                }
            }
            // The item's own file name is preferred. A GUID name is used only when the item has
            // none.
            string fileName = itemContent.FileName;
            if (String.IsNullOrEmpty(fileName))
            {
                fileName = AltTempFileName(itemContent.Extension);
            }

            // All paths relative to the temp folder
            fileName = FileUtils.MakeFileNameValid(fileName, '_');
            // Example: a 20-character temp folder plus a 230-character name gives 250 characters,
            // which exceeds 240, so the GUID name (36 characters, a dot and the extension)
            // replaces it.
            string wantedPath = Path.Combine(Path.GetTempPath(), fileName);

            // Fallback if the path is too long
            if (wantedPath.Length > 240) // max is 260, but need some room for all filenames under folder.
            {
                // Safe bet - guid name
                wantedPath = Path.Combine(Path.GetTempPath(), AltTempFileName(itemContent.Extension));
            }

            // Write file to temp folder
            using (FileStream fout = new FileStream(wantedPath, FileMode.Create, FileAccess.Write))
            {
                byte[] content = itemContent.Bytes;
                fout.Write(content, 0, content.Length);
            }

            // Allow some undeleted file left behind for quick re-checks
            downloadedFiles.Enqueue(wantedPath);

            // Cleanup the queue
            if (downloadedFiles.Count > 3)
            {
                // Oldest entries are removed until three remain. With four entries, the first is
                // taken out and deleted.
                List<string> files = new List<string>();
                while (downloadedFiles.Count > 3)
                {
                    files.Add(downloadedFiles.Dequeue());
                }
                foreach (string file in files)
                {
                    // A removed entry that names the file just written (compared
                    // case-insensitively) is kept on disk. Otherwise a repeated download would
                    // delete its own result.
                    if (String.Compare(file, wantedPath, StringComparison.CurrentCultureIgnoreCase) != 0 && File.Exists(file))
                    {
                        try
                        {
                            File.Delete(file);
                            ATrace.WriteLine(this, ATraceLevel.Low, "Deleted temporary file {0}", file);
                        }
                        catch (Exception exc)
                        {
                            ATrace.WriteLine(this, ATraceLevel.High, exc, "Failed to delete temporary file " + file);
                        }
                    }
                }
            }

            // Sanitising happens after the write, by reading the file as text and rewriting it in
            // place. ItemContent.Extension is compared without a leading dot. A failure is only
            // logged, and the path of the unsanitised file is still returned.
            if (m_context.AppConfig.SanitiseHTMLForReview)
            {
                try
                {
                    // A null or empty extension becomes "", so it never matches.
                    string ext = String.IsNullOrEmpty(itemContent.Extension) ? "" : itemContent.Extension.ToLowerInvariant();
                    if (ext == "htm" || ext == "html")
                    {
                        string html = File.ReadAllText(wantedPath);
                        html = sm_htmlSanitiser.Sanitise(html);
                        File.WriteAllText(wantedPath, html);
                    }
                }
                catch (Exception exc)
                {
                    Diag.LogEx(this, exc, "Failed to sanitise HTML in attachment.");
                }
            }

            return wantedPath;
        }

        /// <summary>
        /// Does nothing when nothing is selected or the item is deleted.
        /// </summary>
        public void ViewOriginalItemAsync()
        {
            if (m_viewModel.SelectedDiscoveryItem == null || ItemUtils.IsItemDeleted(m_viewModel.SelectedDiscoveryItem))
            {
                return;
            }
            Thread thread = new Thread(new ParameterizedThreadStart(ViewOriginalThread));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Name = "View original";
            thread.IsBackground = true;
            // The ID is read on the calling thread before the thread starts, so changing the
            // selection afterwards does not change which item is opened. IsBackground means the
            // thread does not keep the process alive.
            Int64 discoveredItemID = m_viewModel.SelectedDiscoveryItem.DiscoveredItemID;
            thread.Start(discoveredItemID);
        }

        /// <summary>
        /// Shell API that reports whether Windows treats a file association as dangerous to open.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool AssocIsDangerous(string pszAssoc);

        /// <summary>
        /// An empty extension counts as safe. If the native call itself throws, the extension is
        /// treated as dangerous.
        /// </summary>
        private static bool IsShellDangerousExtension(string extension)
        {
            if (String.IsNullOrEmpty(extension))
            {
                return false;
            }
            try
            {
                return AssocIsDangerous(extension);
            }
            catch (Exception exc)
            {
                ATrace.WriteLine(ATraceLevel.High, exc, "AssocIsDangerous failed");
                return true;
            }
        }

        // Some file systems require non-ascii filenames to be convertible via the windows codepage
        private string AltTempFileName(string extension)
        {
            // For example, the extension "pdf" gives "<guid>.pdf". A null or empty extension
            // leaves a trailing dot.
            string fileName = Guid.NewGuid().ToString() + "." + extension;
            return FileUtils.MakeFileNameValid(fileName, '_');
        }

        //ELEVATIONREQUIRED
        private void ViewOriginalThread(object context)
        {
            // The argument is the boxed Int64 passed by ViewOriginalItemAsync, so any other type
            // would fail this cast.
            Int64 itemId = (Int64)context;
            try
            {
                // Search-preview mode looks the item up by search ID and every other mode by
                // discovery ID. Attachment 0 is passed.
                string filepath = DownloadOriginal(m_viewModel.OnBehalfOfID, m_viewModel.Mode == ReviewMode.SearchPreview ? ItemIDType.Search : ItemIDType.Discovery, itemId, 0);
                // An .nsf path means a Domino item, which CreateDominoItem has already shown
                // through ViewNote, so no process is started.
                if (String.Compare(Path.GetExtension(filepath), ".nsf", true) == 0)
                {
                    return;
                }

                ProcessStartInfo si = new ProcessStartInfo();
                FileInfo ofileInfo = new FileInfo(filepath);
                bool isDangerousFileType = false;
                string fileNameExtInLower = ofileInfo.Extension.ToLowerInvariant();
                // FileInfo.Extension includes the dot, unlike ItemContent.Extension. A fixed list
                // of executable types is checked first, then the shell's own list.
                isDangerousFileType = fileNameExtInLower == ".exe" || fileNameExtInLower == ".com" || fileNameExtInLower == ".bat" || fileNameExtInLower == ".cmd" || IsShellDangerousExtension(fileNameExtInLower);
                if (isDangerousFileType)
                {
                    ATrace.WriteLine(this, ATraceLevel.High, "OnViewOriginalItem: Item has dangerous extension ({0}), so using IE to launch indirectly.", fileNameExtInLower);
                    // Dangerous files are passed as an argument to iexplore rather than being
                    // started themselves.
                    si.FileName = "iexplore";
                    si.Arguments = "\"" + filepath + "\"";
                }
                else
                {
                    si.FileName = filepath;
                }
                // Asks Windows to show its own error dialog if the target cannot be started.
                si.ErrorDialog = true;
                ATrace.WriteLine(this, ATraceLevel.High, "OnViewOriginalItem: Starting process {0} {1}", si.FileName, si.Arguments);
                m_model.ProcessStart(si);
                ATrace.WriteLine(this, ATraceLevel.Low, "OnViewOriginalItem: Process started");
            }
            catch (DominoLibrariesNotPresentException exc)
            {
                Diag.LogEx(this, exc, "OnViewOriginalItem");
                // The exception is thrown inside a dispatcher callback so that it surfaces on the
                // UI thread, with a localised message and the original exception as its inner
                // exception. The specific catches must stay ahead of the general one.
                AccApplication.Current.Dispatcher.Invoke(DispatcherPriority.Send, new DispatcherOperationCallback(delegate(object arg)
                {
                    throw new Exception(RRes.Get("View_Domino_RuntimeNotFound"), exc);
                }), null);
            }
            catch (NotesClientException exc)
            {
                Diag.LogEx(this, exc, "OnViewOriginalItem");
                AccApplication.Current.Dispatcher.Invoke(DispatcherPriority.Send, new DispatcherOperationCallback(delegate(object arg)
                {
                    throw new Exception(RRes.Get("Review_DownloadOriginalDominoItemFailed"), exc);
                }), null);
            }
            catch (GeneralDominoException exc)
            {
                Diag.LogEx(this, exc, "OnViewOriginalItem");
                AccApplication.Current.Dispatcher.Invoke(DispatcherPriority.Send, new DispatcherOperationCallback(delegate(object arg)
                {
                    throw new Exception(RRes.Get("Review_DownloadOriginalDominoItemFailed"), exc);
                }), null);
            }
            catch (Exception exc)
            {
                Diag.LogEx(this, exc, "OnViewOriginalItem");
                AccApplication.Current.Dispatcher.Invoke(DispatcherPriority.Send, new DispatcherOperationCallback(delegate(object arg)
                {
                    throw new Exception(RRes.Get("Review_DownloadOriginalFailed"), exc);
                }), null);
            }
        }


        private string CreateDominoItem(Int64 itemID, ItemContent itemContent)
        {
            string lotusIdFile = string.Empty;
            string lotusPassword = string.Empty;
            string fallbackNtf = string.Empty;

            // A single per-user NSF file holds every viewed note. DeleteNsfFile clears this same
            // path at startup.
            string notesNSFFile = Path.Combine(UserUtils.GetUsersDataFolder(false), NOTES_FILE_FOR_VIEWING);

            // find and/or create notes user file in user's temp area
            // Mail temporarily to launch
            NSFFile nsf = null;
            try
            {
                // If we've already attempted to start Domino and it failed, then don't try again.
                // This is because the Domino API needs to be initialized at an application level, so a 
                // DominoStarter.Start() is going to fail anyway. There is no point having the user see 
                // the same message again and again.
                if (dominoFailedToInitailizeOnce)
                {
                    throw new GeneralDominoException("Failed to initialize Notes API at application level");
                }

                // Initialize domino
                if (!DominoStarter.IsStarted)
                {
                    try
                    {
                        // Both a false return and an exception set the flag, so any later call
                        // fails at once through the check above.
                        if (!DominoStarter.Start())
                        {
                            dominoFailedToInitailizeOnce = true;
                            ATrace.WriteLine(ATraceLevel.Error, "DominoStarter.Start() failed");
                            throw new GeneralDominoException("Failed to initialize Notes API at application level");
                        }
                    }
                    catch (Exception)
                    {
                        dominoFailedToInitailizeOnce = true;
                        throw;
                    }
                }

                // The ID file and password come from application config, and the fallback template
                // is loaded from the executable's folder.
                lotusIdFile = m_context.AppConfig.LotusIDFile;
                lotusPassword = m_context.AppConfig.LotusPassword;
                fallbackNtf = Path.Combine(ProcessUtils.ExePath, NOTES_FALLBACK_TEMPLATE);

                // Create an nsf file
                nsf = new NSFFile(lotusIdFile, lotusPassword, fallbackNtf, true);
                nsf.Open(notesNSFFile);

                // Add note to nsf
                int importedNoteId = 0;
                // Items seen before reuse their cached note ID. Otherwise the stream is imported
                // and the new ID is recorded.
                if (noteIdToItemId.ContainsKey(itemID))
                {
                    importedNoteId = noteIdToItemId[itemID];
                }
                else
                {
                    importedNoteId = nsf.ImportNote(itemContent.Bytes);
                    noteIdToItemId.Add(itemID, importedNoteId);
                }

                // View note
                if (importedNoteId != 0)
                {
                    bool importNote = false;
                    try
                    {
                        nsf.ViewNote(importedNoteId);
                    }
                    catch (ApplicationException ae)
                    {
                        // A cached ID that fails to open, for example after the NSF was cleared at
                        // startup, triggers a fresh import. The map is updated only when that
                        // import returns a non-zero ID.
                        ATrace.WriteLine(this, ATraceLevel.Error, ae, "Note Id '{0}' for item '{1}' was found in the dictionary but not in the nsf file", importedNoteId, itemID);
                        importNote = true;
                    }
                    if (importNote)
                    {
                        importedNoteId = nsf.ImportNote(itemContent.Bytes);
                        if (importedNoteId != 0)
                        {
                            noteIdToItemId[itemID] = importedNoteId;
                            nsf.ViewNote(importedNoteId);
                        }
                    }
                }
                else
                {
                    ATrace.WriteLine(this, ATraceLevel.Error, "Invalid Note Id");
                }
            }
            finally
            {
                // The NSF handle is released whether viewing succeeded or threw.
                if (nsf != null)
                {
                    nsf.Dispose();
                    nsf = null;
                }
            }

            // Callers recognise this path by its .nsf extension and launch nothing further.
            return notesNSFFile;
        }

        /// <summary>
        /// Null input throws. The result is true only when both the extension "dvns" and the
        /// notes-stream MIME tag match exactly, with ordinal, case-sensitive comparison.
        /// </summary>
        private bool CheckItemIsDomino(ItemContent itemContent)
        {
            bool result = true;
            if (itemContent == null)
            {
                throw new ArgumentNullException("itemContent");
            }

            if (itemContent.Extension != "dvns" || itemContent.MimeTag != "application/x-evnotestream")
            {
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Acts only while the static mutex field is still null, which in practice means the first
        /// call in the process. If another process already owns the named mutex, the file is left
        /// alone. Otherwise this process creates the mutex, keeps it in the static field, and
        /// deletes the NSF file.
        /// </summary>
        private static void DeleteNsfFile()
        {
            string notesNSFFile = Path.Combine(UserUtils.GetUsersDataFolder(false), NOTES_FILE_FOR_VIEWING);

            if (dominoFileMutex == null)
            {
                // Try to open the mutex
                try
                {
                    dominoFileMutex = Mutex.OpenExisting(DOMINO_FILE_MUTEX);
                }
                catch (WaitHandleCannotBeOpenedException)
                {
                    // Mutex doesn't exist, create it
                    dominoFileMutex = null;
                    ATrace.WriteLine(ATraceLevel.Low, "Domino file mutex does not exist");
                }

                // Mutex does not exist, create it and set clearDominoFile to delete domino file.
                if (dominoFileMutex == null)
                {
                    dominoFileMutex = new Mutex(false, DOMINO_FILE_MUTEX);
                    if (clearDominoFile)
                    {
                        // Delete the nsf file that was being used for storing notes
                        if (File.Exists(notesNSFFile))
                        {
                            try
                            {
                                File.Delete(notesNSFFile);
                            }
                            catch (UnauthorizedAccessException uae)
                            {
                                // A locked or inaccessible file is only traced at low level, and
                                // startup continues.
                                ATrace.WriteLine(ATraceLevel.Low, "{0} file cannot be accessed. Exception message: {1}", notesNSFFile, uae.Message);
                            }
                            catch(IOException ioe)
                            {
                                ATrace.WriteLine(ATraceLevel.Low,"Cannot delete file '{0}'. Exception message: {1}", notesNSFFile, ioe.Message);
                            }
                        }

                        // Make sure we dont attempt again, since it would fail first time
                        clearDominoFile = false;
                    }
                }
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Deletes every file still in the shared static queue, including files written by other
        /// instances. The queue is not emptied, so a later Dispose will retry any file that still
        /// exists.
        /// </summary>
        public void Dispose()
        {
            foreach (string wantedPath in downloadedFiles)
            {
                if (File.Exists(wantedPath))
                {
                    try
                    {
                        File.Delete(wantedPath);
                    }
                    catch (Exception exc)
                    {
                        ATrace.WriteLine(this, ATraceLevel.Error, "Failed to delete temporary download file " + wantedPath, exc);
                    }
                }
            }
        }
        #endregion
    }
}
