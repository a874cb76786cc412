/*
 * Tree view item that becomes selected when right-clicked and marks each mouse-down it receives as
 * handled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Accelerator.Client.Common
{
  /// <summary>
  /// Customized TreeViewItem
  /// </summary>
  public class AccTreeNode : TreeViewItem
  {
    #region Constructors
    /// <summary>
    /// constructor
    /// </summary>
    public AccTreeNode()
      : base()
    {
      this.MouseDown += this.AccTreeNode_MouseDown;
    }
    #endregion

    #region Event Handlers
    private void AccTreeNode_MouseDown(object sender, MouseButtonEventArgs e)
    {
      if (e.RightButton == MouseButtonState.Pressed)
      {
        this.IsSelected = true;
      }
      // Handled for every button, so enclosing tree items do not also react to this bubbling
      // press.
      e.Handled = true;
    }
    #endregion
  }
}
