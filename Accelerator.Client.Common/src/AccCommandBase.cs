/*
 * Gives derived classes lookup by name into a set of routed UI commands held by the
 * AccCommandDefinitions passed to the public constructor.
 */
using System.Windows.Input;

namespace Accelerator.Client.Common
{
    public class AccCommandBase
    {
        #region Private Fields

        private AccCommandDefinitions _cmdDefinitions = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Being private, this leaves the definitions constructor as the only way for outside code
        /// to build an instance.
        /// </summary>
        private AccCommandBase()
        {
            
        }

        public AccCommandBase(AccCommandDefinitions commandDefinitions)
        {
            _cmdDefinitions = commandDefinitions;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Matches on the command's Name, which AddCommand sets from cmdName rather than the
        /// display text. Find returns null when no command has that name, and the exception branch
        /// runs only when the list itself is null.
        /// </summary>
        protected RoutedUICommand GetCommand(string commandName)
        {
            if (_cmdDefinitions.Commands != null)
            {
                return _cmdDefinitions.Commands.Find(cmd => cmd.Name == commandName);
            }
            else
            {
                throw new System.Exception(string.Format("Command {0} is not defined in the Command Definitions", commandName));
            }
        }

        #endregion
    }
}
