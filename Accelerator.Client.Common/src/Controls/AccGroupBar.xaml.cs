/*
 * Provides a WPF header bar whose text, status, source and edit-indicator values are plain
 * dependency properties for XAML binding, while two members drive visual behaviour in code.
 * Setting AccAnimated starts or stops the "spinCanvas" storyboard on titleImage through its change
 * callback, and the write-only Level setter swaps headerText between the title and section styles.
 * The constructor applies the title style once InitializeComponent has created headerText, so a
 * bar keeps the title appearance until Level is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace Accelerator.Client.Common.Controls
{
    /// <summary>
    /// Interaction logic for AccGroupBar.xaml
    /// </summary>
    public partial class AccGroupBar : UserControl
    {
        public AccGroupBar()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since headerText is null before it; TryFindResource
            // returns null instead of throwing when the style key is absent, which leaves the text
            // unstyled.
            headerText.Style = (Style) TryFindResource("GroupBarTitleTextStyle");
        }
        #region AccSource Dependency Property
        public static readonly DependencyProperty AccSourceProperty = DependencyProperty.Register("AccSource", typeof (string), typeof (AccGroupBar), new UIPropertyMetadata(String.Empty));

        public string AccSource
        {
            get { return (string) GetValue(AccSourceProperty); }
            set { SetValue(AccSourceProperty, value); }
        }
        #endregion
        #region AccAnimated DependencyProperty
        /// <summary>
        /// The callback fires only when the value actually changes, so setting true on a bar that
        /// is already animating does not restart the spin.
        /// </summary>
        public static readonly DependencyProperty AccAnimatedProperty = DependencyProperty.Register("AccAnimated", typeof (bool), typeof (AccGroupBar), new UIPropertyMetadata(false, OnAccAnimatedChanged));

        public bool AccAnimated
        {
            get { return (bool) GetValue(AccAnimatedProperty); }
            set { SetValue(AccAnimatedProperty, value); }
        }

        private static void OnAccAnimatedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AccGroupBar b = d as AccGroupBar;
            if (b != null)
            {
                if ((bool)e.NewValue)
                {
                    // Stopping and seeking to zero before Begin makes each switch to true restart
                    // the spin from its first frame; passing true to Begin makes the storyboard
                    // controllable, which the Stop calls on the same titleImage rely on.
                    // FindResource throws if spinCanvas cannot be found.
                    Storyboard s = (Storyboard)b.FindResource("spinCanvas");
                    s.Stop(b.titleImage);
                    s.Seek(b.titleImage, new TimeSpan(0), TimeSeekOrigin.BeginTime);
                    s.Begin(b.titleImage, true);
                }
                else
                {
                    Storyboard s = (Storyboard)b.FindResource("spinCanvas");
                    s.Stop(b.titleImage);
                }
            }
        }
        #endregion
        #region HeaderText DependencyProperty
        public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register("HeaderText", typeof (string), typeof (AccGroupBar), new UIPropertyMetadata(String.Empty));

        public string HeaderText
        {
            get { return (string) GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }
        #endregion
        #region StatusText DependencyProperty
        public static readonly DependencyProperty StatusTextProperty = DependencyProperty.Register("StatusText", typeof (string), typeof (AccGroupBar), new UIPropertyMetadata(String.Empty));

        public string StatusText
        {
            get { return (string) GetValue(StatusTextProperty); }
            set { SetValue(StatusTextProperty, value); }
        }
        #endregion
        #region ShowEditIndicator DependencyProperty
        public static readonly DependencyProperty ShowEditIndicatorProperty = DependencyProperty.Register("ShowEditIndicator", typeof (bool), typeof (AccGroupBar), new UIPropertyMetadata(false));

        public bool ShowEditIndicator
        {
            get { return (bool) GetValue(ShowEditIndicatorProperty); }
            set { SetValue(ShowEditIndicatorProperty, value); }
        }
        #endregion

        /// <summary>
        /// Write-only: any value other than Title or Section leaves the current style in place.
        /// </summary>
        public GroupBarLevel Level
        {
            set
            {
                switch (value)
                {
                    case GroupBarLevel.Title:
                        headerText.Style = (Style)TryFindResource("GroupBarTitleTextStyle");
                        break;
                    case GroupBarLevel.Section:
                        headerText.Style = (Style)TryFindResource("GroupBarSectionTextStyle");
                        break;
                }
            }
        }
    }
}
