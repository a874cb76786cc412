/*
 * Turns text such as "F5" or "Control+Alt+C" into a KeyWithModifier. Input that is empty, null or
 * fails to parse gives Key.None with no modifiers and doesn't throw. Text with a "+" is split at
 * the last one: the part before it goes to the WPF ModifierKeysConverter, and the part after it is
 * parsed as a Key name, ignoring case. Example: "Control+Shift+F5" gives modifiers "Control+Shift"
 * and key "F5".
 */
using System;
using System.Windows.Input;

namespace Accelerator.Client.Common
{
    public class KeyParser
    {
        private static readonly string                sm_modSep  = "+";
        private static readonly ModifierKeysConverter sm_modConv = new ModifierKeysConverter();
        
        /// <summary>
        /// Extracts Key and ModifierKeys information from the specified string.
        /// </summary>
        /// <remarks>
        ///  E.G. Control+C, Control+Alt+Shift+C, F5 
        /// </remarks>
        /// <param name="keyText">the string to be parsed.</param>
        public static KeyWithModifier Parse(string keyText)
        {
            if (keyText == null || keyText.Length == 0)
            {
                return new KeyWithModifier(Key.None, ModifierKeys.None);
            }
            
            //
            // Parse the key string
            //
            
            try
            {
                // With no separator, the whole text must be a key name, e.g. "f5" parses as F5.
                if (!keyText.Contains(sm_modSep))
                {
                    Key key = (Key) Enum.Parse(typeof(Key), keyText, /* ignoreCase */ true);
                    return new KeyWithModifier(key, ModifierKeys.None);
                }
                
                int lastSepIndex = keyText.LastIndexOf(sm_modSep);
                
                string modifierStr = keyText.Substring(0, lastSepIndex);
                // Text ending in "+" leaves an empty key string. Enum.Parse then throws, and the
                // catch returns None.
                string keyStr = keyText.Substring(lastSepIndex + 1);
                
                ModifierKeys modifiers = (ModifierKeys) sm_modConv.ConvertFromInvariantString(modifierStr);
                Key mainKey = 	(Key) Enum.Parse(typeof(Key), keyStr, /* ignoreCase */ true);
                
                return new KeyWithModifier(mainKey, modifiers);
            }
            catch
            {
                return new KeyWithModifier(Key.None, ModifierKeys.None);
            }
        }
        
        /// <summary>
        /// Adds the default modifier only when a real key parsed with no modifiers. For example,
        /// "C" with Control gives Control+C, while "Alt+C" and failed parses stay unchanged.
        /// </summary>
        public static KeyWithModifier Parse(string keyText, ModifierKeys modifierToAddIfNone)
        {
            KeyWithModifier km = Parse(keyText);
            if (km.Key != Key.None && km.Modifiers == ModifierKeys.None)
                km.Modifiers = modifierToAddIfNone;
            return km;
        }
    }
}
