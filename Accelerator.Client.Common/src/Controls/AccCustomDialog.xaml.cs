/*
 * Implements a modal message dialog on top of AccWindow that shows a headline, a message, optional
 * advanced text and an icon, with one to three buttons, and reports which button closed it. The
 * static ShowDialog overloads create an instance, copy their arguments into the bindable
 * properties and call the instance ShowDialog. That method first checks a per-category suppression
 * key in the application context, then picks the default and cancel buttons from Buttons and
 * DefaultResult before showing the window. The click handlers store the outcome in _result and
 * close the window; the affirmative handler also runs the attached validators and can record the
 * suppression key for later calls.
 */
#region Using

using System;
using System.ComponentModel;
using System.Windows;
using ALRIDEX.Accelerator.Common;
using Accelerator.Client.Common.Application;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Accelerator.Client.Common.Interface;

#endregion

namespace Accelerator.Client.Common.Controls
{

	#region Events
	/// <summary>
	/// Raised by the affirmative button after Validate has run, so subscribers receive the already
	/// validated collection and can change its error state before the dialog decides whether to
	/// close.
	/// </summary>
	public delegate void AccCustomDialogValidationHandler(object sender,AccValidationCollection accValidators);

	#endregion Events //AccCustomDialog


	#region Class AccCustomDialog

	/// <summary>
	/// Interaction logic for AccCustomDialog.xaml
	/// </summary>
	public partial class AccCustomDialog : AccWindow, INotifyPropertyChanged
	{

		#region PropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged for the given name and does nothing when no handler is attached.
		/// </summary>
		protected void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion //PropertyChanged

		#region Fields

		#region DependencyProperty

		public static readonly DependencyProperty CaptionProperty =
			DependencyProperty.Register("Caption",
					typeof(string),
					typeof(AccCustomDialog));

		/// <summary>
		/// The default button texts are fetched from CRes when the static fields are initialized,
		/// so they are read once per type and shared by every dialog that does not set its own
		/// text.
		/// </summary>
		public static readonly DependencyProperty AffirmativeButtonStringProperty =
			DependencyProperty.Register("AffirmativeButtonString",
					typeof(string),
					typeof(AccCustomDialog),
					new UIPropertyMetadata(CRes.Get("Confirmation_AffirmativeButtonContent")));

		public static readonly DependencyProperty NegativeButtonStringProperty =
			DependencyProperty.Register("NegativeButtonString",
					typeof(string),
					typeof(AccCustomDialog),
					new UIPropertyMetadata(CRes.Get("Confirmation_NegativeButtonContent")));

		public static readonly DependencyProperty AbortButtonStringProperty =
			DependencyProperty.Register("AbortButtonString",
					typeof(string),
					typeof(AccCustomDialog),
					new UIPropertyMetadata(CRes.Get("Confirmation_AbortButtonContent")));

		public static readonly DependencyProperty HeadlineProperty =
			DependencyProperty.Register("Headline",
					typeof(string),
					typeof(AccCustomDialog));

		public static readonly DependencyProperty MessageProperty =
			DependencyProperty.Register("Message",
					typeof(string),
					typeof(AccCustomDialog));

		public static readonly DependencyProperty AdvancedMessageProperty =
			DependencyProperty.Register("AdvancedMessage",
					typeof(string),
					typeof(AccCustomDialog));


		/// <summary>
		/// Without an explicit icon the dialog shows the Question icon, and without explicit
		/// buttons it uses the AffirmAbort layout.
		/// </summary>
		public static readonly DependencyProperty DialogIconProperty =
			DependencyProperty.Register("DialogIcon",
				typeof(AccCustomDialogIcon),
				typeof(AccCustomDialog),
				new UIPropertyMetadata(AccCustomDialogIcon.Question));

		public static readonly DependencyProperty ButtonsProperty =
			DependencyProperty.Register("Buttons",
				typeof(AccCustomDialogButton),
				typeof(AccCustomDialog),
				new UIPropertyMetadata(AccCustomDialogButton.AffirmAbort));


		public static readonly DependencyProperty AlwaysShowMessageProperty =
			DependencyProperty.Register("AlwaysShowMessage",
				typeof(bool),
				typeof(AccCustomDialog),
				new UIPropertyMetadata(false));

		public static readonly DependencyProperty CustomContentProperty =
			DependencyProperty.Register("CustomContent",
				typeof(object),
				typeof(AccCustomDialog));

		public static readonly DependencyProperty CustomContentIsValidProperty =
			DependencyProperty.Register("CustomContentIsValid",
				typeof(bool),
				typeof(AccCustomDialog));

		public static readonly DependencyProperty AccValidatorsProperty =
			DependencyProperty.Register("AccValidators",
				typeof(AccValidationCollection),
				typeof(AccCustomDialog));
	

		#endregion //DependencyProperty

		#region Member

		/// <summary>
		/// Only the click handlers overwrite this, so closing the window any other way, such as
		/// from the title bar, returns Abort.
		/// </summary>
		AccCustomDialogResult _result = AccCustomDialogResult.Abort;
		/// <summary>
		/// Plain field rather than a dependency property; ShowDialog reads it to decide which
		/// button gets IsDefault.
		/// </summary>
		AccCustomDialogResult _defaultResult = AccCustomDialogResult.Negative;
		private string _supressMsgCategory = string.Empty;

		/// <summary>
		/// Public wrapper that forwards subscriptions to the private _validationHandler event.
		/// </summary>
		public event AccCustomDialogValidationHandler ValidationHandler
		{
			add { this._validationHandler += value; }
			remove { this._validationHandler -= value; }
		}

		#endregion //Member

		#endregion  //Fields

		#region Constructors

		/// <summary>
		/// With an owner, the dialog is parented to it and merges the skin dictionary; without one,
		/// it falls back to the application's main window unless that window is itself an
		/// AccCustomDialog.
		/// </summary>
		public AccCustomDialog(Window owner)
			: base()
		{
			InitializeComponent();

			if (owner != null)
			{
				base.Owner = owner;
				this.Owner.Icon = owner.Icon;

				// Add for Element resource red margin 
				ResourceDictionary dict = null;
				// The skin dictionary is loaded from a relative component URI and merged into this
				// window's resources only on the owner branch.
				dict = System.Windows.Application.LoadComponent(new System.Uri("Accelerator.Client.Skins;component/Skin.xaml", System.UriKind.Relative)) as ResourceDictionary;
				this.Resources.MergedDictionaries.Add(dict);
			}
			else
			{
				if (AccApplication.Current.MainWindow is AccCustomDialog == false)
				{

					base.Icon = AccApplication.Current.MainWindow.Icon;
					base.Owner = (Window)AccApplication.Current.MainWindow;
				}
			}

			// These window settings apply on both branches, so every dialog stays out of the
			// taskbar, cannot be resized and centres on its owner.
			base.ShowInTaskbar = false;
			base.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			base.ResizeMode = ResizeMode.NoResize;

			// Starts as true; a consumer has to set it to false explicitly.
			this.CustomContentIsValid = true;
		}

		#endregion // Constructors		

		#region Validation

		private event AccCustomDialogValidationHandler _validationHandler;

		#endregion

		#region static methods


		/// <summary>
		/// Shows a single affirmative button with the OK text and discards the result, so the
		/// caller only waits for the dialog to close.
		/// </summary>
		public static void ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, AccCustomDialogIcon dialogIcon)
		{
			AccCustomDialog dlg = new AccCustomDialog(null);
			dlg.Buttons = AccCustomDialogButton.Affirm;

			dlg.AffirmativeButtonString = CRes.Get("Confirmation_OKAffirmativeContent");
			
			dlg.Headline = headline;
			dlg.Message = message;
			dlg.AdvancedMessage = advancedMessage;
			dlg.SupressMsgCategory = msgSuppressCategory;
			dlg.AlwaysShowMessage = alwaysShowMessage;
			dlg.DialogIcon = dialogIcon;

			dlg.ShowDialog();

		}

		/// <summary>
		/// Same as the previous overload but parented to owner; owner must not be null because its
		/// Icon is read after construction.
		/// </summary>
		public static void ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, AccCustomDialogIcon dialogIcon, Window owner)
		{
			AccCustomDialog dlg = new AccCustomDialog(owner);
			dlg.Buttons = AccCustomDialogButton.Affirm;

			dlg.AffirmativeButtonString = CRes.Get("Confirmation_OKAffirmativeContent");

			dlg.Headline = headline;
			dlg.Message = message;
			dlg.AdvancedMessage = advancedMessage;
			dlg.SupressMsgCategory = msgSuppressCategory;
			dlg.AlwaysShowMessage = alwaysShowMessage;
			dlg.DialogIcon = dialogIcon;
			dlg.Icon = owner.Icon;

			dlg.ShowDialog();

		}

		/// <summary>
		/// The buttons follow the abort text: with abortButtonString null or empty only the
		/// affirmative button is shown; with abort text "Cancel" the layout is AffirmAbort.
		/// DefaultResult keeps its initial Negative value, so in that layout the abort button
		/// becomes the default.
		/// </summary>
		public static AccCustomDialogResult ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, string affirmativeButtonString, string abortButtonString)
		{
			AccCustomDialog dlg = new AccCustomDialog(null);

			if (string.IsNullOrEmpty(abortButtonString))
			{
				dlg.Buttons = AccCustomDialogButton.Affirm;
			}
			else
			{
				dlg.Buttons = AccCustomDialogButton.AffirmAbort;
			}

			dlg.Headline = headline;
			dlg.Message = message;
			dlg.AdvancedMessage = advancedMessage;
			dlg.SupressMsgCategory = msgSuppressCategory;
			dlg.AlwaysShowMessage = alwaysShowMessage;
			dlg.AffirmativeButtonString = affirmativeButtonString;
			dlg.AbortButtonString = abortButtonString;



			return dlg.ShowDialog();
		}


		/// <summary>
		/// Gives the caller full control over texts, button layout, default button and icon, and
		/// returns whichever result the dialog ends with.
		/// </summary>
		public static AccCustomDialogResult ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, string affirmativeButtonString, string negativeButtonString, string abortButtonString, AccCustomDialogButton buttons, AccCustomDialogResult defaultResult, AccCustomDialogIcon dialogIcon)
		{
                        AccCustomDialog dlg = new AccCustomDialog(null);
			dlg.Headline = headline;
			dlg.Message = message;
			dlg.AdvancedMessage = advancedMessage;
			dlg.SupressMsgCategory = msgSuppressCategory;
			dlg.AlwaysShowMessage = alwaysShowMessage;
			dlg.AffirmativeButtonString = affirmativeButtonString;
			dlg.NegativeButtonString = negativeButtonString;
			dlg.AbortButtonString = abortButtonString;
			dlg.Buttons = buttons;
			dlg.DefaultResult = defaultResult;
			dlg.DialogIcon = dialogIcon;

			return dlg.ShowDialog();
		}

		/// <summary>
		/// Variant parented to owner; owner must be non-null because its Icon is copied to the
		/// dialog.
		/// </summary>
		public static AccCustomDialogResult ShowDialog(string headline, string message, string advancedMessage, string msgSuppressCategory, bool alwaysShowMessage, string affirmativeButtonString, string negativeButtonString, string abortButtonString, AccCustomDialogButton buttons, AccCustomDialogResult defaultResult, AccCustomDialogIcon dialogIcon, Window owner)
		{
			AccCustomDialog dlg = new AccCustomDialog(owner);
			dlg.Headline = headline;
			dlg.Message = message;
			dlg.AdvancedMessage = advancedMessage;
			dlg.SupressMsgCategory = msgSuppressCategory;
			dlg.AlwaysShowMessage = alwaysShowMessage;
			dlg.AffirmativeButtonString = affirmativeButtonString;
			dlg.NegativeButtonString = negativeButtonString;
			dlg.AbortButtonString = abortButtonString;
			dlg.Buttons = buttons;
			dlg.DefaultResult = defaultResult;
			dlg.DialogIcon = dialogIcon;
			dlg.Icon = owner.Icon;

			return dlg.ShowDialog();
		}

		#endregion //static methods

		#region properties

		public string Caption
		{
			get { return (string)GetValue(CaptionProperty); }
			set { SetValue(CaptionProperty, value); }
		}

		
		public string AffirmativeButtonString
		{
			get { return (string)GetValue(AffirmativeButtonStringProperty); }
			set { SetValue(AffirmativeButtonStringProperty, value); }
		}

		
		public string NegativeButtonString
		{
			get { return (string)GetValue(NegativeButtonStringProperty); }
			set { SetValue(NegativeButtonStringProperty, value); }
		}

		public string AbortButtonString
		{
			get { return (string)GetValue(AbortButtonStringProperty); }
			set { SetValue(AbortButtonStringProperty, value); }
		}

		public string Headline
		{
			get { return (string)GetValue(HeadlineProperty); }
			set { SetValue(HeadlineProperty, value); }
		}

		public string Message
		{
			get { return (string)GetValue(MessageProperty); }
			set 
			{
                // Turns literal backslash escapes into real line breaks, so text stored as
                // Line1\nLine2 with a visible backslash is shown on two lines.
                string message = (string)value;
                // Replace \r or \n by line feed!
                message = message.Replace("\\r", "\r").Replace("\\n", "\n");
				SetValue(MessageProperty, message);
			}
		}

		public string AdvancedMessage
		{
			get { return (string)GetValue(AdvancedMessageProperty); }
			set { SetValue(AdvancedMessageProperty, value); }
		}



		public AccCustomDialogButton Buttons
		{
			get { return (AccCustomDialogButton)GetValue(ButtonsProperty); }
			set { SetValue(ButtonsProperty, value); }
		}

		
		/// <summary>
		/// Used by ShowDialog to map the default result onto a button; in the AffirmAbort layout
		/// both Negative and Abort select the abort button.
		/// </summary>
		public AccCustomDialogResult DefaultResult
		{
			get { return _defaultResult; }
			set { _defaultResult = value; }
		}

		
		public AccCustomDialogIcon DialogIcon
		{
			get { return (AccCustomDialogIcon)GetValue(DialogIconProperty); }
			set { SetValue(DialogIconProperty, value); }
		}

		private bool _dontAskQuestion;
		/// <summary>
		/// When true, a successful affirmative click stores SupressMsgCategory in the application
		/// context, and later dialogs in that category with AlwaysShowMessage false are skipped.
		/// </summary>
		public bool DontAskQuestion
		{
			get { return _dontAskQuestion; }
			set { _dontAskQuestion = value; }
		}


		/// <summary>
		/// When true, the stored suppression key is ignored and the dialog is always shown.
		/// </summary>
		public bool AlwaysShowMessage
		{
			get { return (bool)GetValue(AlwaysShowMessageProperty); }
			set { SetValue(AlwaysShowMessageProperty, value); }
		}

		/// <summary>
		/// Key looked up in and written to AccApplication.Current.AppContext for message
		/// suppression.
		/// </summary>
		public string SupressMsgCategory
		{
			get { return _supressMsgCategory; }
			set { _supressMsgCategory = value; }
		} 	


		public object CustomContent
		{
			get { return GetValue(CustomContentProperty); }
			set { SetValue(CustomContentProperty, value); }
		}

		public bool CustomContentIsValid
		{
			get { return (bool)GetValue(CustomContentIsValidProperty); }
			set { SetValue(CustomContentIsValidProperty, value); }
		}
		
		/// <summary>
		/// Reads and writes IsEnabled of the named affirmative button, so it works only after
		/// InitializeComponent has created that element, which the constructor does.
		/// </summary>
		public bool EnableAffirmativeButton
		{
			get { return this._vAffirmativeButton.IsEnabled; }

			set { this._vAffirmativeButton.IsEnabled = value; }
		}

		public AccValidationCollection AccValidators
		{
			get { return (AccValidationCollection)GetValue(AccValidatorsProperty); }
			set { SetValue(AccValidatorsProperty, value); }
		}


		#endregion // properties

		#region Methods

		/// <summary>
		/// Replaces Window.ShowDialog with a version that returns the dialog's own result type and
		/// blocks until the window closes.
		/// </summary>
		public AccCustomDialogResult ShowDialog()
		{
			// A suppressed category returns Affirmative at once, without showing a window and
			// without running the validators.
			if (AlwaysShowMessage == false && AccApplication.Current.AppContext.ContainsKey(SupressMsgCategory))
			{
				return AccCustomDialogResult.Affirmative;
			}

			switch (this.Buttons)
			{
				// With a single button it is both default and cancel, so Enter and Escape both go
				// through the affirmative handler and its validation.
				case AccCustomDialogButton.Affirm:
					this._vAffirmativeButton.IsDefault = true;
					this._vAffirmativeButton.IsCancel = true;
					break;

				case AccCustomDialogButton.AffirmAbort:
					switch (this.DefaultResult)
					{
						case AccCustomDialogResult.Affirmative:
							this._vAffirmativeButton.IsDefault = true;
							break;

						// The two-button layout has no negative button, so a Negative default
						// falls back to the abort button.
						case AccCustomDialogResult.Negative:
							this._vAbortButton.IsDefault = true;
							break;

						case AccCustomDialogResult.Abort:
							this._vAbortButton.IsDefault = true;
							break;
					}
					// In both multi-button layouts Escape triggers the abort button, whichever
					// button is the default.
					this._vAbortButton.IsCancel = true;
					break;

				// Only this layout shows the negative button, so only here can a Negative default
				// land on it.
				case AccCustomDialogButton.AffirmNegativeAbort:
					switch (this.DefaultResult)
					{
						case AccCustomDialogResult.Affirmative:
							this._vAffirmativeButton.IsDefault = true;
							break;

						case AccCustomDialogResult.Negative:
							this._vNegativeButton.IsDefault = true;
							break;

						case AccCustomDialogResult.Abort:
							this._vAbortButton.IsDefault = true;
							break;
					}
					this._vAbortButton.IsCancel = true;
					break;
			}

			// The bool? returned by the base call is ignored; the outcome comes from _result,
			// which the click handlers set.
			base.ShowDialog();

			return _result;
		}

		
		#endregion // Methods

		#region Events

		/// <summary>
		/// Runs validation first and closes only when no errors remain; otherwise the dialog stays
		/// open and _result keeps its earlier value.
		/// </summary>
		private void AffirmativeButton_Click(object sender, RoutedEventArgs e)
		{

			bool hasErrors = false;
			if (this.AccValidators != null)
			{
				// The handler runs after Validate(true), and ContainsErrors is read after the
				// handler, so subscribers can add or clear errors that decide whether the dialog
				// closes.
				this.AccValidators.Validate(true);
				if (this._validationHandler != null)
				{
					this._validationHandler(this, this.AccValidators);
				}

				hasErrors = this.AccValidators.ContainsErrors;
			}


			if (hasErrors == false)
			{
				_result = AccCustomDialogResult.Affirmative;

				if (DontAskQuestion == true)
				{
					// Only the presence of the key matters, because ShowDialog checks it with
					// ContainsKey, so any object will do as the value.
					AccApplication.Current.AppContext[SupressMsgCategory] = new object();
				}

				this.Close();
			}
		}

		/// <summary>
		/// Records Negative and closes without any validation.
		/// </summary>
		private void NegativeButton_Click(object sender, RoutedEventArgs e)
		{
			_result = AccCustomDialogResult.Negative;

			this.Close();
		}

		

		/// <summary>
		/// Records Abort and closes without validation; Escape also arrives here in the
		/// multi-button layouts.
		/// </summary>
		private void AbortButton_Click(object sender, RoutedEventArgs e)
		{
			_result = AccCustomDialogResult.Abort;
			this.Close();
		}
		#endregion // Events
	}
	#endregion //Class AccCustomDialog
}
