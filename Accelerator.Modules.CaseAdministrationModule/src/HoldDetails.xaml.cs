/*
 * Provides a user control for placing or releasing legal holds, exposing the case collection, the
 * reason text and the confirm and cancel commands as dependency properties for binding. The only
 * logic in code picks the title text from IsPlacingHolds, once in the constructor and again
 * through the registered change callback.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Resources;
using Accelerator.Client.Entities;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.Case;

namespace Accelerator.Modules.CaseAdministrationModule
{
    /// <summary>
    /// Interaction logic for HoldDetails.xaml
    /// </summary>
    public partial class HoldDetails : UserControl
    {
        #region State

        /// <summary>
        /// Defaults to true, so the place-hold title shows unless a value is set; changes route to
        /// OnIsPlacingHoldsChanged to refresh the title.
        /// </summary>
        public static readonly DependencyProperty IsPlacingHoldsProperty =
          DependencyProperty.Register("IsPlacingHolds", typeof(bool), typeof(HoldDetails), new UIPropertyMetadata(true, OnIsPlacingHoldsChanged));
        public static readonly DependencyProperty CasesProperty =
          DependencyProperty.Register("Cases", typeof(CaseCollection), typeof(HoldDetails));
        /// <summary>
        /// The commands are only stored here for the markup to bind to; this class never executes
        /// them.
        /// </summary>
        public static readonly DependencyProperty CommandConfirmHoldsProperty =
          DependencyProperty.Register("CommandConfirmHolds", typeof(RoutedUICommand), typeof(HoldDetails));
        public static readonly DependencyProperty CommandCancelHoldsProperty =
          DependencyProperty.Register("CommandCancelHolds", typeof(RoutedUICommand), typeof(HoldDetails));
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty ReasonForLegalHoldProperty =
          DependencyProperty.Register("ReasonForLegalHold", typeof(string), typeof(HoldDetails), new UIPropertyMetadata(""));

        #endregion

        public HoldDetails()
        {
            InitializeComponent();
            // The title is first read here, when IsPlacingHolds still holds its default of
            // true unless a style or inherited value supplies another. A property-changed
            // callback keeps this text current when IsPlacingHolds is set afterwards.
            ShowTitle();
        }

        private void ShowTitle()
        {
            // Example: setting IsPlacingHolds to false shows "Release items from legal hold"; true
            // shows the place-hold text.
            _Title.Text = IsPlacingHolds ? "Place items on legal hold" : "Release items from legal hold";
        }

        private static void OnIsPlacingHoldsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The cast holds because only HoldDetails instances own this property's callback.
            HoldDetails details = (HoldDetails)d;
            // _Title is created by InitializeComponent, so a change arriving before it exists is
            // skipped; the constructor's own ShowTitle call then sets the text.
            if (details._Title != null)
                details.ShowTitle();
        }

        #region Presentation Properties

        public bool IsPlacingHolds
        {
            get { return (bool)GetValue(IsPlacingHoldsProperty); }
            set { SetValue(IsPlacingHoldsProperty, value); }
        }

        public CaseCollection Cases
        {
            get { return (CaseCollection)GetValue(CasesProperty); }
            set { SetValue(CasesProperty, value); }
        }

        public RoutedUICommand CommandConfirmHolds
        {
            get { return (RoutedUICommand)GetValue(CommandConfirmHoldsProperty); }
            set { SetValue(CommandConfirmHoldsProperty, value); }
        }

        public RoutedUICommand CommandCancelHolds
        {
            get { return (RoutedUICommand)GetValue(CommandCancelHoldsProperty); }
            set { SetValue(CommandCancelHoldsProperty, value); }
        }

        public string ReasonForLegalHold
        {
            get { return (string)GetValue(ReasonForLegalHoldProperty); }
            set { SetValue(ReasonForLegalHoldProperty, value); }
        }

        #endregion
    }
}
