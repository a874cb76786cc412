/*
 * Holds an editable copy of the review preferences for the preferences dialog. FromReviewViewModel
 * fills a new instance from the view model's ReviewPreferences and its filter views, the dialog
 * edits the properties through bindings, and SaveToReviewPreferences writes the edited values back
 * into a ReviewPreferences object. Every property setter stores the value and then raises a change
 * notification carrying the property's name, whether or not the value changed. FilterPresets is
 * the one property that is not written back; it is the list from which DefaultPreset is chosen.
 */
using System;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    public class ReviewPreferencesDialogData : NotifyPropertyChanged
    {
        #region Data

        private bool m_bSaveCurrentFilterPresetOnExit;

        private bool m_bAutoApplyFilterOnLoad;

        private ReviewItemListDisplayType m_itemListDisplayType;

        /// <summary>
        /// Built by FromReviewViewModel from the filter views that are not Implicit;
        /// SaveToReviewPreferences reads nothing from it.
        /// </summary>
        private FilterViewCollection m_filterPresets;

        /// <summary>
        /// When filled by FromReviewViewModel this is either null or one of the entries placed in
        /// FilterPresets, found by matching ID.
        /// </summary>
        private FilterView m_defaultPreset;

        /// <summary>
        /// The only field with an initializer: an instance created directly, without
        /// FromReviewViewModel, starts with this option on while every other flag starts false, the
        /// numbers at zero and the strings null.
        /// </summary>
        private bool m_bMoveToNextItemAfterMarking = true;

        private bool m_bReviewOnAppStart;

        /// <summary>
        /// Font names and sizes mirror the ReviewLayout values of the same names; sizes are copied
        /// and compared as plain doubles, with no range check here.
        /// </summary>
        private string m_fontFamily;
        private double m_fontSize;

        private string m_itemListFontFamily;
        private double m_itemListFontSize;

        private string m_readingPaneFontFamily;

        /// <summary>
        /// No bounds are applied; whatever integer the dialog binds in is written back unchanged.
        /// </summary>
        private int m_itemSetCap;

        private bool m_bHighlightSearchTermsInReadingPane;
        private bool m_bShowOriginalLocationInReadingPane;

        private bool m_bShowPopupTextBoxHelper;

        private bool m_bShowIconsOnlyForActionButtons;
        private bool m_bMarkButtonsDockedToTop;

        #endregion // Data

        #region Constructor

        public ReviewPreferencesDialogData()
        {
        }

        #endregion // Constructor

        #region Public Properties

        /// <summary>
        /// The name passed to SendPropertyChanged must match the property exactly, or bindings
        /// listening by name will not refresh; the same pattern repeats in each property below.
        /// </summary>
        public bool SaveCurrentFilterPresetOnExit
        {
            get
            {
                return m_bSaveCurrentFilterPresetOnExit;
            }

            set
            {
                m_bSaveCurrentFilterPresetOnExit = value;
                SendPropertyChanged("SaveCurrentFilterPresetOnExit");
            }
        }

        public bool AutoApplyFilterOnLoad
        {
            get
            {
                return m_bAutoApplyFilterOnLoad;
            }

            set
            {
                m_bAutoApplyFilterOnLoad = value;
                SendPropertyChanged("AutoApplyFilterOnLoad");
            }
        }

        /// <summary>
        /// Read from and written back to ReviewLayout.ItemListDisplayType, not to FilterOptions.
        /// </summary>
        public ReviewItemListDisplayType ItemListDisplayType
        {
            get
            {
                return m_itemListDisplayType;
            }

            set
            {
                m_itemListDisplayType = value;
                SendPropertyChanged("ItemListDisplayType");
            }
        }

        public FilterViewCollection FilterPresets
        {
            get
            {
                return m_filterPresets;
            }

            set
            {
                m_filterPresets = value;
                SendPropertyChanged("FilterPresets");
            }
        }

        public FilterView DefaultPreset
        {
            get
            {
                return m_defaultPreset;
            }

            set
            {
                m_defaultPreset = value;
                SendPropertyChanged("DefaultPreset");
            }
        }

        public bool MoveToNextItemAfterMarking
        {
            get
            {
                return m_bMoveToNextItemAfterMarking;
            }

            set
            {
                m_bMoveToNextItemAfterMarking = value;
                SendPropertyChanged("MoveToNextItemAfterMarking");
            }
        }

        public bool ReviewOnAppStart
        {
            get
            {
                return m_bReviewOnAppStart;
            }

            set
            {
                m_bReviewOnAppStart = value;
                SendPropertyChanged("ReviewOnAppStart");
            }
        }

        public string FontFamily
        {
            get
            {
                return m_fontFamily;
            }

            set
            {
                m_fontFamily = value;
                SendPropertyChanged("FontFamily");
            }
        }

        public string ItemListFontFamily
        {
            get
            {
                return m_itemListFontFamily;
            }

            set
            {
                m_itemListFontFamily = value;
                SendPropertyChanged("ItemListFontFamily");
            }
        }

        public string ReadingPaneFontFamily
        {
            get
            {
                return m_readingPaneFontFamily;
            }

            set
            {
                m_readingPaneFontFamily = value;
                SendPropertyChanged("ReadingPaneFontFamily");
            }
        }

        public double FontSize
        {
            get
            {
                return m_fontSize;
            }

            set
            {
                m_fontSize = value;
                SendPropertyChanged("FontSize");
            }
        }

        public double ItemListFontSize
        {
            get
            {
                return m_itemListFontSize;
            }

            set
            {
                m_itemListFontSize = value;
                SendPropertyChanged("ItemListFontSize");
            }
        }

        public int ItemSetCap
        {
            get
            {
                return m_itemSetCap;
            }

            set
            {
                m_itemSetCap = value;
                SendPropertyChanged("ItemSetCap");
            }
        }

        public bool HighlightSearchTermsInReadingPane
        {
            get
            {
                return m_bHighlightSearchTermsInReadingPane;
            }

            set
            {
                m_bHighlightSearchTermsInReadingPane = value;
                SendPropertyChanged("HighlightSearchTermsInReadingPane");
            }
        }

        public bool ShowOriginalLocationInReadingPane
        {
            get
            {
                return m_bShowOriginalLocationInReadingPane;
            }

            set
            {
                m_bShowOriginalLocationInReadingPane = value;
                SendPropertyChanged("ShowOriginalLocationInReadingPane");
            }
        }

        public bool ShowPopupTextBoxHelper
        {
            get
            {
                return m_bShowPopupTextBoxHelper;
            }

            set
            {
                m_bShowPopupTextBoxHelper = value;
                SendPropertyChanged("ShowPopupTextBoxHelper");
            }
        }

        public bool ShowIconsOnlyForActionButtons
        {
            get
            {
                return m_bShowIconsOnlyForActionButtons;
            }

            set
            {
                m_bShowIconsOnlyForActionButtons = value;
                SendPropertyChanged("ShowIconsOnlyForActionButtons");
            }
        }

        public bool MarkButtonsDockedToTop
        {
            get
            {
                return m_bMarkButtonsDockedToTop;
            }

            set
            {
                m_bMarkButtonsDockedToTop = value;
                SendPropertyChanged("MarkButtonsDockedToTop");
            }
        }

        #endregion // Public Properties

        #region Static Methods

        /// <summary>
        /// Builds the dialog data from the view model: it walks viewModel.FilterViews once, keeping
        /// each view whose Type is not Implicit and remembering the kept view whose ID equals the
        /// stored DefaultPresetID, then copies every preference value across. If several kept views
        /// share that ID the last one wins; if none matches, or the matching view is Implicit,
        /// DefaultPreset stays null. For example, with views A (ID "1"), B (ID "2", Implicit) and C
        /// (ID "2") and a stored ID of "2", FilterPresets holds A and C and DefaultPreset is C.
        /// </summary>
        public static ReviewPreferencesDialogData FromReviewViewModel(ReviewViewModel viewModel)
        {
            ReviewPreferences currentPrefs = viewModel.ReviewPreferences;

            FilterViewCollection filterPresets = new FilterViewCollection();
            // Stays null unless a kept view's ID matches, so the dialog can open with no default
            // selected.
            FilterView defaultPreset = null;

            string defaultPresetID = currentPrefs.FilterOptions.DefaultPresetID;

            // FilterPresets keeps the order of FilterViews, so the dialog lists presets in that
            // order.
            foreach (FilterView flt in viewModel.FilterViews)
            {
                // Only add presets that are not navigation views.
                if (flt.Type != FilterViewType.Implicit)
                {
                    filterPresets.Add(flt);

                    // Find the default preset
                    if (flt.ID == defaultPresetID)
                    {
                        defaultPreset = flt;
                    }
                }
            }

            // The values are assigned through the public setters, so each one raises its change
            // notification, before the new object has been handed to anything that could listen.
            ReviewPreferencesDialogData dialogData = new ReviewPreferencesDialogData();

            // Filter flags come from FilterOptions while layout and font values come from
            // ReviewLayout; SaveToReviewPreferences writes each back to the same place it was read
            // from.
            dialogData.AutoApplyFilterOnLoad = currentPrefs.FilterOptions.AutoApplyFilterOnLoad;
            dialogData.ItemListDisplayType = currentPrefs.ReviewLayout.ItemListDisplayType;
            dialogData.SaveCurrentFilterPresetOnExit = currentPrefs.FilterOptions.SaveCurrentFilterPresetOnExit;
            dialogData.FilterPresets = filterPresets;
            dialogData.DefaultPreset = defaultPreset;
            dialogData.MoveToNextItemAfterMarking = currentPrefs.MoveToNextItemAfterMarking;
            dialogData.ReviewOnAppStart = currentPrefs.ReviewOnAppStart;

            dialogData.FontFamily = currentPrefs.ReviewLayout.FontFamily;
            dialogData.FontSize = currentPrefs.ReviewLayout.FontSize;
            dialogData.ItemListFontFamily = currentPrefs.ReviewLayout.ItemListFontFamily;
            dialogData.ItemListFontSize = currentPrefs.ReviewLayout.ItemListFontSize;
            dialogData.ReadingPaneFontFamily = currentPrefs.ReviewLayout.ReadingPaneFontFamily;

            dialogData.ItemSetCap = currentPrefs.ItemSetCap;
            dialogData.HighlightSearchTermsInReadingPane = currentPrefs.HighlightSearchTermsInReadingPane;
            dialogData.ShowOriginalLocationInReadingPane = currentPrefs.ShowOriginalLocationInReadingPane;

            dialogData.ShowPopupTextBoxHelper = currentPrefs.ReviewLayout.ShowPopupTextBoxHelper;
            dialogData.ShowIconsOnlyForActionButtons = currentPrefs.ReviewLayout.ShowIconsOnlyForActionButtons;
            dialogData.MarkButtonsDockedToTop = currentPrefs.ReviewLayout.MarkButtonsDockedToTop;

            return dialogData;
        }

        #endregion // Static Methods

        #region Methods

        /// <summary>
        /// Copies the edited values into reviewPrefs, comparing each against the current value
        /// first and assigning only when they differ, so setters on the target run only for values
        /// the user actually changed. For example, if only FontSize went from 12 to 14,
        /// ReviewLayout.FontSize is the single property assigned apart from the default preset ID.
        /// FilterPresets is never written back, and reviewPrefs together with its FilterOptions and
        /// ReviewLayout must be non-null, since all are dereferenced.
        /// </summary>
        public void SaveToReviewPreferences(ReviewPreferences reviewPrefs)
        {
            if (reviewPrefs.FilterOptions.AutoApplyFilterOnLoad != AutoApplyFilterOnLoad)
            {
                reviewPrefs.FilterOptions.AutoApplyFilterOnLoad = AutoApplyFilterOnLoad;
            }

            if (reviewPrefs.ReviewLayout.ItemListDisplayType != ItemListDisplayType)
            {
                reviewPrefs.ReviewLayout.ItemListDisplayType = ItemListDisplayType;
            }

            if (reviewPrefs.FilterOptions.SaveCurrentFilterPresetOnExit != SaveCurrentFilterPresetOnExit)
            {
                reviewPrefs.FilterOptions.SaveCurrentFilterPresetOnExit = SaveCurrentFilterPresetOnExit;
            }

            if (reviewPrefs.MoveToNextItemAfterMarking != MoveToNextItemAfterMarking)
            {
                reviewPrefs.MoveToNextItemAfterMarking = MoveToNextItemAfterMarking;
            }

            if (reviewPrefs.ReviewOnAppStart != ReviewOnAppStart)
            {
                reviewPrefs.ReviewOnAppStart = ReviewOnAppStart;
            }

            // Text
            if (reviewPrefs.ReviewLayout.FontFamily != FontFamily)
            {
                reviewPrefs.ReviewLayout.FontFamily = FontFamily;
            }

            if (reviewPrefs.ReviewLayout.FontSize != FontSize)
            {
                // A double comparison: equal sizes such as 12 and 12 skip the write, while NaN on
                // either side always counts as a change.
                reviewPrefs.ReviewLayout.FontSize = FontSize;
            }

            if (reviewPrefs.ReviewLayout.ItemListFontFamily != ItemListFontFamily)
            {
                reviewPrefs.ReviewLayout.ItemListFontFamily = ItemListFontFamily;
            }

            if (reviewPrefs.ReviewLayout.ItemListFontSize != ItemListFontSize)
            {
                reviewPrefs.ReviewLayout.ItemListFontSize = ItemListFontSize;
            }

            if (reviewPrefs.ReviewLayout.ShowPopupTextBoxHelper != ShowPopupTextBoxHelper)
            {
                reviewPrefs.ReviewLayout.ShowPopupTextBoxHelper = ShowPopupTextBoxHelper;
            }

            // Buttons
            if (reviewPrefs.ReviewLayout.MarkButtonsDockedToTop != MarkButtonsDockedToTop)
            {
                reviewPrefs.ReviewLayout.MarkButtonsDockedToTop = MarkButtonsDockedToTop;
            }

            if (reviewPrefs.ReviewLayout.ShowIconsOnlyForActionButtons != ShowIconsOnlyForActionButtons)
            {
                reviewPrefs.ReviewLayout.ShowIconsOnlyForActionButtons = ShowIconsOnlyForActionButtons;
            }

            // Advanced

            if (reviewPrefs.ReviewLayout.ReadingPaneFontFamily != ReadingPaneFontFamily)
            {
                reviewPrefs.ReviewLayout.ReadingPaneFontFamily = ReadingPaneFontFamily;
            }

            if (reviewPrefs.HighlightSearchTermsInReadingPane != HighlightSearchTermsInReadingPane)
            {
                reviewPrefs.HighlightSearchTermsInReadingPane = HighlightSearchTermsInReadingPane;
            }

            if (reviewPrefs.ShowOriginalLocationInReadingPane != ShowOriginalLocationInReadingPane)
            {
                reviewPrefs.ShowOriginalLocationInReadingPane = ShowOriginalLocationInReadingPane;
            }

            if (reviewPrefs.ItemSetCap != ItemSetCap)
            {
                // Written as it stands, including zero or negative values, since this class
                // applies no limits.
                reviewPrefs.ItemSetCap = ItemSetCap;
            }

            // DefaultPresetID is assigned without comparing, and only when a preset is selected; a
            // null DefaultPreset, as when no preset matched on load, leaves the stored ID
            // untouched rather than clearing it.
            if (this.DefaultPreset != null)
            {
                reviewPrefs.FilterOptions.DefaultPresetID = this.DefaultPreset.ID;
            }
        }

        #endregion // Methods
    }
}
