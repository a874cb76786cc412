/*
 * Wraps a TextBox or editable ComboBox placed as Content and, on a key release in it, opens a
 * larger popup editor over it. The first Loaded hooks the content's PreviewKeyUp and builds the
 * idle timer; the first qualifying key then lazily builds the Popup with its own TextBox, bound to
 * the same path as the content's Text binding, plus an optional Note expander. Opening copies
 * caret or selection into the popup box. Escape, Tab, Return, the configured key combinations or
 * the idle timer close it, after which caret or selection is copied back and the binding is pushed
 * to its source. The popup, its text box and the timer are built once and reused.
 */
namespace Accelerator.Client.Common
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Data;
	using System.Windows.Input;
	using Microsoft.Windows.Themes;
	using System.Windows.Threading;

	/// <summary>
	/// A content control that replaces a given TextBox or ComboBox with a popout window
	/// on KeyUp.  The control uses a binding to the 
	/// specified control, to provide access to the "extended" contents in the popout edit window.
	/// 
	/// At present, only TextBoxes and ComboBoxes can be 'extended' in this way
	/// </summary>
	public class PopupHintTextBoxExtender : ContentControl
	{
		#region Routed Events
		/// <summary>
		/// Bubbles from this control when the note expander opens; raised by
		/// m_addiontionalInfoExpander_Expanded.
		/// </summary>
		public static readonly RoutedEvent HintExpandedEvent = EventManager.RegisterRoutedEvent("HintExpanded", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PopupHintTextBoxExtender));
		public event RoutedEventHandler HintExpanded
		{
			add { AddHandler(HintExpandedEvent, value); }
			remove { RemoveHandler(HintExpandedEvent, value); }
		}

		/// <summary>
		/// Bubbles when the note expander closes; raised by m_addiontionalInfoExpander_Collapsed.
		/// </summary>
		public static readonly RoutedEvent HintCollapsedEvent = EventManager.RegisterRoutedEvent("HintCollapsed", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PopupHintTextBoxExtender));
		public event RoutedEventHandler HintCollapsed
		{
			add { AddHandler(HintCollapsedEvent, value); }
			remove { RemoveHandler(HintCollapsedEvent, value); }
		}
		/// <summary>
		/// Raised when the popup text box gains focus; its handler is wired only when Note was
		/// non-empty at popup creation, so without a note this event never fires.
		/// </summary>
		public static readonly RoutedEvent TextBoxGotFocusEvent = EventManager.RegisterRoutedEvent("TextBoxGotFocus", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PopupHintTextBoxExtender));
		public event RoutedEventHandler TextBoxGotFocus
		{
			add { AddHandler(TextBoxGotFocusEvent, value); }
			remove { RemoveHandler(TextBoxGotFocusEvent, value); }
		}

		#endregion Routed Events

		#region Dependency Properties
		/// <summary>
		/// Defaults to true; when false Content_PreviewKeyUp returns at once and no popup opens.
		/// </summary>
		public bool IsActive
		{
			get { return (bool)GetValue(IsActiveProperty); }
			set { SetValue(IsActiveProperty, value); }
		}

		/// <summary>
		/// Bound live onto the popup text box by BindToThis, so later changes still apply after the
		/// popup exists; MaxLines works the same way.
		/// </summary>
		public int MinLines
		{
			get { return (int)GetValue(MinLinesProperty); }
			set { SetValue(MinLinesProperty, value); }
		}

		public int MaxLines
		{
			get { return (int)GetValue(MaxLinesProperty); }
			set { SetValue(MaxLinesProperty, value); }
		}

		/// <summary>
		/// Default 0 applies no limit. A non-zero value is copied once, at popup creation, to both
		/// the popup text box and the source text box.
		/// </summary>
		public int MaxLength
		{
			get { return (int)GetValue(MaxLengthProperty); }
			set { SetValue(MaxLengthProperty, value); }
		}

		/// <summary>
		/// The popup text box width is the larger of the content's ActualWidth and this value;
		/// content 250 wide with the default 400 gives 400, content 520 wide gives 520.
		/// </summary>
		public double MinPopupWidth
		{
			get { return (double)GetValue(MinPopupWidthProperty); }
			set { SetValue(MinPopupWidthProperty, value); }
		}

		public bool IsSpellCheckEnabled
		{
			get { return (bool)GetValue(IsSpellCheckEnabledProperty); }
			set { SetValue(IsSpellCheckEnabledProperty, value); }
		}

		/// <summary>
		/// When null, CreatePopup falls back to a resource found by name with FindResource; all the
		/// style properties are read only when the popup is built.
		/// </summary>
		public Style PopupStyle
		{
			get { return (Style)GetValue(PopupStyleProperty); }
			set { SetValue(PopupStyleProperty, value); }
		}

		public Style PopupBorderStyle
		{
			get { return (Style)GetValue(PopupBorderStyleProperty); }
			set { SetValue(PopupBorderStyleProperty, value); }
		}

		public Style PopupTextBoxStyle
		{
			get { return (Style)GetValue(PopupTextBoxStyleProperty); }
			set { SetValue(PopupTextBoxStyleProperty, value); }
		}

		/// <summary>
		/// The AcceptsReturn copy runs only when this CLR setter is called; a value set through
		/// SetValue, as from XAML or a binding, reaches the popup text box only at creation.
		/// </summary>
		public bool AcceptsEnter
		{
			get { return (bool)GetValue(AcceptsEnterProperty); }
			set
			{
				SetValue(AcceptsEnterProperty, value);
				if (m_popupTextBox != null)
				{
					m_popupTextBox.AcceptsReturn = value;

				}
			}
		}

		/// <summary>
		/// Whether Note is empty at popup creation decides the whole layout; the text itself is
		/// bound, so later edits to a non-empty note still show.
		/// </summary>
		public string Note
		{
			get { return (string)GetValue(NoteProperty); }
			set { SetValue(NoteProperty, value); }
		}

		public Style NoteTextBlockStyle
		{
			get { return (Style)GetValue(NoteTextBlockStyleProperty); }
			set { SetValue(NoteTextBlockStyleProperty, value); }
		}

		/// <summary>
		/// Only sets the expander's initial IsExpanded when the popup is built.
		/// </summary>
		public bool ShowHint
		{
			get { return (bool)GetValue(ShowHintProperty); }
			set { SetValue(ShowHintProperty, value); }
		}

		/// <summary>
		/// Default ExtendsUp. Custom sets no placement, so the Popup keeps whatever its style gives
		/// it.
		/// </summary>
		public PopupAlignmentEnum PopupAlignment
		{
			get { return (PopupAlignmentEnum)GetValue(PopupAlignmentProperty); }
			set { SetValue(PopupAlignmentProperty, value); }
		}

		public static readonly DependencyProperty IsActiveProperty =
			DependencyProperty.Register("IsActive", typeof(bool), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(true));
		public static readonly DependencyProperty MinLinesProperty =
			DependencyProperty.Register("MinLines", typeof(int), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(3));
		public static readonly DependencyProperty MaxLinesProperty =
			DependencyProperty.Register("MaxLines", typeof(int), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(6));
		public static readonly DependencyProperty MaxLengthProperty =
			DependencyProperty.Register("MaxLength", typeof(int), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(0));
		public static readonly DependencyProperty MinPopupWidthProperty =
			DependencyProperty.Register("MinPopupWidth", typeof(double), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata((double)400));
		public static readonly DependencyProperty IsSpellCheckEnabledProperty =
			DependencyProperty.Register("IsSpellCheckEnabled", typeof(bool), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(false));
		public static readonly DependencyProperty PopupStyleProperty =
			DependencyProperty.Register("PopupStyle", typeof(Style), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(null));
		public static readonly DependencyProperty PopupBorderStyleProperty =
			DependencyProperty.Register("PopupBorderStyle", typeof(Style), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(null));
		public static readonly DependencyProperty PopupTextBoxStyleProperty =
			DependencyProperty.Register("PopupTextBoxStyle", typeof(Style), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(null));
		public static readonly DependencyProperty AcceptsEnterProperty =
			DependencyProperty.Register("AcceptsEnter", typeof(bool), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(false));
		public static readonly DependencyProperty NoteProperty =
			DependencyProperty.Register("Note", typeof(string), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(null));
		public static readonly DependencyProperty NoteTextBlockStyleProperty =
			DependencyProperty.Register("NoteTextBlockStyle", typeof(Style), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(null));
		public static readonly DependencyProperty ShowHintProperty =
			DependencyProperty.Register("ShowHint", typeof(bool), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(false));
		public static readonly DependencyProperty PopupAlignmentProperty =
			DependencyProperty.Register("PopupAlignment", typeof(PopupAlignmentEnum), typeof(PopupHintTextBoxExtender), new UIPropertyMetadata(PopupAlignmentEnum.ExtendsUp));
		#endregion Dependency Properties

		#region WPF Controls
		/// <summary>
		/// Null until the first popup is built by CreatePopup.
		/// </summary>
		private TextBox m_popupTextBox;
		private TextBlock m_addiontionalInfoText;
		private StackPanel container_StackPanel;
		#endregion WPF Controls

		/// <summary>
		/// Non-null means every popup part has been built, which is what CreatePopup checks to
		/// return early.
		/// </summary>
		private Popup m_popup = null; // lazy creation...

		/// <summary>
		/// Null when m_idleTimeMs is 0; the start, stop and reset helpers all tolerate that.
		/// </summary>
		private DispatcherTimer m_idleTimer;
		private int m_idleTimeMs;

		private IList<KeyWithModifier> m_keysThatClosePopup;

		private Expander m_addiontionalInfoExpander;
		private ScrollViewer m_scrollViewer;
		
		public enum PopupAlignmentEnum
		{
			ExtendsUp, // Note that you can see the TextBox through the window as dynamic 'feedback' to the user for what they've typed in, which is kind of nice
			ExtendsDown, // might seem odd, could be used for things where validation errors might occur...
			Center,
			Custom,
		}

		/// <summary>
		/// Loaded can fire more than once for a WPF element, so this flag keeps PreviewKeyUp from
		/// being subscribed twice.
		/// </summary>
		private bool m_bFirstLoad = true;

		public PopupHintTextBoxExtender()
		{
			Loaded += new RoutedEventHandler(PopupTextBox_Loaded);
		}

		private void PopupTextBox_Loaded(object sender, RoutedEventArgs e)
		{
			// If Content is not a Control yet, the flag stays true and a later Loaded tries again.
			if (m_bFirstLoad && ContentControl != null)
			{
				ContentControl.PreviewKeyUp += new KeyEventHandler(Content_PreviewKeyUp);
                
                // Builds the timer here so an IdleTimeMs set before loading takes effect.
                ConfigureIdleTimer();
				
				m_bFirstLoad = false;
			}
		}

		/// <summary>
		/// Create the popup editor, if it does not exist
		/// </summary>
		private void CreatePopup()
		{
			if (m_popup != null)
			{
				return;
			}

			m_popup = new Popup();
			m_popup.Closed += new EventHandler(m_popup_Closed);

			// FindResource throws if the named style cannot be found, so these resources must be
			// reachable from this control.
			m_popup.Style = PopupStyle != null ? PopupStyle : (Style)FindResource("PopupTextBoxExtender_Popup_Style");

			
			//create the container for the TextBox
			m_popupTextBox = new TextBox();
			m_popupTextBox.Style = PopupTextBoxStyle != null ? PopupTextBoxStyle : (Style)FindResource("PopupTextBoxExtender_PopupTextBox_Style");

			m_popupTextBox.AcceptsReturn = AcceptsEnter;

            // The note expander, its scroll viewer and the stack panel exist only when Note is
            // non-empty at creation. Otherwise the text box alone is the border's Child.
            if (!string.IsNullOrEmpty(Note))
            {
				m_popupTextBox.TextWrapping = TextWrapping.Wrap;
                m_popupTextBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                m_popupTextBox.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;

				// Hooked only in the note layout, so TextBoxGotFocus is raised only there.
				m_popupTextBox.GotFocus += new RoutedEventHandler(m_popupTextBox_GotFocus);

				container_StackPanel = new StackPanel();
				container_StackPanel.Orientation = Orientation.Vertical;

				m_addiontionalInfoText = new TextBlock();
                // Binds to this control's Note so the hint text follows later changes.
                Binding b = new Binding("Note");
                b.Source = this;
                b.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                m_addiontionalInfoText.SetBinding(TextBlock.TextProperty, b);
				m_addiontionalInfoText.TextWrapping = TextWrapping.WrapWithOverflow;
				m_addiontionalInfoText.Style = NoteTextBlockStyle != null ? NoteTextBlockStyle : (Style)FindResource("PopupTextBoxExtender_NoteTextBlock_Style");
				m_addiontionalInfoText.Margin = new Thickness(1, 1, 5, 1);

				m_scrollViewer = new ScrollViewer();
				m_scrollViewer.Content = m_addiontionalInfoText;
				m_scrollViewer.CanContentScroll = true;
				m_scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
				// Caps the note area at 300 so a long note scrolls instead of growing the popup.
				m_scrollViewer.MaxHeight = 300;

				m_addiontionalInfoExpander = new Expander();
				m_addiontionalInfoExpander.Expanded += new RoutedEventHandler(m_addiontionalInfoExpander_Expanded);
				m_addiontionalInfoExpander.Collapsed += new RoutedEventHandler(m_addiontionalInfoExpander_Collapsed);
				m_addiontionalInfoExpander.IsExpanded = ShowHint;
				m_addiontionalInfoExpander.Header = CRes.Get("ConditionsHint_header");
				m_addiontionalInfoExpander.Margin = new Thickness(3);
				m_addiontionalInfoExpander.FontWeight = FontWeights.Bold;
				m_addiontionalInfoExpander.Content = m_scrollViewer;

				// Only the note layout sets Opacity to 0 here.
				m_popup.Opacity = 0;
            }

            Border editorBorder = new Border();
            editorBorder.Style = PopupBorderStyle!=null?PopupBorderStyle:(Style)FindResource("PopupTextBoxExtender_PopupBorder_Style");

            // Holds the expander; borderless and collapsed when there is no note.
            Border privateInfoBorder = new Border();
            privateInfoBorder.Style = PopupBorderStyle!=null?PopupBorderStyle:(Style)FindResource("PopupTextBoxExtender_PopupBorder_Style");
            privateInfoBorder.BorderThickness = new Thickness(0);
            privateInfoBorder.Margin = new Thickness(0);

            if (!string.IsNullOrEmpty(Note))
            {
                privateInfoBorder.Visibility = Visibility.Visible;
            }
            else
            {
                privateInfoBorder.Visibility = Visibility.Collapsed;
            }
            
			// Add a drop shadow to the TextBox
			SystemDropShadowChrome container_SystemDropShadowChrome = new SystemDropShadowChrome();
			// The right and bottom margin of 6 leaves room for the drop shadow drawn around the
			// editor border.
			container_SystemDropShadowChrome.Margin = new Thickness(0, 0, 6, 6);
			container_SystemDropShadowChrome.Child = editorBorder;
			
			// Visual tree: shadow chrome, editor border, then either a stack panel of text box and
			// note border or the text box alone.
			if (container_StackPanel != null)
			{
				container_StackPanel.Children.Add(m_popupTextBox);
                
				privateInfoBorder.Child = m_addiontionalInfoExpander;
                container_StackPanel.Children.Add(privateInfoBorder);            
                
                editorBorder.Child = container_StackPanel;	
			}
            
			if (container_StackPanel == null)
			{
				editorBorder.Child = m_popupTextBox;
			}
			m_popup.Child = container_SystemDropShadowChrome;

            // The content's Text must carry a Binding with a Path; only the path is copied, and
            // the new binding has no Source, so it resolves against the DataContext copied at the
            // end.
            Binding b2 = null;

            if (ComboBoxContent != null)
            {
                b2 = BindingOperations.GetBinding(ComboBoxContent, ComboBox.TextProperty);
            }
            else
            {
                b2 = BindingOperations.GetBinding(TextBoxContent, TextBox.TextProperty);
            }

			Binding newBinding = new Binding(b2.Path.Path);
            // PropertyChanged pushes each keystroke to the source, which the content's own binding
            // then shows beneath the popup.
            newBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            m_popupTextBox.SetBinding(TextBox.TextProperty, newBinding);

			// Default size properties
			BindToThis(m_popupTextBox, TextBox.MinLinesProperty, "MinLines");
			BindToThis(m_popupTextBox, TextBox.MaxLinesProperty, "MaxLines");
			

			// Set where the popup is located
			if (PopupAlignment == PopupAlignmentEnum.ExtendsUp)
			{
				// set defaults
				m_popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Top;
				// Top placement puts the popup's bottom edge at the content's top; offsetting down
				// by the content's height moves that edge to the content's bottom, so the editor
				// covers the content and grows upward. The height is read once, at creation.
				m_popup.VerticalOffset = ContentControl.ActualHeight;
			}
			else if (PopupAlignment == PopupAlignmentEnum.ExtendsDown)
			{
				// Relative placement aligns the popup's top-left with the content's, so it grows
				// downward.
				m_popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Relative;
			}
			else if (PopupAlignment == PopupAlignmentEnum.Center)
			{
				m_popup.Placement = PlacementMode.Center;
			}
			m_popup.PlacementTarget = ContentControl;

			// Mouse down stops the idle timer and mouse up restarts it, so the popup is not closed
			// while the user clicks or drags inside it.
			m_popup.PreviewKeyDown += new KeyEventHandler(m_popup_PreviewKeyDown);
			m_popup.PreviewMouseDown += new MouseButtonEventHandler(m_popup_PreviewMouseDown);
			m_popup.PreviewMouseUp += new MouseButtonEventHandler(m_popup_PreviewMouseUp);

			// Misc properties
			BindToThis(m_popupTextBox, SpellCheck.IsEnabledProperty, "IsSpellCheckEnabled");
			if (MaxLength != 0)
			{
				// set up specified behavior:
				m_popupTextBox.MaxLength = MaxLength;
				// For a ComboBox this is the template's editable text box, so both editors share
				// the limit.
				SourceTextBox.MaxLength = MaxLength;
			}

			// Copied once; a later DataContext change on the source is not followed.
			m_popupTextBox.DataContext = SourceTextBox.DataContext;
		}

		/// <summary>
		/// These three handlers re-raise child events as this control's bubbling routed events.
		/// </summary>
		void m_popupTextBox_GotFocus(object sender, RoutedEventArgs e)
		{
			RoutedEventArgs args = new RoutedEventArgs(PopupHintTextBoxExtender.TextBoxGotFocusEvent);
			this.RaiseEvent(args);
		}

		void m_addiontionalInfoExpander_Expanded(object sender, RoutedEventArgs e)
		{
			RoutedEventArgs args = new RoutedEventArgs(PopupHintTextBoxExtender.HintExpandedEvent);
			this.RaiseEvent(args);
		}

		void m_addiontionalInfoExpander_Collapsed(object sender, RoutedEventArgs e)
		{
			RoutedEventArgs args = new RoutedEventArgs(PopupHintTextBoxExtender.HintCollapsedEvent);
			this.RaiseEvent(args);
		}

		

		/// <summary>
		/// Extend the editor Popup
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Content_PreviewKeyUp(object sender, KeyEventArgs e)
		{
			// Filters keys in order: inactive control, non-editable ComboBox, ComboBox arrows,
			// edit and navigation keys, then ComboBox autocomplete selections; any other key opens
			// the popup.
			if (!IsActive)
			{
				return;
			}
			if (ComboBoxContent != null && !ComboBoxContent.IsEditable)
			{
				return; // bail - no popup for non-editable ComboBoxes...
			}
			
            if (ComboBoxContent != null)
            {
                // Up and Down move through ComboBox items, so they must not open the editor.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    return;
                }
            }
            if (e.Key == Key.Return // note that we check for return/escape in popup, when it is open
				|| e.Key == Key.Escape
				|| e.Key == Key.Tab
				|| e.Key == Key.LeftShift
				|| e.Key == Key.RightShift
				|| e.Key == Key.Delete
				|| e.Key == Key.Back
				|| e.Key == Key.Home
				|| e.Key == Key.End)
			{
				return; // ignore shifts, backspaces, etc.
			}

			// Text search selects the auto-filled tail of the text; a selection that starts at the
			// caret is taken as that case and left alone.
			if (ComboBoxContent != null
				&& ComboBoxContent.IsTextSearchEnabled
				&& !string.IsNullOrEmpty(SourceTextBox.SelectedText)
                && SourceTextBox.SelectionStart == SourceTextBox.CaretIndex)
			{
				// bail - we were modifying a selection (so the user is probably just
				// navigating a combobox and the auto-fill stuff has highlighted the tail of the content
				return;
			}

			CreatePopup();
			m_popupTextBox.Width = Math.Max(ContentControl.ActualWidth, MinPopupWidth);
			if (m_addiontionalInfoText != null)
			{
				//show wrapped text at the Width desired by making the adjustment slightly smaller that the textboxes margins
				m_addiontionalInfoText.Width = m_popupTextBox.Width - 25;
				if (m_addiontionalInfoExpander != null)
				{
					m_addiontionalInfoExpander.Width = m_popupTextBox.Width;
				}
			}
			// The popup is opened before focusing, since its text box cannot take focus until it
			// is shown.
			m_popup.IsOpen = true;
			m_popup.Focus();
			m_popupTextBox.Focus();

			// Carries the selection over when there is one, otherwise only the caret position.
			if (!string.IsNullOrEmpty(SourceTextBox.SelectedText))
			{
				m_popupTextBox.SelectionStart = SourceTextBox.SelectionStart;
				m_popupTextBox.SelectionLength = SourceTextBox.SelectionLength;
			}
			else
			{
				m_popupTextBox.CaretIndex = SourceTextBox.CaretIndex;
			}

			// Reset stops and starts the timer, so it also starts the countdown on the first
			// opening.
			ResetIdleTimer();
		}

		


		private void m_popup_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// With AcceptsEnter off, Return, Escape and Tab close the popup. Escape and Tab are
			// marked handled; Return is left unhandled and keeps routing.
			if (Keyboard.Modifiers == ModifierKeys.None)
			{
				if ((e.Key == Key.Return || e.Key == Key.Escape || e.Key == Key.Tab) && !AcceptsEnter)
				{
					if (e.Key != Key.Return)
					{
						e.Handled = true; // so user will not have to press Escape twice...
					}
					ClosePopup();
					return;
				}
			}

			// Reached with AcceptsEnter on (or on modifiers), Escape and Tab still close without
			// being marked handled, while Return falls through so the text box can take it as a
			// new line.
			if (Keyboard.Modifiers == ModifierKeys.None)
			{
				if (e.Key == Key.Escape || e.Key == Key.Tab) // Tab causes issues with holding focus,  so I turned it down to increase reliability...
				{
					ClosePopup();
					return;
				}
			}

			// Each entry is compared by Equals with the pressed key and its modifiers. Any other
			// key resets the idle timer.
			if ((KeysThatClosePopup != null))
			{
				KeyWithModifier thisKeyMod = KeyWithModifier.FromKeyEventArgs(e);
				foreach (KeyWithModifier thatKeyMod in KeysThatClosePopup)
				{
					if (thatKeyMod.Equals(thisKeyMod))
					{
						ClosePopup();
						return;
					}
				}
				ResetIdleTimer();
			}
			else
			{
				ResetIdleTimer();
			}
		}

		/// <summary>
		/// The IsOpen check makes repeated calls, such as a timer tick after a key close, do
		/// nothing. Closing raises Closed, which runs m_popup_Closed; focus returns to the content.
		/// </summary>
		private void ClosePopup()
		{
			if (m_popup.IsOpen)
			{
				m_popup.IsOpen = false;
				ContentControl.Focus();
			}
		}

		private void m_popup_Closed(object sender, EventArgs e)
		{
			// SourceTextBox is null when Content is neither a TextBox nor a ComboBox, and the
			// copy-back is skipped.
			if (SourceTextBox != null)
			{
				if (!string.IsNullOrEmpty(m_popupTextBox.SelectedText))
				{
					SourceTextBox.SelectionStart = m_popupTextBox.SelectionStart;
					SourceTextBox.SelectionLength = m_popupTextBox.SelectionLength;
				}
				else
				{
					SourceTextBox.CaretIndex = m_popupTextBox.CaretIndex;
				}
			}
			// The popup text box binding is set in CreatePopup, which always runs before the popup
			// can open and close.
			m_popupTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource(); // safeguard 
		}

		private ComboBox ComboBoxContent
		{
			get
			{
				return Content as ComboBox;
			}
		}

		private TextBox TextBoxContent
		{
			get
			{
				return Content as TextBox;
			}
		}

		private Control ContentControl
		{
			get
			{
				return Content as Control;
			}
		}

		/// <summary>
		/// A TextBox content is used directly; for a ComboBox it is the text box inside its
		/// template.
		/// </summary>
		private TextBox SourceTextBox
		{
			get
			{
				if (TextBoxContent != null)
				{
					return TextBoxContent;
				}
				else if (ComboBoxContent != null)
				{
					return TextBoxFromEditableComboBox(ComboBoxContent);
				}
				return null;
			}
		}

		private static TextBox TextBoxFromEditableComboBox(ComboBox editableComboBox)
		{
			// These asserts run only in debug builds and require the ComboBox template to be
			// applied and to contain PART_EditableTextBox as a TextBox.
			System.Diagnostics.Debug.Assert(editableComboBox.Template != null);
			System.Diagnostics.Debug.Assert(editableComboBox.Template.FindName("PART_EditableTextBox", editableComboBox) is TextBox);
			return WPFUtils.TextBoxFromEditableComboBox(editableComboBox);
		}

		/// <summary>
		/// Binds the target property to a named property of this control, so later changes to that
		/// property follow.
		/// </summary>
		private void BindToThis(Control target, DependencyProperty targetProp, string path)
		{
			Binding b = new Binding(path);
			b.Source = this;
			target.SetBinding(targetProp, b);
		}

		/// <summary>
		/// Setting this rebuilds the timer; for example 5000 closes the popup 5 seconds after the
		/// last key press, and 0 disables idle closing.
		/// </summary>
		public int IdleTimeMs
		{
			get { return m_idleTimeMs; }
			set
			{
				m_idleTimeMs = value;
				ConfigureIdleTimer();
			}
		}

        private void ConfigureIdleTimer()
        {
            if (m_idleTimeMs == 0)
            {
                m_idleTimer = null;
                return;
            }

            // A new timer is made on each call; it starts only through the start or reset helpers.
            m_idleTimer = new DispatcherTimer();
            m_idleTimer.Interval = TimeSpan.FromMilliseconds(m_idleTimeMs);
            m_idleTimer.Tick += new EventHandler(m_idleTimer_Tick);
        }

		private void StartIdleTimer()
		{
			if (m_idleTimer != null)
			{
				m_idleTimer.Start();
			}
		}

		private void StopIdleTimer()
		{
			if (m_idleTimer != null)
			{
				m_idleTimer.Stop();
			}
		}

		private void ResetIdleTimer()
		{
			if (m_idleTimer != null)
			{
				m_idleTimer.Stop();
				m_idleTimer.Start();
			}
		}

		/// <summary>
		/// The timer is not stopped here; later ticks find the popup closed and ClosePopup does
		/// nothing.
		/// </summary>
		private void m_idleTimer_Tick(object sender, EventArgs e)
		{
			ClosePopup();
		}

		void m_popup_PreviewMouseUp(object sender, MouseButtonEventArgs e)
		{
			StartIdleTimer();
		}

		void m_popup_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			StopIdleTimer();
		}

		/// <summary>
		/// Checked in m_popup_PreviewKeyDown after the built-in keys; null leaves only those keys
		/// and the idle timer to close the popup.
		/// </summary>
		public IList<KeyWithModifier> KeysThatClosePopup
		{
			get { return m_keysThatClosePopup; }
			set { m_keysThatClosePopup = value; }
		}
	}
}
