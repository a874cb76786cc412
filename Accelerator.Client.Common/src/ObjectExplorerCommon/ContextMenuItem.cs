using System.Windows.Input;
using System.Collections.Generic;

namespace Accelerator.Client.Common.ObjectExplorerCommon
{
    /// <summary>
    /// Encapsulates a context menu item.
    /// </summary>
    public class ContextMenuItem
    {
        /// <summary>
        /// Creates a new context menu item.
        /// </summary>
        /// <param name="command">The command to bind the item to, may be <see langword="null"/> for items that only hold sub-items.</param>
        /// <param name="text">The item text.</param>
        /// <param name="iconBrushName">The name of the icon to be associated with the item, may be <see langword="null"/>.</param>
        public ContextMenuItem(RoutedCommand command, string text, string iconBrushName)
        {
            // No null checks: the text must be non-null, since the menu converter reads and
            // replaces in it.
            _command = command;
            _text = text;
            _iconBrushName = iconBrushName;
        }

        #region Public properties
        /// <summary>
        /// The command to bind the item to, may be <see langword="null"/> for items that only hold sub-items.
        /// </summary>
        public RoutedCommand Command { get { return _command; } }

        /// <summary>
        /// The item text.
        /// </summary>
        public string Text { get { return _text; } }

        /// <summary>
        /// The name of the icon to be associated with the item, may be <see langword="null"/>.
        /// NB: The reference to this name must be INSIDE the application (e.g. app.xaml).
        /// </summary>
        public string IconBrushName { get { return _iconBrushName; } }

        /// <summary>
        /// Gets the list of sub-items.
        /// </summary>
        public List<ContextMenuItem> SubItems { get { return _subItems; } }

        /// <summary>
        /// Gets an item that is rendered as separator between menu items.
        /// </summary>
        public static ContextMenuItem Separator { get { return new ContextMenuItem(null, "separator", string.Empty); } }
        #endregion

        #region Private fields
        private RoutedCommand _command;
        private string _text = string.Empty;
        private string _iconBrushName = string.Empty;
        /// <summary>
        /// The list always exists, so items without sub-items can be iterated without a null check.
        /// </summary>
        private List<ContextMenuItem> _subItems = new List<ContextMenuItem>();
        #endregion
    }
}
