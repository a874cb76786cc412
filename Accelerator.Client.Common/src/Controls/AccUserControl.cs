using Accelerator.Client.Common.Interface;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Common.Controls
{
  /// <summary>
  /// Generic parent who will be inherited by other custom usercontrols for window management.
  /// </summary>
  public class AccUserControl : UserControl, IAccValidatedControl
  {
    /// <summary>
    /// Identifies the AccValidation dependency property.
    /// </summary>
    public static readonly DependencyProperty AccValidationProperty =
      DependencyProperty.Register("AccValidation", typeof(AccValidation), typeof(AccUserControl),
        new PropertyMetadata(null));

    /// <summary>
    /// Gets or sets the AccValidation property.
    /// </summary>
    [Bindable(true)]
    public AccValidation AccValidation
    {
      get { return (AccValidation)GetValue(AccValidationProperty); }
      set { SetValue(AccValidationProperty, value); }
    }
  }
}
