using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Accelerator.Client.Common.Interface;

namespace Accelerator.Client.Common.Controls
{
  /// <summary>
  /// Textbox with enhanced functionality
  /// </summary>
  public class AccTextBox : TextBox, IAccValidatedControl
  {
    #region Constructors
    /// <summary>
    /// static constructor
    /// </summary>
    static AccTextBox()
    {
      // The key stays private so only this class can set HasText; bindings see the read-only
      // HasTextProperty taken from it below.
      HasTextPropertyKey = DependencyProperty.RegisterReadOnly(
        "HasText",
        typeof(bool),
        typeof(AccTextBox),
        new FrameworkPropertyMetadata(false));

      HasTextProperty = HasTextPropertyKey.DependencyProperty;

      IsPrimaryNameProperty = DependencyProperty.Register(
        "IsPrimaryName", typeof(bool), typeof(AccTextBox), new UIPropertyMetadata(false));
      PromptTextProperty = DependencyProperty.Register(
        "PromptText", typeof(string), typeof(AccTextBox), new UIPropertyMetadata(string.Empty));
      AccValidationProperty = DependencyProperty.Register(
        "AccValidation", typeof(AccValidation), typeof(AccTextBox), new PropertyMetadata(null));
      MaskProperty = DependencyProperty.Register(
        "Mask", typeof(string), typeof(AccTextBox), new UIPropertyMetadata(null, new PropertyChangedCallback(MaskChanged)));
      DefaultStyleKeyProperty.OverrideMetadata(
        typeof(AccTextBox), new FrameworkPropertyMetadata(typeof(AccTextBox)));
      // Overriding Text metadata makes every change, including from bindings or RefreshText, go
      // through TextPropertyChanged and so keeps HasText current.
      TextProperty.OverrideMetadata(typeof(AccTextBox),
         new FrameworkPropertyMetadata(new PropertyChangedCallback(TextPropertyChanged)));
    }

    /// <summary>
    /// AccTextBox instance constructor
    /// </summary>
    public AccTextBox()
    {
      // Handlers are attached per instance; the tooltip is read on Loaded because bindings may not
      // have supplied it at construction.
      this.Loaded += this.AccTextBox_Loaded;
      this.LostFocus += this.AccTextBox_LostFocus;
    }

    // Before DataBinding has completed, the PromptText will be set if configured to use the Tooltip.
    // We need to do it after the loading has completed and bindings are in place.
    private void AccTextBox_Loaded(object sender, RoutedEventArgs e)
    {
      // An explicit PromptText always wins; the tooltip only fills an empty prompt, and a
      // non-string tooltip gives whatever its ToString returns.
      if (string.IsNullOrEmpty(this.PromptText) && this.ToolTip != null)
      {
        this.PromptText = this.ToolTip.ToString();
      }
    }

    private void AccTextBox_LostFocus(object sender, RoutedEventArgs e)
    {
      // Validation runs on every focus loss, but only if an AccValidation object has been
      // assigned.
      if (this.AccValidation != null)
      {
        this.AccValidation.Validate(true);
      }
    }

    private static void TextPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
      AccTextBox textbox = (AccTextBox)sender;
      textbox.TextChangedInternal();
    }

    /// <summary>
    /// method to set the the HasText changed
    /// </summary>
    private void TextChangedInternal()
    {
      // Text is not checked for null here; an empty string gives HasText false.
      bool hasText = this.Text.Length > 0;

      // Is there a change in HasText property?
      if (hasText != this.HasText)
      {
        // The value is only written when it differs, so a change notification is only raised on a
        // real transition between empty and non-empty.
        this.SetValue(HasTextPropertyKey, hasText);
      }
    }

    /// <summary>
    /// method to force text as per mask supplied.
    /// </summary>
    /// <param name="sender">accelerator text box object</param>
    /// <param name="value">value tobe forced with Mask</param>
    /// <returns>text after forcing with the given text</returns>
    private static object ForceText(DependencyObject sender, object value)
    {
      AccTextBox box = (AccTextBox)sender;

      // With no mask or no value, the value passes through unchanged.
      if ((box.Mask == null) || (value == null))
      {
        return value;
      }

      MaskedTextProvider provider = new MaskedTextProvider(box.Mask);
      provider.Set((String)value);

      return provider.ToDisplayString();
    }

    /// <summary>
    /// Used as the CanExecute handler for Copy and Cut: it reports the command as unavailable and
    /// stops the query from reaching other handlers.
    /// </summary>
    private static void CancelCommand(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = false;
      e.Handled = true;
    }
    #endregion

    #region Overriden method
    /// <summary>
    /// Called before the TextInput event occurs.
    /// </summary>
    /// <param name="e">EventArgs</param>
    protected override void OnPreviewTextInput(TextCompositionEventArgs e)
    {
      // MaskProvider builds a new provider from the current Text on each read, so edits are made
      // on a copy and only take effect through RefreshText.
      int position = this.SelectionStart;
      MaskedTextProvider provider = this.MaskProvider;
      if (provider != null)
      {
        // At or past the end of the text nothing is inserted, but the input is still swallowed
        // below, so a masked box never grows past its mask.
        if (position < this.Text.Length)
        {
          // The caret skips literal mask characters forward to the next editable slot; for mask
          // "00-00" with the caret on the "-" at index 2, typing lands at index 3.
          position = this.GetNextCharacterPosition(position);

          // determine whether the text should inserted or replaced.
          if (Keyboard.IsKeyToggled(Key.Insert))
          {
            if (provider.Replace(e.Text, position))
            {
              position++;
            }
          }
          else
          {
            if (provider.InsertAt(e.Text, position))
            {
              position++;
            }
          }

          // After a successful edit the caret moves again past any literal that follows, so the
          // next keystroke goes to an editable slot.
          position = this.GetNextCharacterPosition(position);
        }

        this.RefreshText(provider, position);
        // Marking the event handled keeps the base TextBox from inserting the raw character as
        // well.
        e.Handled = true;
      }

      base.OnPreviewTextInput(e);
    }

    /// <summary>
    /// Called before the KeyDown event occurs.
    /// </summary>
    /// <param name="e">Event args</param>
    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
      // The base handler runs first; Delete, Space and Back are then taken over only when a mask
      // is set.
      base.OnPreviewKeyDown(e);
      MaskedTextProvider provider = this.MaskProvider;

      if (provider != null)
      {
        int position = this.SelectionStart;

        if (e.Key == Key.Delete)
        {
          // delete character from the right of text element's caret position
          if (position < this.Text.Length)
          {
            if (provider.RemoveAt(position))
            {
              this.RefreshText(provider, position);
            }
          }

          // Delete is handled even when nothing was removed, so the base TextBox never deletes
          // across the mask.
          e.Handled = true;
        }
        else if (e.Key == Key.Space)
        {
          // insert a blank at text element's caret position
          if (provider.InsertAt(" ", position))
          {
            this.RefreshText(provider, position + 1);
          }

          e.Handled = true;
        }
        else if (e.Key == Key.Back)
        {
          // delete character to the left of text element's caret position
          if (position > 0)
          {
            // Backspace removes the character before the caret, and the caret ends on the removed
            // position; at position 0 the key is just swallowed.
            position--;
            if (provider.RemoveAt(position))
            {
              this.RefreshText(provider, position);
            }
          }

          e.Handled = true;
        }
      }
    }
    #endregion

    #region Private methods
    private void RefreshText(MaskedTextProvider provider, int position)
    {
      // Setting Text moves the caret, so SelectionStart is restored after it.
      this.Text = provider.ToDisplayString();
      this.SelectionStart = position;
    }

    private int GetNextCharacterPosition(int startPosition)
    {
      int position = this.MaskProvider.FindEditPositionFrom(startPosition, true);
      // FindEditPositionFrom returns -1 when no editable slot lies at or after the start, in which
      // case the caret stays where it was.
      return position == -1 ? startPosition : position;
    }
    #endregion

    #region Dependency Property Definitions
    #region HasText

    private static readonly DependencyPropertyKey HasTextPropertyKey;

    /// <summary>
    /// This is a read-only DP stating whether the Text User has entered in the TextBox is empty or not
    /// <seealso cref="T:System.Windows.Controls.TextBox"/>
    /// </summary>
    public static readonly DependencyProperty HasTextProperty;

    /// <summary>
    /// Gets whether the TextBox contains text.
    /// </summary>
    [Bindable(true)]
    public bool HasText
    {
      get { return (bool)GetValue(HasTextProperty); }
    }

    #endregion HasText
    #region IsPrimaryName

    /// <summary>
    /// Identifies the IsPrimaryName dependency property
    /// </summary>}
    public static readonly DependencyProperty IsPrimaryNameProperty;
    /// <summary>
    /// GetMetadataById getter/setter with change notification for IsPrimaryName dependency 
    /// property
    /// </summary>
    [Bindable(true)]
    public bool IsPrimaryName
    {
      get { return (bool)GetValue(IsPrimaryNameProperty); }
      set { SetValue(IsPrimaryNameProperty, value); }
    }
    #endregion IsPrimaryName
    #region PromptText

    /// <summary>
    /// Identifies the PromptText dependency property.
    /// </summary>}
    public static readonly DependencyProperty PromptTextProperty;
    /// <summary>
    /// GetMetadataById getter/setter with change notification for PromptText dependency 
    /// property
    /// </summary>
    [Bindable(true)]
    public string PromptText
    {
      get { return (string)GetValue(PromptTextProperty); }
      set { SetValue(PromptTextProperty, value); }
    }

    #endregion PromptText
    #region AccValidation

    /// <summary>
    /// Identifies the AccValidation dependency property.
    /// </summary>
    public static readonly DependencyProperty AccValidationProperty;

    /// <summary>
    /// Gets or sets the AccValidation property.
    /// </summary>
    [Bindable(true)]
    public AccValidation AccValidation
    {
      get { return (AccValidation)GetValue(AccValidationProperty); }
      set { SetValue(AccValidationProperty, value); }
    }

    #endregion AccValidation
    #region Masking
    /// <summary>
    /// Gets the mask provider.
    /// </summary>
    /// <value>The mask provider.</value>
    public MaskedTextProvider MaskProvider
    {
      get
      {
        MaskedTextProvider provider = null;

        if (this.Mask != null)
        {
          // A null mask means no provider, which turns off all masked editing in this control.
          provider = new MaskedTextProvider(this.Mask);
          provider.Set(this.Text);
        }

        return provider;
      }
    }

    /// <summary>
    /// Identifies the Mask dependency property.
    /// </summary>}
    public static readonly DependencyProperty MaskProperty;
    /// <summary>
    /// GetMetadataById getter/setter with change notification for Mask dependency 
    /// property
    /// </summary>
    public string Mask
    {
      get { return (string)GetValue(MaskProperty); }
      set
      {
        // The Copy and Cut blocks are added only through this setter, so a Mask set by binding or
        // style does not add them, and each non-empty set adds another pair.
        if (!String.IsNullOrEmpty(value))
        {
          // We don't want the user to cut or copy data from a masked TextBox, so we need to bind the 
          // executed and cancel event for the Cut and Copy command
          this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, null, CancelCommand));
          this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, null, CancelCommand));
        }

        this.SetValue(MaskProperty, value);


      }
    }

    private static void MaskChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      AccTextBox textbox = (AccTextBox)sender;
      MaskedTextProvider provider = textbox.MaskProvider;
      if (provider != null)
      {
        // When the mask changes, the current text is reformatted to it and the caret goes back to
        // the start.
        textbox.RefreshText(provider, 0);
      }
    }
    #endregion
    #endregion
  }
}
