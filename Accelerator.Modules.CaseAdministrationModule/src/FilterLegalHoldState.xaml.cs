/*
 * Exposes the legal hold states a user picks in the LBLegalHoldStatus list box as a bindable list.
 * DPLegalHoldStates carries a dictionary from each LegalHoldState to a string. FilterCriteria is
 * the output. OnInitialized attaches a SelectionChanged handler. On every change, that handler
 * calls GetFilterList, which collects the keys of the selected pairs, and it stores the result in
 * FilterCriteria.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;


namespace Accelerator.Modules.CaseAdministrationModule
{
    /// <summary>
    /// Interaction logic for FilterLegalHoldState.xaml
    /// </summary>
    public partial class FilterLegalHoldState : UserControl
    {
        /// <summary>
        /// Registered without metadata, so it is null until a host sets or binds it.
        /// </summary>
        public static readonly DependencyProperty DPLegalHoldStatesProperty =
           DependencyProperty.Register("DPLegalHoldStates",
           typeof(Dictionary<ALRIDEX.Accelerator.LegalHold.LegalHoldState, string>),
           typeof(FilterLegalHoldState));

        public Dictionary<ALRIDEX.Accelerator.LegalHold.LegalHoldState, string> DPLegalHoldStates
        {
            get
            {
                return (Dictionary<ALRIDEX.Accelerator.LegalHold.LegalHoldState, string>)GetValue(DPLegalHoldStatesProperty);
            }
            set
            {
                SetValue(DPLegalHoldStatesProperty, value);
            }
        }

        /// <summary>
        /// Null until the first selection change, because nothing assigns it earlier.
        /// </summary>
        public static readonly DependencyProperty FilterCriteriaProperty =
            DependencyProperty.Register("FilterCriteria",
            typeof(List<ALRIDEX.Accelerator.LegalHold.LegalHoldState>),
            typeof(FilterLegalHoldState));

        public List<ALRIDEX.Accelerator.LegalHold.LegalHoldState> FilterCriteria
        {
            get
            {
                return (List<ALRIDEX.Accelerator.LegalHold.LegalHoldState>)GetValue(FilterCriteriaProperty);
            }
            set
            {
                SetValue(FilterCriteriaProperty, value);
            }
        }

        public FilterLegalHoldState()
        {
            InitializeComponent();            
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // LBLegalHoldStatus is created by InitializeComponent in the constructor, so the
            // handler can only be attached after that has run.
            LBLegalHoldStatus.SelectionChanged += new SelectionChangedEventHandler(LBLegalHoldStatus_SelectionChanged);
        }

        private void LBLegalHoldStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A new list instance is assigned each time, so the dependency property reports a
            // change to bindings; adding to the existing list would not.
            FilterCriteria = this.GetFilterList();
        }

        public List<ALRIDEX.Accelerator.LegalHold.LegalHoldState> GetFilterList()
        {
            List<ALRIDEX.Accelerator.LegalHold.LegalHoldState> _filterCriteria = new List<ALRIDEX.Accelerator.LegalHold.LegalHoldState>();
            // With no selection, SelectedIndex is -1 and an empty list is returned, never null.
            if (LBLegalHoldStatus.SelectedIndex != -1)
            {
                // Every selected item must be a KeyValuePair<LegalHoldState, string>, as when the
                // list box shows dictionary entries; any other item type throws
                // InvalidCastException here. For example, selecting two entries yields their two
                // keys in SelectedItems order.
                foreach (KeyValuePair<ALRIDEX.Accelerator.LegalHold.LegalHoldState, string> item in LBLegalHoldStatus.SelectedItems)
                {
                    _filterCriteria.Add(item.Key);
                }
            }
            return _filterCriteria;
        }
    }
}
