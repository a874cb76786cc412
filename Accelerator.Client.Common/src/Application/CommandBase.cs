/*
 * Turns a command enum nested inside a view class into RoutedUICommands held in one static
 * dictionary keyed by GenerateFQCommandName. InitializeViewSpecificCommands is the entry point,
 * ProcessCommandEnumeration works out text and shortcut for each value, and CommandsCollection
 * exposes the results for lookup. Resource keys default to Command_<name>_Text and
 * Command_<name>_InputGesture in the owner's local resources, and attributes on an enum member can
 * replace either key and send it to the global resources. The enum must be nested in a class:
 * ReflectedType is null for a top-level type, so resource setup and naming would throw.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Windows.Input;

namespace Accelerator.Client.Common.Application
{
    /// <summary>
    /// Builds one RoutedUICommand per value of a command enum, with text and Ctrl shortcuts from
    /// resources, cached globally by qualified name.
    /// </summary>
    public static class CommandBase
    {
        #region Private Members

        /// <summary>
        /// Static and shared by every view that registers commands; the shown code only adds
        /// entries and never removes or replaces one.
        /// </summary>
        private static Dictionary<String, RoutedUICommand> _commandsCollection = new Dictionary<String, RoutedUICommand>();

        #endregion Private Members
        #region Public Methods

        /// <param name="viewSpecificCommandType">The actual type <see cref="Type"/> of enum containing command values</param>
        public static void InitializeViewSpecificCommands(Type viewSpecificCommandType)
        {
            // Can be called again for the same enum; values already in the dictionary are left as
            // they are.
            ProcessCommandEnumeration(viewSpecificCommandType);
        }

        #endregion

        #region Private Methods

        private static void ProcessCommandEnumeration(Type commandsEnumerationType)
        {
            // For a nested enum this is the enclosing class, whose namespace and assembly locate
            // the local resources.
            Type declaringType = commandsEnumerationType.ReflectedType;

            // For example, an enum nested in a class in namespace X.Views gives
            // "X.Views.Properties.Resources".
            String commandResourceBaseName = String.Format("{0}.Properties.Resources", declaringType.Namespace);

            // Local lookups are not wrapped in try, so if this resource set cannot be found the
            // whole call throws partway through the loop, keeping the commands already added.
            ResourceManager localRm = new ResourceManager(commandResourceBaseName, declaringType.Assembly);
            
            ResourceManager globalRm = null;

            // The global manager needs Current.MainWindow. If that is not ready, it stays null and
            // every global lookup falls into its catch.
            try
            {
                globalRm = new ResourceManager("Accelerator.AcceleratorClient.Properties.GlobalResources", AccApplication.Current.MainWindow.GetType().Assembly);
            }
            catch { }

            foreach (Enum commandItem in Enum.GetValues(commandsEnumerationType))
            {
                String commandName = commandItem.ToString();
                // For a value Save in an enum nested in MainView, commandName is "Save" and the
                // key is "MainView_Save".
                String fullyQualifiedCommandName = GenerateFQCommandName(commandItem);

                // Commands already registered are skipped, so repeated initialization keeps the
                // first instance.
                if (!_commandsCollection.ContainsKey(fullyQualifiedCommandName))
                {
                    // Defaults for Save are "Command_Save_Text" and "Command_Save_InputGesture",
                    // both looked up locally.
                    String commandTextKey = String.Format("Command_{0}_Text", commandName);
                    AccResourceLocation commandTextResourceLocation = AccResourceLocation.Local;
                    String commandShortCutKey = String.Format("Command_{0}_InputGesture", commandName);
                    AccResourceLocation commandShortCutResourceLocation = AccResourceLocation.Local;

                    // Determine the "real" resource names if any custom attributes were applied.

                    MemberInfo[] membersInfo = commandsEnumerationType.GetMember(commandName);

                    // CommandValues (the enum type) declares this member.

                    CommandTextResourceKeyAttribute[] commandTextAttributes =
                        (CommandTextResourceKeyAttribute[]) membersInfo[0].GetCustomAttributes(
                                                                typeof (CommandTextResourceKeyAttribute), true);

                    CommandInputGestureResourceKeyAttribute[] shortCutAttributes =
                        (CommandInputGestureResourceKeyAttribute[]) membersInfo[0].GetCustomAttributes(
                                                                        typeof (CommandInputGestureResourceKeyAttribute),
                                                                        true);

                    // Only the first attribute is used, and it replaces both the key and the
                    // location together.
                    if (commandTextAttributes.Length > 0)
                    {
                        commandTextKey = commandTextAttributes[0].TextResourceKey;
                        commandTextResourceLocation = commandTextAttributes[0].ResourceLocation;
                    }

                    // The shortcut override is separate from the text override, so one can be
                    // global while the other stays local.
                    if (shortCutAttributes.Length > 0)
                    {
                        commandShortCutKey = shortCutAttributes[0].InputGestureResourceKey;
                        commandShortCutResourceLocation = shortCutAttributes[0].ResourceLocation;
                    }

                    String localizedCommandText = String.Empty;

                    if ( commandTextResourceLocation == AccResourceLocation.Local)
                        localizedCommandText = localRm.GetString(commandTextKey);
                    else
                    {
                        // When globalRm is null this call raises NullReferenceException, which
                        // lands in the catch.
                        try
                        {
                            localizedCommandText = globalRm.GetString(commandTextKey);
                        }
                        catch
                        {
                            // Shown when the global lookup throws, for example "GR: Save".
                            localizedCommandText = "GR: " + commandName;
                        }
                    }

                    // Catches a missing key as well as empty text, including a global lookup that
                    // returns null without throwing, for example "Command Save has no resources!".
                    if ( string.IsNullOrEmpty(localizedCommandText) )
                        localizedCommandText = string.Format("Command {0} has no resources!", commandName);

                    // Left empty when no gesture text is found, so the command then has no
                    // keyboard shortcut.
                    InputGestureCollection collection = new InputGestureCollection();

                    String inputGesture = string.Empty;

                    if (commandShortCutResourceLocation == AccResourceLocation.Local)
                        inputGesture = localRm.GetString(commandShortCutKey);
                    else
                    {
                        try
                        {
                            inputGesture = globalRm.GetString(commandShortCutKey);
                        }
                        catch
                        {
                            // A failed global lookup gives no shortcut instead of an error.
                            inputGesture = string.Empty;
                        }
                    }

                    KeyGesture cmdHotKey = null;

                    if (!(String.IsNullOrEmpty(inputGesture)))
                    {
                        // Only the key name comes from resources, for example "S" becomes Ctrl+S.
                        // Control is always the modifier, and an unknown key name makes Enum.Parse
                        // throw.
                        cmdHotKey = new KeyGesture((Key) (Enum.Parse(typeof (Key), inputGesture, true)),
                                                   ModifierKeys.Control);
                        collection.Add(cmdHotKey);
                    }

                    // The owner type is the enclosing class, and the command's Name matches the
                    // dictionary key.
                    RoutedUICommand rtCmd = new RoutedUICommand(localizedCommandText,
                                                                fullyQualifiedCommandName, declaringType, collection);

                    // Cannot hit a duplicate key because of the ContainsKey check above.
                    _commandsCollection.Add(fullyQualifiedCommandName, rtCmd);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the live dictionary itself, so changes made through it affect every later
        /// lookup.
        /// </summary>
        public static Dictionary<string, RoutedUICommand> CommandsCollection
        {
            get { return _commandsCollection; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Callers should build lookup keys with this method so they match the keys stored at
        /// registration.
        /// </summary>
        public static string GenerateFQCommandName(Enum command)
        {
            // Owner class name plus value, for example "MainView_Save" for MainView.Save.
            return string.Format("{0}_{1}", command.GetType().ReflectedType.Name, command);
        }

        #endregion
    }
}
