/*
 * Base user control for views that ties a view to one area of the client, drives unsaved-change
 * prompts and wires validation once the view is loaded. The constructor records the area from the
 * current primary use case and subscribes to application-wide events: main window closing,
 * customer changing, and active object changing and changed. Those events reach HasUnsavedChanges,
 * which subclasses override; when changes would be lost, ConfirmAbandonChanges asks the user, and
 * a refusal cancels the event. On its first Loaded event the view walks its logical tree, groups
 * validators and validation containers by the Name of the nearest enclosing AccView, and gives
 * each container its group's validators before notifying the presenter. Dispose disposes the
 * presenter and detaches the application-level handlers attached in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using System.Data;
using System.Collections;
using System.Windows.Threading;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Base class for all Accelerator views: both top-level, such as main menu and
    /// record list screens, as well as sub-controls, such as review tab controls
    /// </summary>
    public class AccView : System.Windows.Controls.UserControl, IAccView, IAccCommonDialog, IDisposable
    {
        /// <summary>
        /// The area of the Client (Cases, Research or Review) this view belongs to,
        /// taken from the current primary use case when the view is created.
        /// Unsaved changes are only checked when the active object changes
        /// in the same area as the view.
        /// </summary>
        public LocationType MyLocation { get; set; }

        #region IDisposable

        /// <summary>
        /// Guards Dispose(bool) so the presenter is disposed and the handlers are detached only
        /// once.
        /// </summary>
        bool _isDisposed;

        /// <summary>
        /// Optional; when set it is told about load (OnViewReady) and unload (OnViewClosing), and
        /// it is disposed along with the view.
        /// </summary>
        public AccPresenter Presenter { get; set; }

        #endregion

        #region IAccCommonDialog members

        /// <summary>
        /// The three shorter overloads all funnel into the seven-argument version, passing null for
        /// the display template, the no-items text or both.
        /// </summary>
        public IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom,
            string displayField, string keyField, bool bMultiSelect)
        {
            return PromptUserToSelectValues<T>(title, itemsToChooseFrom, displayField, null, null, keyField, bMultiSelect);
        }

        public IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom,
            string displayField, string noItemsText, string keyField, bool bMultiSelect)
        {
            return PromptUserToSelectValues<T>(title, itemsToChooseFrom, displayField, null, noItemsText, keyField, bMultiSelect);
        }

        public IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom,
            string displayField, DataTemplate displayTemplate, string keyField, bool bMultiSelect)
        {
            return PromptUserToSelectValues<T>(title, itemsToChooseFrom, displayField, displayTemplate, null, keyField, bMultiSelect);
        }

        public IList<T> PromptUserToSelectValues<T>(string title, DataTable itemsToChooseFrom,
            string displayField, DataTemplate displayTemplate, string noItemsText, string keyField, bool bMultiSelect)
        {
            // Make sure mouse pointer isn't defined as wait-progress
            Mouse.OverrideCursor = null;

            // After construction the picker's Title and Icon are overwritten with the main
            // window's, and the main window becomes its owner.
            var prompt = new GenericValuePickerWindow(title, itemsToChooseFrom,
                bMultiSelect, displayField, displayTemplate, noItemsText, keyField);
            prompt.Title = Application.AccApplication.Current.MainWindow.Title;
            prompt.Icon = Application.AccApplication.Current.MainWindow.Icon;
            prompt.Owner = Application.AccApplication.Current.MainWindow;
            // ShowDialog blocks until the picker closes and returns true, false or null.
            bool? result = prompt.ShowDialog();

            // Only an explicit true returns the picked values; false or null gives an empty list
            // rather than null.
            if ((result != null) && (result == true))
            {
                return prompt.GetSelectedValues<T>();
            }
            else
            {
                return new List<T>();
            }
        }

        /// <summary>
        /// Forwards to the static AccCustomDialog; no view state is involved.
        /// </summary>
        public void ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, AccCustomDialogIcon dialogIcon)
        {
            AccCustomDialog.ShowDialog(headline, message, advancedMessage, msgSuppressCategory, alwaysShowMessage, dialogIcon);
        }

        public AccCustomDialogResult ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, string affirmativeButtonString, string negativeButtonString)
        {
            return AccCustomDialog.ShowDialog(headline, message, advancedMessage,
                msgSuppressCategory, alwaysShowMessage, affirmativeButtonString, negativeButtonString);
        }

        public AccCustomDialogResult ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, string affirmativeButtonString, string negativeButtonString, string abortButtonString, AccCustomDialogButton buttons, AccCustomDialogResult defaultResult, AccCustomDialogIcon dialogIcon)
        {
            return AccCustomDialog.ShowDialog(headline, message, advancedMessage,
                msgSuppressCategory, alwaysShowMessage, affirmativeButtonString, negativeButtonString,
                abortButtonString, buttons, defaultResult, dialogIcon);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Makes the tree walk run on the first Loaded event only; Loaded can fire again when the
        /// control re-enters the tree, and a second walk would add every validator and container
        /// again.
        /// </summary>
        private bool _searchedforvalidation;

        public AccView()
        {
            // The area is read once, so the view keeps the area that was current when it was
            // created.
            SetMyLocation();
            this.Loaded += new RoutedEventHandler(View_Loaded);

            this.Unloaded += new RoutedEventHandler(View_Unloaded);

            // These handlers hang off application-wide objects, so they keep the view reachable
            // until Dispose removes them.
            Application.AccApplication.Current.MainWindow.Closing +=
                new CancelEventHandler(AccView_MainWindow_Closing);

            Application.AccApplication.Current.AppContext.ActiveObjectChanging +=
                new Application.ActiveObjectChangingEventHandler(AppContext_ActiveObjectChanging);

            Application.AccApplication.Current.AppContext.ActiveObjectChanged +=
                new Application.ActiveObjectChangedEventHandler(AppContext_ActiveObjectChanged);

            // A customer change goes through the same handler as closing the main window: unsaved
            // changes are checked in every area, and declining cancels the customer change.
            Application.AccApplication.Current.AppContext.CustomerChanging +=
                new Application.CustomerChangingEventHandler(AccView_MainWindow_Closing);
        }

        #endregion Constructor

        protected virtual void View_Loaded(object sender, RoutedEventArgs e)
        {
            // Asks WPF to re-query CanExecute on commands now that the view is in the tree.
            CommandManager.InvalidateRequerySuggested();
            if (!_searchedforvalidation)
            {
                // The walk starts under this view's Name; nested AccViews switch the key for their
                // own subtrees.
                FindValidationFields(this, Name);
                _searchedforvalidation = true;
                // Each container gets the validator collection gathered under the same view name;
                // a container in a view that has no validators keeps whatever collection it
                // already had.
                foreach (var validationContainerViewPair in _validationContainersByView)
                {
                    foreach (IAccValidatedControlContainer v in validationContainerViewPair.Value)
                    {
                        AccValidationCollection c;
                        if (_validatorsByView.TryGetValue(validationContainerViewPair.Key, out c))
                        {
                            v.AccValidationCollection = c;
                        }
                    }
                }
            }
            // Runs after validation wiring, so OnViewReady sees containers that already have their
            // validators.
            if (Presenter != null)
            {
                Presenter.OnViewReady(sender);
            }
        }

        #region Unsaved Changes Handling

        /// <summary>
        /// Called from AppContext when the ActiveObject is about to change.
        /// Source of event might be a control from some other view, so check if we're
        /// active before doing anything.
        /// </summary>
        private void AppContext_ActiveObjectChanging(object sender, Application.ActiveObjectChangingEventArgs e)
        {
            OnActiveObjectChanging(sender, e);
        }

        /// <summary>
        /// Called from AppContext when the ActiveObject has changed.
        /// </summary>
        private void AppContext_ActiveObjectChanged(object sender, Application.ActiveObjectChangedEventArgs e)
        {
            OnActiveObjectChanged(sender, e);
        }

        protected virtual void OnActiveObjectChanging(object sender, Application.ActiveObjectChangingEventArgs e)
        {
            // Another subscriber has already refused the change, so this view does not prompt
            // again; whether it is checked at all depends on handler order.
            if (e.Cancel == true)
            {
                return;
            }

            bool bDoUpdate = true;
            UnsavedChangesArgs toc = new UnsavedChangesArgs();
            toc.Location = e.Location;
            // All four must hold: the view has a known area, the change is in that area, the
            // subclass reports changes, and those changes would be lost. The && short-circuits, so
            // HasUnsavedChanges is not called for other areas. Example: a Review view with unsaved
            // edits ignores an active-object change in Research.
            if (MyLocation != LocationType.Undefined &&
                MyLocation == e.Location &&
                HasUnsavedChanges(toc) &&
                toc.IsLostIfActiveObjectChanges == true)
            {
                // It should only reach here if user has unsaved changes, hasn't canceled change (yet),
                // and the changes come from someplace we care about.
                bDoUpdate = ConfirmAbandonChanges(toc.UnsavedItemDisplayName);
            }
            // Setting Cancel stops later subscribers from prompting (see the early return above)
            // and tells the raiser not to change.
            if (bDoUpdate == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Hook for subclasses; the base does nothing after the change.
        /// </summary>
        protected virtual void OnActiveObjectChanged(object sender, Application.ActiveObjectChangedEventArgs e)
        {
        }

        private void AccView_MainWindow_Closing(object sender, CancelEventArgs e)
        {
            OnMainWindowClosing(sender, e);
        }

        /// <summary>
        /// Serves both main window closing and customer changing; either can be cancelled here.
        /// </summary>
        protected virtual void OnMainWindowClosing(object sender, CancelEventArgs e)
        {
            if (e.Cancel == true)
            {
                return;
            }

            bool bDoUpdate = true;
            UnsavedChangesArgs toc = new UnsavedChangesArgs();
            /* 
             * We're assuming that if somebody's trying to close the application,
             * it's OK to check for unsaved changes ANYWHERE in the Client, since
             * even if the (e.g.) Review tab isn't active, there might be a search
             * or something with unsaved changes, so we need to check.
             */
            toc.IsApplicationClosing = true;
            // Unlike the active-object check, there is no area filter, and the
            // IsLostIfActiveObjectChanges flag is not consulted; subclasses see
            // IsApplicationClosing set instead.
            if (HasUnsavedChanges(toc))
            {
                // User has unsaved changes, hasn't canceled close yet.
                bDoUpdate = ConfirmAbandonChanges(toc.UnsavedItemDisplayName);
            }
            if (bDoUpdate == false)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Unloaded Events

        protected virtual void View_Unloaded(object sender, RoutedEventArgs e)
        {
            // Lets commands re-evaluate CanExecute now that the view has left the tree.
            CommandManager.InvalidateRequerySuggested();
            if (Presenter != null)
            {
                // The presenter is only told the view is closing; it is disposed only in Dispose.
                Presenter.OnViewClosing(sender);
            }
        }

        #endregion Unloaded Events

        #region Validation

        /// <summary>
        /// Recursively take the collection of IAccValidatedControl and add them to
        /// the ValidationCollection of each IAccValidatedControlContainer we can find.
        /// </summary>
        private void FindValidationFields(DependencyObject root, string ParentAccView)
        {
            // An exception anywhere in the walk is traced and swallowed; the remaining walk is
            // abandoned and the load continues with whatever was collected.
            try
            {
                if (root != null)
                {
                    // The nearest enclosing AccView's Name keys everything beneath it, so two
                    // nested views with the same Name share one entry.
                    AccView d = root as AccView;
                    if (d != null)
                    {
                        ParentAccView = d.Name;
                    }
                    // A control whose AccValidation is null is skipped.
                    IAccValidatedControl c = root as IAccValidatedControl;
                    if (c != null && c.AccValidation != null)
                    {
                        AccValidationCollection accvcol;
                        if (!_validatorsByView.TryGetValue(ParentAccView, out accvcol))
                        {
                            accvcol = new AccValidationCollection();
                            _validatorsByView.Add(ParentAccView, accvcol);
                        }
                        accvcol.Add(c.AccValidation);
                    }

                    // Logical children can be non-DependencyObjects such as strings; the as-cast
                    // turns them into null, which the null check at the top ignores.
                    foreach (object child in LogicalTreeHelper.GetChildren(root))
                    {
                        FindValidationFields(child as DependencyObject, ParentAccView);
                    }

                    // A container is registered after its children have been walked, so containers
                    // are stored in post-order.
                    IAccValidatedControlContainer find = root as IAccValidatedControlContainer;
                    if (find != null)
                    {
                        Collection<IAccValidatedControlContainer>
                            rvaildatedContainerscol;
                        if (!_validationContainersByView.TryGetValue(ParentAccView, out rvaildatedContainerscol))
                        {
                            rvaildatedContainerscol = new Collection<IAccValidatedControlContainer>();
                            _validationContainersByView.Add(ParentAccView, rvaildatedContainerscol);
                        }
                        rvaildatedContainerscol.Add(find);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion

        #region AccValidator API
        /// <summary>
        /// Both maps are keyed by view Name, filled during the first-load walk and paired up in
        /// View_Loaded.
        /// </summary>
        private Dictionary<string, AccValidationCollection> _validatorsByView = new Dictionary<string, AccValidationCollection>();
        private Dictionary<string, Collection<IAccValidatedControlContainer>> _validationContainersByView = new Dictionary<string,
                Collection<IAccValidatedControlContainer>>();

        #endregion AccValidator API

        #region UnsavedChangeHandler
        /// <summary>
        /// This is called when the view may lose changes, and if so, gets called to check for that.
        /// If it returns true, we ask if the user OK to lose the changes. If so/not,
        /// call ConfirmAbandonChanges().
        /// </summary>
        protected virtual bool HasUnsavedChanges(UnsavedChangesArgs args)
        {
            // The base view never reports changes; subclasses override this and fill in args, such
            // as UnsavedItemDisplayName and IsLostIfActiveObjectChanges.
            return false;
        }

        /// <summary>
        /// Return true to indicate OK for container to go to wherever it wants to go,
        /// returns false to cancel navigation or close or whatever.
        /// </summary>
        protected virtual bool ConfirmAbandonChanges(string itemToBeSaved)
        {
            // The item name is formatted into the resource message, with no advanced message, no
            // suppression category and alwaysShowMessage set to true.
            AccCustomDialogResult dlgResult = AccCustomDialog.ShowDialog(CRes.Get("AccView_AbandonChanges_Confirmation_Title"),
                string.Format(CRes.Get("AccView_AbandonChanges_Confirmation_Message"), itemToBeSaved),
                null, null, true, CRes.Get("AccView_AbandonChanges_Confirmation_LoseChangesButton"),
                CRes.Get("AccView_AbandonChanges_Confirmation_CancelButton"));

            // Only the affirmative (lose changes) button returns true; any other result keeps the
            // changes and makes the caller cancel.
            return dlgResult == AccCustomDialogResult.Affirmative;
        }
        #endregion UnsavedChangeHandler

        private void SetMyLocation()
        {
            // Example: "UC_Review" gives Review; any unlisted use case gives Undefined, which
            // turns off the active-object check but not the closing check.
            switch (Application.AccApplication.Current.AccUseCaseModuleService.CurrentPrimaryUseCase)
            {
                case "UC_Cases":
                    MyLocation = LocationType.CasesDepartments;
                    break;
                case "UC_Research":
                    MyLocation = LocationType.Research;
                    break;
                case "UC_Review":
                    MyLocation = LocationType.Review;
                    break;
                default:
                    MyLocation = LocationType.Undefined;
                    break;
            }
        }

        #region IDisposable

        /// <summary>
        /// Logs through ATrace and does not rethrow.
        /// </summary>
        public void HandleException(Exception ex)
        {
            ATrace.WriteLine(this, ex);
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is skipped once cleanup has run.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (Presenter != null)
                {
                    Presenter.Dispose();
                }

                // Unsubscribing with a new delegate still removes the earlier one, because
                // delegates compare equal by target and method.
                Application.AccApplication.Current.MainWindow.Closing -=
                    new CancelEventHandler(AccView_MainWindow_Closing);

                Application.AccApplication.Current.AppContext.ActiveObjectChanged -=
                    new Application.ActiveObjectChangedEventHandler(AppContext_ActiveObjectChanged);

                Application.AccApplication.Current.AppContext.ActiveObjectChanging -=
                    new Application.ActiveObjectChangingEventHandler(AppContext_ActiveObjectChanging);

                Application.AccApplication.Current.AppContext.CustomerChanging -=
                    new Application.CustomerChangingEventHandler(AccView_MainWindow_Closing);

                _isDisposed = true;
            }
        }

        #endregion
    }
}
