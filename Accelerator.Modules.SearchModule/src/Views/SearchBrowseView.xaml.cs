/*
 * Runs the search browse screen. The constructor builds one search model and shares it between a
 * browse presenter and a create presenter, sets the browse data model as DataContext, and wires
 * list double-clicks, the archive filter combo and the vault list to the browse presenter. Public
 * methods show the editable or read-only search control through the create presenter, or ask the
 * user for a department. An archive download runs on a BackgroundWorker that fetches rows from the
 * search service in chunks of 1000 and writes them as CSV. Meanwhile a modal dialog can raise a
 * cancel, which the worker checks before each chunk.
 */
using System;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Entities;
using Accelerator.Client.Common.Controls;
using System.Collections;
using Accelerator.Modules.SearchModule.UserControls;
using Accelerator.Client.Common.Interface;
using System.ComponentModel;
using System.IO;
using Accelerator.Modules.CommonControlsModule;
using Accelerator.Client.MiddleTierAccess;
using Microsoft.Win32;


namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// Orders searches newest first: the result is positive when the second date is later, so
    /// sorting puts later dates earlier. A search with no RunDate is dated by its CreateDate, so a
    /// search that was never run is placed by when it was created.
    /// </summary>
    internal class BrowseableSearchEntityRundateComparer : IComparer<BrowseableSearchEntity>
    {
        public int Compare(BrowseableSearchEntity search1,
                           BrowseableSearchEntity search2)
        {
            DateTime searchDate1 = search1.RunDate ?? search1.CreateDate;
            DateTime searchDate2 = search2.RunDate ?? search2.CreateDate;
            // For example, search1 on day 1 and search2 on day 3 give 1, so search2 sorts ahead of
            // search1.
            if (searchDate2 > searchDate1)
            {
                return 1;
            }
            if (searchDate2 < searchDate1)
            {
                return -1;
            }
            return 0;
        }
    }
    /// <summary>
    /// Interaction logic for SearchBrowseView.xaml
    /// </summary>
    public partial class SearchBrowseView : AccView, ISearchBrowseView
    {
        /// <summary>
        /// Options handed on to SearchCreatePresenter.PostInitialise; the read-only display always
        /// passes None.
        /// </summary>
        public enum NewSearchOptions
        {
            None = 0,
            UseNameFromTemplate
        }


        /// <summary>
        /// Dependency property backing RowHeight; it reads as 24 until a value is set.
        /// </summary>
        public static readonly DependencyProperty RowHeightProperty =
            DependencyProperty.Register(
                "RowHeight",
                typeof( int ),
            typeof( SearchBrowseView ), new UIPropertyMetadata( 24 ) );

        /// <summary>
        /// Number of archive rows asked for in each FetchDownloadChunk call, and the divisor for
        /// how many chunks a download needs.
        /// </summary>
        private const int CHUNK_SIZE = 1000;

        private SearchCreatePresenter createPresenter;

        /// <summary>
        /// Cancel flag set on the UI thread by the download dialog's cancel event and read on the
        /// worker thread before each chunk; volatile so the worker reads the current value rather
        /// than a cached one.
        /// </summary>
        private volatile bool bStop;

        /// <summary>
        /// Dialog of the download in progress; the worker writes its completion or error message
        /// into it.
        /// </summary>
        private DownloadDialog downloadDlg;

        private SearchBrowsePresenter typedPresenter;

        /// <summary>
        /// Typed view of DataContext, usable once the constructor has assigned the
        /// SearchBrowseViewDataModel.
        /// </summary>
        private SearchBrowseViewDataModel DataModel
        {
            get{return (SearchBrowseViewDataModel)this.DataContext;}
        }


        public SearchBrowseView()
        {
            ATrace.WriteLine( this, ATraceLevel.Medium, "SearchBrowseView ctor()" );

            // One SearchModel instance goes to the browse data model, the create data model and
            // both presenters, so all of them work on the same search state.
            var model = new Model.SearchModel();
            SearchBrowseViewDataModel dataModel = new SearchBrowseViewDataModel( model );

            dataModel.CreateData = new SearchCreateViewDataModel(model);

            // Both presenters receive this view's CommandBindings collection, and the browse
            // presenter also receives the view itself.
            typedPresenter = new SearchBrowsePresenter( this, model, dataModel, this.CommandBindings );
            this.DataContext = dataModel;
            
            createPresenter = new SearchCreatePresenter( model, dataModel.CreateData, this.CommandBindings );

            // A failure while loading the XAML is traced and swallowed, so construction carries
            // on; the named controls used below depend on this having succeeded.
            try
            {
                this.InitializeComponent();
            }
            catch ( Exception e )
            {
                ATrace.WriteLine( this, ATraceLevel.Error , "Error in InitializeComponent({0}", e.Message );
            }

            this.Presenter = typedPresenter;
            // The create control and the read-only view control share one create presenter; the
            // mode passed to PostInitialise tells the two uses apart.
            this.searchCreateControl.Presenter = createPresenter;
            this.searchViewControl.Presenter = createPresenter;
            
            this.Presenter.CommonDialogView = this;
            this.Presenter.CommandBindingElement = this;
            
            this.resultsPane.Height = new GridLength(250);

            // Only the application searches use case wires double-click on AppSearchListView;
            // every other use case wires it on SearchListView.
            if ( Accelerator.Client.Common.Application.AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals ( "UC_Application_Searches" ) )
            {
                this.AppSearchListView.AddHandler ( Control.MouseDoubleClickEvent,
                                      new RoutedEventHandler ( HandleDoubleClick ) );
            }
            else
            {
                this.SearchListView.AddHandler( Control.MouseDoubleClickEvent,
                                      new RoutedEventHandler( HandleDoubleClick ) );
            }

            // Fill the archive filter combo with one entry for each value that
            // ResourceEnumConverter.GetValues yields for SearchArchivesListFilter.
            List<NameIDEntity<SearchArchivesListFilter>> listOfResources = 
                    new List<NameIDEntity<SearchArchivesListFilter>>();

            foreach(NameIDEntity < SearchArchivesListFilter > ndEntity 
                    in ResourceEnumConverter.GetValues<SearchArchivesListFilter>())
            {
                listOfResources.Add(ndEntity);
            }

            cmbArchiveSearchFilter.ItemsSource = listOfResources;

            this.typedPresenter.VaultSearchListView = vaultSearchListView;

            //Setting the skin for search vaults list view header
            this.typedPresenter.StyleAccGridViewColumnHeader = 
                    (Style)FindResource( "AccGridViewColumnHeader" );
        }

        /// <summary>
        /// Turns a double-click anywhere in a row into examining that search. It walks up the
        /// visual tree from the clicked element to its ListViewItem and returns early when it
        /// reaches the root without one, as with a click on a header or on empty space. It then
        /// maps the container back to its BrowseableSearchEntity and calls ExamineSearch inside a
        /// BusyFeedback scope, which ends when that call returns.
        /// </summary>
        private void HandleDoubleClick (object source,RoutedEventArgs e)
        {
            ListView SearchList = source as ListView;
            if (source != null)
            {
                DependencyObject originalSource = (DependencyObject)e.OriginalSource;

                while ((originalSource != null) &&
                        !(originalSource is ListViewItem))
                {
                    originalSource = VisualTreeHelper.GetParent(originalSource);
                }
                if (originalSource == null)
                {
                    return;
                }

                BrowseableSearchEntity selectedSearch = (BrowseableSearchEntity)SearchList.ItemContainerGenerator.ItemFromContainer(originalSource);
                using(new BusyFeedback())
                {
                   typedPresenter.ExamineSearch(selectedSearch);
                }
             }
        }

        /// <summary>
        /// Removes a column from SearchListView's GridView by its XAML name; an unknown name is
        /// only traced and throws nothing.
        /// </summary>
        public void RemoveColumn( string columnName )
        {
            GridViewColumn col = SearchListView.FindName( columnName ) as GridViewColumn;
            if (col != null)
            {
                GridView gv = (GridView)SearchListView.View;
                gv.Columns.Remove(col);
            }
            else
            {
                ATrace.WriteLine( this, ATraceLevel.Error, "Unable to find column {0} in the search List View", columnName );
            }
        }

       
        #region EventHandlers

        /// <summary>
        /// Rebuilds DataModel.SelectedSearches from scratch on every selection change, setting
        /// IsSelected on each currently selected entity; the model is given a new list rather than
        /// an edited one.
        /// </summary>
        void SearchList_SelectionChanged( object source, RoutedEventArgs e ) 
        {
            using (new BusyFeedback())
            {
                List<BrowseableSearchEntity> listOfSelectedSearches = new List<BrowseableSearchEntity>();

                foreach (object _obj in SearchListView.SelectedItems)
                {
                    BrowseableSearchEntity _item = (BrowseableSearchEntity)_obj;
                    _item.IsSelected = true;
                    listOfSelectedSearches.Add(_item);
                }

                DataModel.SelectedSearches = listOfSelectedSearches;
            }
        }


        #endregion EventHandler

        /// <summary>
        /// Shows the editable search control by initialising the shared create presenter in
        /// Standard mode with the given criteria and options.
        /// </summary>
        public void DisplayNewSearchControl(
                    SearchTransportEntity criteria,
                    NewSearchOptions options)
        {
            var v = this.searchCreateControl;
            createPresenter.PostInitialise(
                v ,
                DataModel,
                criteria,
                SearchCreatePresenterMode.Standard,
                options);
        }

        /// <summary>
        /// Display search in readonly mode
        /// </summary>
        /// <param name="criteria"></param>
        public void DisplayReadonlySearchControl(SearchTransportEntity criteria)
        {
            // Uses the same presenter as the new search path, but points it at the view control in
            // ReadOnly mode with no options.
            var v = this.searchViewControl;
            createPresenter.PostInitialise(
                v,
                DataModel,
                criteria,
                SearchCreatePresenterMode.ReadOnly,
                NewSearchOptions.None);
        }

        /// <summary>
        /// Asks the user to pick a department and returns its case ID, or -1 when the collection is
        /// empty or the dialog is cancelled. The empty check comes before cases[0] is read, so an
        /// empty collection returns without showing the dialog.
        /// </summary>
        public virtual int GetSearchContext(CaseCollection cases)
        {
            var dlg = new AccCustomDialog(AccApplication.Current.MainWindow);
            dlg.Buttons = AccCustomDialogButton.AffirmAbort;
            dlg.Headline = MyRes.Get(MyStr.PleaseSelectDepartment);
            dlg.SupressMsgCategory = string.Empty;
            dlg.AlwaysShowMessage = true;
            dlg.AffirmativeButtonString = MyRes.Get(MyStr.Search);
            dlg.AbortButtonString = MyRes.Get(MyStr.Cancel);
            dlg.Message = string.Empty;
            dlg.AdvancedMessage = string.Empty;
            dlg.Title = MyRes.Get(MyStr.SearchContextCaption);

            var lb = new DepartmentListControl(cases);
            lb.Margin = new Thickness(8);
            dlg.CustomContent = lb;
            if ( cases.Count == 0 )
                return -1;
            // we will select 1st one in list by default, as 99% of
            // users will never see this
            lb.CaseID = cases[0].ID;

            int context = -1;
            if (dlg.ShowDialog() == AccCustomDialogResult.Affirmative)
            {
                context = lb.CaseID;
            }

            return context;
        }

        #region Properties

        public int RowHeight
        {
            get { return (int)GetValue( RowHeightProperty ); }
            set { SetValue( RowHeightProperty, value ); }
        }

        #endregion properties


        private void newSearch_Click( object sender, RoutedEventArgs e )
        {
            typedPresenter.OnCreateSearch( this, null );
        }

        /// <summary>
        /// A refresh click and a filter change both restart the vault fetch, so the list follows
        /// the newly chosen filter.
        /// </summary>
        private void ArchiveRefresh_Click( object sender, RoutedEventArgs e )
        {
            typedPresenter.FetchSearchVaults_Start();
        }

        private void cmbArchiveSearchFilter_SelectionChanged(
                                    object source,
                                    SelectionChangedEventArgs e)
        {
            typedPresenter.FetchSearchVaults_Start();
        }

        /// <summary>
        /// Starts an archive download. It picks the target file, then starts a background worker
        /// that writes the CSV, and the modal DownloadDialog holds this handler until the dialog
        /// closes.
        /// </summary>
        private void linkDownloadArchives_Click(
                                    object source,
                                    RoutedEventArgs e)
        {
            //This means that the search is not selected.
            if (typedPresenter.GetSearchID() == -1)
                return;

            // The flag is reset so that a cancel from an earlier download does not stop this one
            // at its first chunk.
            bStop = false;

            string strsearchName = null;

            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Title = MyRes.Get(MyStr.Message_SaveFileAs);
            dlgSave.OverwritePrompt = true;
            dlgSave.DefaultExt = "csv";
            dlgSave.Filter = MyRes.Get(MyStr.Save_Dlg_Filter);

            strsearchName = typedPresenter.GetSearchName();

            char[] charsInvalidForAWindowsFileName = {
                                                    '\\' ,
                                                     '/' ,
                                                     ':' ,
                                                     '*' ,
                                                     '?' ,
                                                     '"' ,
                                                     '<' ,
                                                     '>' ,
                                                     '|'};

            // The search name becomes the default file name only when it contains none of these
            // characters; otherwise the search ID fills the same format string.
            if (strsearchName.IndexOfAny(
                    charsInvalidForAWindowsFileName) == -1)
            {
                dlgSave.FileName = string.Format(MyRes.Get
                                    (MyStr.ArchivesFileName),
                                    strsearchName);
            }
            else
            {
               dlgSave.FileName = string.Format(MyRes.Get
                                (MyStr.ArchivesFileName),
                                typedPresenter.GetSearchID());
            }

            if (dlgSave.ShowDialog() == true)
            {
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                // The worker is given the file path, the search ID and itself;
                // WriteArchivesListtoFile reads only the path from this array.
                object[] args = { dlgSave.FileName, 
                                   typedPresenter.GetSearchID(), 
                                   backgroundWorker 
                                };

                downloadDlg = new DownloadDialog(args , backgroundWorker);
               
                backgroundWorker.DoWork +=
                    new DoWorkEventHandler(backgroundWorker_DoWork);

                backgroundWorker.WorkerSupportsCancellation = true;
                // The worker starts before the dialog is shown, and ShowDialog then blocks here
                // while the download proceeds on the worker thread.
                backgroundWorker.RunWorkerAsync( args);

                downloadDlg.Owner = 
                            AccApplication.Current.MainWindow;

                // Cancelling only sets bStop, and the worker checks it before fetching each chunk,
                // so a chunk already being written is finished first.
                downloadDlg.DownloadCancelled +=
                    new DownloadDialog.DownloadCancelledDelegate
                                (downloadDlg_DownloadCancelled);
                downloadDlg.ShowDialog();
            }
        }

        void downloadDlg_DownloadCancelled ( object downloadReference )
        {
            bStop = true;
        }

        /// <summary>
        /// Runs on the worker thread; an argument that is missing or is not an object array writes
        /// nothing.
        /// </summary>
        void backgroundWorker_DoWork( object sender,
                                    DoWorkEventArgs e )
        {
            object[] objargs = e.Argument as object[];
            if ( objargs != null )
                WriteArchivesListtoFile ( objargs );
        }

        /// <summary>
        /// Writes the whole archives list to the chosen file. DownloadSearchVaults stages the rows
        /// under a download ID and returns their count, and the rows are then fetched in numbered
        /// chunks; each row is written as one line after status substitution. The dialog ends up
        /// with a completed message, an error message, or, after a cancel, whatever it already
        /// held.
        /// </summary>
        private void WriteArchivesListtoFile(object[] args)
        {
            int count = 0;
            StreamWriter sw = null;

            int sessions = 0;

            DataTable archiveslist = null;

            int downloadID = -1;
            bool chunkFailed = false;
            try
            {
                string filePath = (string) args[0];

                ATrace.WriteLine(this, ATraceLevel.Medium, "linkDownloadArchives_Click - File selected is {0}", filePath);
                              
                //Create a StreamWriter 
                sw = new StreamWriter(filePath);

                ATrace.WriteLine(this, ATraceLevel.Medium, "linkDownloadArchives_Click - File opened");

                //Fetch Vaults and keep them in a downloadtable.
                //It returns downloadID
                downloadID = typedPresenter.DownloadSearchVaults(out count);

                ATrace.WriteLine(ATraceLevel.Low, "Download id for this download is {0}", downloadID);
                ATrace.WriteLine(ATraceLevel.Low, "Total number of archives(information) that will be downloaded = {0}", count);
                ATrace.WriteLine(this, ATraceLevel.Low, "Chunk Size for downloading archives = {0}", CHUNK_SIZE);
                int extraRow = 0;

                // Sessions is the row count divided by the chunk size, rounded up: 999 rows give
                // 1, 2000 give 2, and 2500 give 2 with a remainder of 500, so 3. A count of 0
                // still gives 1 session.
                if (count < CHUNK_SIZE)
                {
                    //only 1 Iteration would be required
                    sessions = 1;
                }
                else
                {
                    sessions = (count / CHUNK_SIZE);
                    extraRow = count % CHUNK_SIZE;

                    if (extraRow > 0)
                    {
                        sessions++;
                    }
                }

                ATrace.WriteLine(this, ATraceLevel.Low, "Number of iterations in which chunks will be fetched = {0}", sessions);

                //Write headers to the file first
                sw.WriteLine(MyRes.Get(MyStr.Archive) +","+
                                         MyRes.Get(MyStr.Volume)+ ","+
                                MyRes.Get(MyStr.VaultStore) +","+
                                MyRes.Get(MyStr.Status)+","+ 
                                MyRes.Get(MyStr.Duration)  +","+
                    MyRes.Get(MyStr.Hits)+","+ MyRes.Get(MyStr.Information));

                //Fetch DownloadArchivesList and store these in the Generic List 
                for (int i = 1; i <= sessions; i++)
                {
                    // Checked before each fetch, so a cancel leaves a marker line in the file
                    // after the rows already written.
                    if (bStop)
                    {
                        sw.WriteLine(MyRes.Get(MyStr.Download_Cancelled));
                        ATrace.WriteLine(ATraceLevel.Low, "Download of download id {0} was cancelled at iteration {1}", downloadID, i);
                        break;
                    }

                    // Chunk numbers are 1-based, matching the loop counter, and a return of -1
                    // marks a failed fetch.
                    int error = SearchService.FetchDownloadChunk(downloadID, CHUNK_SIZE, i, out archiveslist);

                    if (error != -1)
                    {
                        foreach (DataRow dr in archiveslist.Rows)
                        {
                            // Column 0 of each row holds the whole line to be written to the file.
                            string messageString = (string)dr[0];
                            string replacedString = "";

                            //This function is used to replace the vaultsearchstatusID in information with
                            //status name.
                            replacedString = 
                                ReplaceVaultSearchStatusIdWithStatusName(messageString);

                            sw.WriteLine(replacedString);
                        }

                        // Empties the chunk's table before the next fetch fills archiveslist
                        // again.
                        archiveslist.Clear();

                        ATrace.WriteLine(this, ATraceLevel.Medium,
                                "Successfully written chunk no : {0}", i);

                    }
                    else
                    {
                        // A failed chunk writes the error into the file, closes the file and
                        // leaves the loop, so no later chunk is fetched.
                        string sMsg = string.Format
                                        ("Error occurred while downloading archives list chunk {0} for downloadid {1}", i, downloadID);

                        if (sw != null)
                        {
                            sw.WriteLine(sMsg);
                            sw.Close();
                        }

                        ATrace.WriteLine(this, ATraceLevel.Error, sMsg);

                        // Setting the error message here means the completion message below is not
                        // applied for this download.
                        chunkFailed = true;
                        downloadDlg.DownloadCompletedMsg =
                            string.Format( "{0} : {1} ",
                            MyRes.Get(MyStr.Error_DownloadingFile), filePath);

                        break;
                    }
                }

                // Whether the staged rows are deleted decides whether completion can be reported;
                // if the delete fails, only a trace is written and the dialog keeps its earlier
                // message.
                if (SearchService.DeleteTempDownload(downloadID) == -1)
                {
                    string sMsg = string.Format
                        ("Error occurred while deleting tblTempDownload table for downloadid {0}", downloadID);
                    ATrace.WriteLine(this, ATraceLevel.Error, sMsg);
                }
                else
                {
                    ATrace.WriteLine(this, ATraceLevel.Low, "Deleted rows from tblTempDownload corresponding to downloadid = {0}", downloadID);

                    // A cancelled download keeps whatever message the dialog already holds. Only
                    // an uncancelled run with no failed chunk reports completion.
                    if (!bStop && !chunkFailed)
                    {
                        string sMsg = string.Format( "{0} : {1}",
                                                    MyRes.Get(MyStr.Download_Completed_Text),
                                                    filePath);

                        downloadDlg.DownloadCompletedMsg = sMsg;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception appends its message and stack trace to the file if it was opened,
                // and sets the dialog's message to the error text with the file path.
                if (sw != null)
                {
                    sw.WriteLine("Exception Occurred:");
                    sw.WriteLine(ex.Message);
                    sw.WriteLine(ex.StackTrace);
                }

                ATrace.WriteLine(ATraceLevel.Error, ex);

                downloadDlg.DownloadCompletedMsg = 
                        string.Format("{0} :{1} ",
                        MyRes.Get(MyStr.Error_DownloadingFile),
                        (string)args[0]);
            }
            finally
            {
                // The writer is closed here on every path; a failure while closing is only traced.
                if (sw != null)
                {
                    try
                    {
                        sw.Close();
                        sw = null;

                    }
                    catch (Exception ex)
                    {
                        ATrace.WriteLine(ATraceLevel.Error, ex);
                    }
                }

                ATrace.WriteLine(this, ATraceLevel.Medium, "linkDownloadArchives_Click - File closed");

                // The staged rows are deleted again on every path, including after an exception
                // skipped the earlier delete; errors here are only traced.
                try
                {
                    SearchService.DeleteTempDownload(downloadID);
                }
                catch (Exception ex)
                {
                    ATrace.WriteLine(ATraceLevel.Error, ex);
                }
            }
        }

        /// <summary>
        /// This function replaces vaultsearchstatusid present in Information
        ///  to statusname by integrating with Configuration Service
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ReplaceVaultSearchStatusIdWithStatusName(string value)
        {
            //MAIL-17448 : Updated column information with [[[VaultSearchStatusID=#]]]
            //e.g "StatusUpdateText" [[[VaultSearchStatusID=2]]]", where 2 is the status id of
            //VaultStatus.FINISH
            int startIndex = value.IndexOf(",[[[VaultSearchStatusID="); 
            // The searched marker includes the leading comma and is 24 characters long, so
            // startIndex + 24 points just past the equals sign. For
            // "Text,[[[VaultSearchStatusID=2]]]", startIndex is 4, the digits start at 28 and
            // endIndex is 29, so statusValue is "2". The bracketed token is then replaced by the
            // status name from ConfigurationService, and the comma stays.
            int endIndex = value.IndexOf("]]]", startIndex);
            string statusValue = value.Substring(startIndex + 24, endIndex - (startIndex + 24));
            int statusId = Convert.ToInt32(statusValue);

            string statusName = ConfigurationService.GetStatusNameFromStatusID(statusId);

            // Replace swaps every occurrence of the exact token, so repeats carrying the same ID
            // are replaced as well.
            string replacedValue = value.Replace("[[[VaultSearchStatusID=" + statusValue + "]]]", statusName);

            return replacedValue;
        }
    }
}
