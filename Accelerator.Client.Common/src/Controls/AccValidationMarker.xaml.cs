/*
 * Holds the bindable state of a validation marker control whose visuals live in the matching XAML
 * half of this partial class. Seven dependency properties cover size, relevance, severity, a show
 * flag, tooltip text, message text and boldness, and each has a wrapper property that only
 * forwards to GetValue and SetValue. None of them registers a change callback, so nothing is
 * computed here; any reaction to a new value has to come from the XAML through bindings or
 * triggers on these properties.
 */
using System.ComponentModel;
using System.Windows;

namespace Accelerator.Client.Common.Controls
{
	/// <summary>
	/// Interaction logic for AccValidationMarker.xaml
	/// </summary>
	public partial class AccValidationMarker
	{
		#region Public Static DPs

		/// <summary>
		/// The registered name must match the wrapper property name exactly, because bindings and
		/// XAML setters find the property by that string through the dependency property system.
		/// AccSize defaults to AccSize.Small.
		/// </summary>
		public static readonly DependencyProperty AccSizeProperty = DependencyProperty.Register("AccSize",
		                                                                                         typeof(AccSize),
		                                                                                         typeof(AccValidationMarker),
		                                                                                         new UIPropertyMetadata(AccSize.Small, null));

		/// <summary>
		/// Defaults to true, so a marker counts as relevant unless a binding or setter clears it.
		/// </summary>
		public static readonly DependencyProperty RelevantProperty = DependencyProperty.Register("Relevant",
		                                                                                         typeof(bool),
		                                                                                         typeof(AccValidationMarker),
		                                                                                         new UIPropertyMetadata(true, null));

		/// <summary>
		/// Starts as null rather than an empty string, and no callback runs when the value changes.
		/// </summary>
		public static readonly DependencyProperty ToolTipTextProperty = DependencyProperty.Register("ToolTipText",
		                                                                                            typeof(string),
		                                                                                            typeof(AccValidationMarker),
		                                                                                            new UIPropertyMetadata(null));

		/// <summary>
		/// Stays at ValidateSeverity.None until a severity is supplied.
		/// </summary>
		public static readonly DependencyProperty ValidationSeverityProperty = DependencyProperty.Register("ValidationSeverity",
		                                                                                                   typeof(ValidateSeverity),
		                                                                                                   typeof(AccValidationMarker),
		                                                                                                   new UIPropertyMetadata(ValidateSeverity.None, null));

		/// <summary>
		/// Defaults to false, so the show flag is off until a binding or setter turns it on.
		/// </summary>
		public static readonly DependencyProperty ShowValidationProperty = DependencyProperty.Register("ShowValidation",
		                                                                                               typeof(bool),
		                                                                                               typeof(AccValidationMarker),
		                                                                                               new UIPropertyMetadata(false, null));

		/// <summary>
		/// Like ToolTipText, this starts as null and has no change callback.
		/// </summary>
		public static readonly DependencyProperty ValidationTextProperty = DependencyProperty.Register("ValidationText",
		                                                                                               typeof(string),
		                                                                                               typeof(AccValidationMarker),
		                                                                                               new UIPropertyMetadata(null));

		/// <summary>
		/// Defaults to true, so the message text is bold unless this is overridden.
		/// </summary>
		public static readonly DependencyProperty ValidationTextBoldProperty = DependencyProperty.Register("ValidationTextBold",
		                                                                                               typeof(bool),
		                                                                                               typeof(AccValidationMarker),
		                                                                                               new UIPropertyMetadata(true, null));

		#endregion

		#region Constructors

		public AccValidationMarker()
		{
			// InitializeComponent loads the XAML half and connects its named elements, so it must
			// run before any code touches them.
			this.InitializeComponent();
		}

		#endregion

		#region Public Properties

		[Bindable(true)]
		public AccSize AccSize
		{
			// These wrappers only forward to the dependency property store. WPF bindings and
			// styles skip them, so logic added to any getter or setter would not run for values
			// set from XAML.
			get { return (AccSize)GetValue(AccSizeProperty); }
			set { SetValue(AccSizeProperty, value); }
		}

		[Bindable(true)]
		public bool Relevant
		{
			get { return (bool)GetValue(RelevantProperty); }
			set { SetValue(RelevantProperty, value); }
		}

		[Bindable(true)]
		public bool ShowValidation
		{
			get { return (bool)GetValue(ShowValidationProperty); }
			set { SetValue(ShowValidationProperty, value); }
		}

		[Bindable(true)]
		public string ToolTipText
		{
			get { return (string)GetValue(ToolTipTextProperty); }
			set { SetValue(ToolTipTextProperty, value); }
		}

		[Bindable(true)]
		public ValidateSeverity ValidationSeverity
		{
			get { return (ValidateSeverity)GetValue(ValidationSeverityProperty); }
			set { SetValue(ValidationSeverityProperty, value); }
		}

		[Bindable(true)]
		public string ValidationText
		{
			get { return (string)GetValue(ValidationTextProperty); }
			set { SetValue(ValidationTextProperty, value); }
		}

		[Bindable(true)]
		public bool ValidationTextBold
		{
			get { return (bool)GetValue(ValidationTextBoldProperty); }
			set { SetValue(ValidationTextBoldProperty, value); }
		}

		#endregion
	}
}
