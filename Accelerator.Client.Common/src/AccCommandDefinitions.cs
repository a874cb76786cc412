/*
 * Collects routed UI commands and their command bindings, so one AddCommand call both registers a
 * command and wires its execute and can-execute handlers. The command list serves name lookups
 * from AccCommandBase, and the bindings are exposed as a separate collection.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace Accelerator.Client.Common
{
    public class AccCommandDefinitions
    {

        #region Public Methods

        public void AddCommand(string cmdName, string cmdText, System.Type ownerType
                                            , InputGestureCollection inputGesture
                                            , ExecutedRoutedEventHandler executeHandler
                                            , CanExecuteRoutedEventHandler executeEnabler)
        {
            // RoutedUICommand takes text first and name second, so cmdText becomes the visible
            // label and cmdName the key that lookups match on.
            RoutedUICommand cmd = new RoutedUICommand(cmdText, cmdName, ownerType, inputGesture);
           
                // Command and binding go into parallel collections in the same order. A repeated
                // name is not rejected, and a lookup with Find returns the first one added.
                _cmdColl.Add(cmd);
                CommandBinding cb = new CommandBinding(cmd, executeHandler, executeEnabler);
                _cbColl.Add(cb);

        }

        #endregion

        #region Public Properties

        public List<RoutedUICommand> Commands
        {
            get { return _cmdColl; }
        }

        public CommandBindingCollection Commandbindings
        {
            get { return _cbColl; }
        }
        #endregion

        #region Private Fields

        private CommandBindingCollection _cbColl = new CommandBindingCollection();
        private List<RoutedUICommand> _cmdColl = new List<RoutedUICommand>();

        #endregion
    }
}
