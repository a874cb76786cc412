/*
 * Wraps a TextBox or ComboBox set as Content and, when the user types into it, opens a larger
 * multi-line TextBox in a popup over it. The popup is built once on the first qualifying key-up,
 * its text bound to the same binding path as the content's Text and given the content's
 * DataContext, so both edit one source property. Selection or caret position is copied into the
 * popup on opening and back on closing. The popup closes on unmodified Return, Escape or Tab, on
 * any key in KeysThatClosePopup, or when the idle timer fires; closing then returns focus to the
 * content and pushes the popup text to the source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using System.Collections.Generic;

namespace Accelerator.Client.Common
{
    public class PopupTextBoxExtender : ContentControl
    {
        /// <summary>
        /// The popup and its TextBox stay null until CreatePopup first runs; m_idleTimer is null
        /// whenever IdleTimeMs is 0.
        /// </summary>
        TextBox m_popupTextBox;
        Popup m_popup;
        DispatcherTimer m_idleTimer;
        int m_idleTimeMs;
        IList<KeyWithModifier> m_keysThatClosePopup;

        #region Public DependencyProperties

        /// <summary>
        /// When false, key-ups in the content no longer open the popup; an already open popup is
        /// unaffected.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(PopupTextBoxExtender), new UIPropertyMetadata(true));
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        /// <summary>
        /// MinLines, MaxLines and IsSpellCheckEnabled are bound live to the popup TextBox through
        /// BindToThis, so later changes still reach it.
        /// </summary>
        public static readonly DependencyProperty MinLinesProperty =
            DependencyProperty.Register("MinLines", typeof(int), typeof(PopupTextBoxExtender), new UIPropertyMetadata(3));
        public int MinLines
        {
            get { return (int)GetValue(MinLinesProperty); }
            set { SetValue(MinLinesProperty, value); }
        }

        public static readonly DependencyProperty MaxLinesProperty =
            DependencyProperty.Register("MaxLines", typeof(int), typeof(PopupTextBoxExtender), new UIPropertyMetadata(6));
        public int MaxLines
        {
            get { return (int)GetValue(MaxLinesProperty); }
            set { SetValue(MaxLinesProperty, value); }
        }

        /// <summary>
        /// 0 means no limit is applied. A non-zero value is copied to both the popup TextBox and
        /// the source TextBox only once, when the popup is created.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty =
            DependencyProperty.Register("MaxLength", typeof(int), typeof(PopupTextBoxExtender), new UIPropertyMetadata(default(int)));
        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        /// <summary>
        /// The popup TextBox width is the larger of the content's ActualWidth and this value; a
        /// 250-wide content gets a 400-wide popup by default.
        /// </summary>
        public static readonly DependencyProperty MinPopupWidthProperty =
            DependencyProperty.Register("MinPopupWidth", typeof(double), typeof(PopupTextBoxExtender), new UIPropertyMetadata((double)400));
        public double MinPopupWidth
        {
            get { return (double)GetValue(MinPopupWidthProperty); }
            set { SetValue(MinPopupWidthProperty, value); }
        }

        public static readonly DependencyProperty IsSpellCheckEnabledProperty =
            DependencyProperty.Register("IsSpellCheckEnabled", typeof(bool), typeof(PopupTextBoxExtender), new UIPropertyMetadata(false));
        public bool IsSpellCheckEnabled
        {
            get { return (bool)GetValue(IsSpellCheckEnabledProperty); }
            set { SetValue(IsSpellCheckEnabledProperty, value); }
        }

        /// <summary>
        /// The three style properties are read only when the popup is first built. A null style
        /// falls back to the matching resource key, which FindResource must be able to resolve.
        /// </summary>
        public static readonly DependencyProperty PopupStyleProperty =
            DependencyProperty.Register("PopupStyle", typeof(Style), typeof(PopupTextBoxExtender), new UIPropertyMetadata(null));
        public Style PopupStyle
        {
            get { return (Style)GetValue(PopupStyleProperty); }
            set { SetValue(PopupStyleProperty, value); }
        }

        public static readonly DependencyProperty PopupBorderStyleProperty =
            DependencyProperty.Register("PopupBorderStyle", typeof(Style), typeof(PopupTextBoxExtender), new UIPropertyMetadata(null));
        public Style PopupBorderStyle
        {
            get { return (Style)GetValue(PopupBorderStyleProperty); }
            set { SetValue(PopupBorderStyleProperty, value); }
        }

        public static readonly DependencyProperty PopupTextBoxStyleProperty =
            DependencyProperty.Register("PopupTextBoxStyle", typeof(Style), typeof(PopupTextBoxExtender), new UIPropertyMetadata(null));
        public Style PopupTextBoxStyle
        {
            get { return (Style)GetValue(PopupTextBoxStyleProperty); }
            set { SetValue(PopupTextBoxStyleProperty, value); }
        }

        /// <summary>
        /// Custom leaves Placement at the Popup default and sets no offset, so a style can position
        /// it.
        /// </summary>
        public enum PopupAlignmentEnum { ExtendsUp, ExtendsDown, Center, Custom }

        public static readonly DependencyProperty PopupAlignmentProperty =
            DependencyProperty.Register("PopupAlignment", typeof(PopupAlignmentEnum), typeof(PopupTextBoxExtender), new UIPropertyMetadata(PopupAlignmentEnum.ExtendsUp));
        public PopupAlignmentEnum PopupAlignment
        {
            get { return (PopupAlignmentEnum)GetValue(PopupAlignmentProperty); }
            set { SetValue(PopupAlignmentProperty, value); }
        }

        /// <summary>
        /// Null means only the built-in keys close the popup; entries are matched with
        /// KeyWithModifier.Equals.
        /// </summary>
        public IList<KeyWithModifier> KeysThatClosePopup
        {
            get { return m_keysThatClosePopup; }
            set { m_keysThatClosePopup = value; }
        }

        #endregion

        #region Construction

        /// <summary>
        /// Loaded can fire again when the control re-enters the visual tree; this flag keeps the
        /// key handler from being attached twice and the timer from being rebuilt.
        /// </summary>
        bool m_bFirstLoad = true;
        public PopupTextBoxExtender()
        {
            Loaded += PopupTextBox_Loaded;
        }

        void PopupTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Prior versions of this code attached the event handler only to the ComboBoxContent or TextBoxContent.
            // The problem is that in some cases, focus gets directed to the containing control and thus the event
            // is not handled.
            // Of BIG importance is that doing anything to "this" in this handler basically kills the event before it can be handled.
            // Only do things that involve Content controls in this handler!
            if (m_bFirstLoad)
            {
                // Content must already be a Control when Loaded fires, because the handler is
                // attached to it directly.
                ContentControl.PreviewKeyUp += Content_PreviewKeyUp;
                // Rebuilds the timer from the current IdleTimeMs, so a value set before loading
                // takes effect.
                ConfigureIdleTimer();
                m_bFirstLoad = false;
            }
        }

        /// <summary>
        /// Runs once: later calls return immediately, so styles, alignment, MaxLength and
        /// DataContext changes made after the first opening are not picked up.
        /// </summary>
        void CreatePopup()
        {
            if (m_popup != null) { return; }

            m_popup = new Popup();
            m_popup.Closed += m_popup_Closed;
            m_popup.Style = PopupStyle != null ? PopupStyle : (Style)FindResource("PopupTextBoxExtender_Popup_Style");

            m_popupTextBox = new TextBox();
            m_popupTextBox.Style = PopupTextBoxStyle != null ? PopupTextBoxStyle : (Style)FindResource("PopupTextBoxExtender_PopupTextBox_Style");

            Border popupBorder = new Border();
            popupBorder.Style = PopupBorderStyle != null ? PopupBorderStyle : (Style)FindResource("PopupTextBoxExtender_PopupBorder_Style");

            Microsoft.Windows.Themes.SystemDropShadowChrome shadow = new Microsoft.Windows.Themes.SystemDropShadowChrome();
            shadow.Margin = new Thickness(0, 0, 6, 6);

            shadow.Child = popupBorder;
            popupBorder.Child = m_popupTextBox;
            m_popup.Child = shadow;

            // The content's Text must carry a Binding. Only its Path is reused, and it resolves
            // against the DataContext copied below. The PropertyChanged trigger pushes each
            // keystroke in the popup to the source at once.
            Binding sourceBinding = ComboBoxContent != null
                ? BindingOperations.GetBinding(ComboBoxContent, ComboBox.TextProperty)
                : BindingOperations.GetBinding(TextBoxContent, TextBox.TextProperty);
            Binding popupTextBinding = new Binding(sourceBinding.Path.Path);
            popupTextBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            m_popupTextBox.SetBinding(TextBox.TextProperty, popupTextBinding);

            BindToThis(m_popupTextBox, TextBox.MinLinesProperty, "MinLines");
            BindToThis(m_popupTextBox, TextBox.MaxLinesProperty, "MaxLines");

            switch (PopupAlignment)
            {
                case PopupAlignmentEnum.ExtendsUp:
                    // Top places the popup's bottom edge at the target's top edge. Shifting it
                    // down by the target's height, say 22, aligns the two bottom edges, so the
                    // popup covers the control and grows upward. The height is read once, at
                    // creation.
                    m_popup.Placement = PlacementMode.Top;
                    m_popup.VerticalOffset = ContentControl.ActualHeight;
                    break;
                case PopupAlignmentEnum.ExtendsDown:
                    // Relative puts the popup's top-left on the target's top-left, so it covers
                    // the control and grows downward.
                    m_popup.Placement = PlacementMode.Relative;
                    break;
                case PopupAlignmentEnum.Center:
                    m_popup.Placement = PlacementMode.Center;
                    break;
            }
            m_popup.PlacementTarget = ContentControl;
            m_popup.PreviewKeyDown += m_popup_PreviewKeyDown;
            m_popup.PreviewMouseDown += m_popup_PreviewMouseDown;
            m_popup.PreviewMouseUp += m_popup_PreviewMouseUp;

            BindToThis(m_popupTextBox, SpellCheck.IsEnabledProperty, "IsSpellCheckEnabled");

            if (MaxLength != 0)
            {
                m_popupTextBox.MaxLength = MaxLength;
                SourceTextBox.MaxLength = MaxLength;
            }
            m_popupTextBox.DataContext = SourceTextBox.DataContext;
        }

        /// <summary>
        /// Opens the popup after most keys that edit text. The filters below skip keys that only
        /// navigate, delete or confirm, as well as non-editable combo boxes.
        /// </summary>
        void Content_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (!IsActive) { return; }

            if (ComboBoxContent != null && !ComboBoxContent.IsEditable) { return; }

            // Navigation keys don't need to open PopupTextBox
            if (ComboBoxContent != null)
            {
                if (e.Key == Key.Up || e.Key == Key.Down) { return; }
            }

            // Modifier and navigation keys don't need to open PopupTextBox
            if (    e.Key == Key.Return     || e.Key == Key.Escape ||  e.Key == Key.Tab      ||
                    e.Key == Key.LeftShift  || e.Key == Key.RightShift) { return; }
            // Deletion and other navigation keys don't open PopupTextBox either
            if (    e.Key == Key.Delete     || e.Key == Key.Back   ||
                    e.Key == Key.Home       || e.Key == Key.End) { return; }

            // Edge case: text was just selected via keyboard auto-select, so now just navigating through it
            if (ComboBoxContent != null && ComboBoxContent.IsTextSearchEnabled && !String.IsNullOrEmpty(SourceTextBox.SelectedText) && SourceTextBox.SelectionStart == SourceTextBox.CaretIndex) { return; }

            CreatePopup();
            // Width is recomputed on every opening, so it follows resizes of the content.
            m_popupTextBox.Width = Math.Max(ContentControl.ActualWidth, MinPopupWidth);
            m_popup.IsOpen = true;
            // The popup TextBox is focused after the popup, so typing continues in it rather than
            // in the content.
            m_popup.Focus();
            m_popupTextBox.Focus();

            // A non-empty selection is copied by start and length; otherwise only the caret
            // position is carried over.
            if (!String.IsNullOrEmpty(SourceTextBox.SelectedText))
            {
                m_popupTextBox.SelectionStart = SourceTextBox.SelectionStart;
                m_popupTextBox.SelectionLength = SourceTextBox.SelectionLength;
            }
            else
            {
                m_popupTextBox.CaretIndex = SourceTextBox.CaretIndex;
            }

            // Starts or restarts the idle countdown now that the popup is open.
            ResetIdleTimer();
        }

        /// <summary>
        /// Return, Escape and Tab close the popup only when no modifier is held; with a modifier
        /// they are checked against KeysThatClosePopup like any other key.
        /// </summary>
        void m_popup_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Special key handling
            if (Keyboard.Modifiers == default(ModifierKeys))
            {
                if (e.Key == Key.Return || e.Key == Key.Escape || e.Key == Key.Tab)
                {
                    // Escape and Tab are marked handled so they do not reach the popup TextBox or
                    // move focus. Return is left unhandled.
                    if (e.Key != Key.Return) { e.Handled = true; }
                    ClosePopup();
                    return;
                }
            }

            // Close on user's special keys, or reset idle timer if no such special keys
            if(KeysThatClosePopup != null)
            {
                KeyWithModifier kwm = KeyWithModifier.FromKeyEventArgs(e);
                foreach (KeyWithModifier kwmIter in KeysThatClosePopup)
                {
                    if (kwmIter.Equals(kwm))
                    {
                        ClosePopup();
                        return;
                    }
                }
                // Any key that does not close the popup restarts the idle countdown.
                ResetIdleTimer();
            }
            else
            {
                ResetIdleTimer();
            }
        }

        /// <summary>
        /// Does nothing when the popup is already closed. It is reached from keys and timer ticks,
        /// both of which occur only after CreatePopup has built the popup.
        /// </summary>
        void ClosePopup()
        {
            if(m_popup.IsOpen)
            {
                m_popup.IsOpen = false;
                ContentControl.Focus();
            }
        }

        /// <summary>
        /// Popup.Closed is raised whenever IsOpen becomes false, so this also runs when the popup
        /// closes by other means than ClosePopup.
        /// </summary>
        void m_popup_Closed(object sender, EventArgs e)
        {
            if (SourceTextBox != null)
            {
                if (!String.IsNullOrEmpty(m_popupTextBox.SelectedText))
                {
                    SourceTextBox.SelectionStart = m_popupTextBox.SelectionStart;
                    SourceTextBox.SelectionLength = m_popupTextBox.SelectionLength;
                }
                else
                {
                    SourceTextBox.CaretIndex = m_popupTextBox.CaretIndex;
                }
            }

            // Forces one final write of the popup text to the bound source on every close.
            m_popupTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// ComboBoxContent, TextBoxContent and ContentControl return null when Content is not of
        /// that type.
        /// </summary>
        ComboBox ComboBoxContent
        {
            get
            {
                return Content as ComboBox;
            }
        }

        TextBox TextBoxContent
        {
            get
            {
                return Content as TextBox;
            }
        }

        Control ContentControl
        {
            get
            {
                return Content as Control;
            }
        }

        /// <summary>
        /// Gives the TextBox that holds the visible text: the content itself, or the editing
        /// TextBox of a ComboBox; null for any other content.
        /// </summary>
        TextBox SourceTextBox
        {
            get
            {
                if (TextBoxContent != null) { return TextBoxContent; }
                else if (ComboBoxContent != null) { return TextBoxFromEditableComboBox(ComboBoxContent); }
                return null;
            }
        }

        static TextBox TextBoxFromEditableComboBox(ComboBox editableComboBox)
        {
            return WPFUtils.TextBoxFromEditableComboBox(editableComboBox);
        }

        /// <summary>
        /// Binds the target property to a property of this extender, so changes to the extender's
        /// dependency property flow to the popup control.
        /// </summary>
        void BindToThis(Control target, DependencyProperty targetProp, string path)
        {
            Binding b = new Binding(path);
            b.Source = this;
            target.SetBinding(targetProp, b);
        }

        #endregion

        #region Idle timer

        /// <summary>
        /// Milliseconds of keyboard inactivity in the popup before it closes; 0 disables the timer.
        /// For example, 3000 closes the popup 3 seconds after the last key. Setting it replaces the
        /// timer.
        /// </summary>
        public int IdleTimeMs
        {
            get { return m_idleTimeMs; }
            set { m_idleTimeMs = value; ConfigureIdleTimer(); }
        }

        private void ConfigureIdleTimer()
        {
            if (m_idleTimeMs == 0) { m_idleTimer = null; return; }
            m_idleTimer = new DispatcherTimer();
            m_idleTimer.Interval = TimeSpan.FromMilliseconds(m_idleTimeMs);
            m_idleTimer.Tick += m_idleTimer_Tick;
        }

        private void StartIdleTimer()
        {
            if (m_idleTimer != null) { m_idleTimer.Start(); }
        }

        private void StopIdleTimer()
        {
            if (m_idleTimer != null) { m_idleTimer.Stop(); }
        }

        /// <summary>
        /// Stop followed by Start restarts the full interval instead of continuing the one already
        /// running.
        /// </summary>
        private void ResetIdleTimer()
        {
            if (m_idleTimer != null)
            {
                m_idleTimer.Stop();
                m_idleTimer.Start();
            }
        }

        void m_idleTimer_Tick(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Releasing a mouse button inside the popup starts a fresh idle interval.
        /// </summary>
        void m_popup_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            StartIdleTimer();
        }

        /// <summary>
        /// Pressing a mouse button in the popup halts the countdown, so the popup cannot close in
        /// the middle of a click or drag.
        /// </summary>
        void m_popup_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            StopIdleTimer();
        }

        #endregion
    }
}
