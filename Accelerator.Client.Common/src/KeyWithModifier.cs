/*
 * Pairs a WPF key with modifier flags. ToString gives the text form KeyParser reads: the
 * converter's text for the modifiers, a "+", then the key name. With ModifierKeys.None it gives
 * only the key name.
 */
using System;
using System.Windows.Input;

namespace Accelerator.Client.Common
{
    public struct KeyWithModifier : IEquatable<KeyWithModifier>
    {
        private Key m_key;
        private ModifierKeys m_modifiers;

        private static readonly ModifierKeysConverter sm_modConv = new ModifierKeysConverter();
        
        public KeyWithModifier(Key key, ModifierKeys modifiers)
        {
            m_key = key;
            m_modifiers = modifiers;
        }

        public Key Key
        {
            get { return m_key; }
            set { m_key = value; }
        }
        
        public ModifierKeys Modifiers
        {
            get { return m_modifiers; }
            set { m_modifiers = value; }
        }

        public override string ToString()
        {
            string s = "";
            if (m_modifiers != ModifierKeys.None)
            {
                s += sm_modConv.ConvertToInvariantString(m_modifiers) + "+";
            }
            s += m_key;
            return s;
        }

        /// <summary>
        /// Creates a KeyWithModifier from a KeyEventArgs.
        /// </summary>
        public static KeyWithModifier FromKeyEventArgs(KeyEventArgs e)
        {
            // When Alt is held, WPF reports Key.System and puts the real key in SystemKey, so that
            // key is used instead. Modifiers come from the keyboard state at the time of the call,
            // not from the event.
            KeyWithModifier k = new KeyWithModifier((e.Key == Key.System) ? e.SystemKey : e.Key,
                                                    Keyboard.Modifiers);
            return k;
        }


        #region IEquatable<KeyWithModifier> Members

        /// <summary>
        /// Two values are equal only when both the key and the exact modifier flags match.
        /// </summary>
        public bool Equals(KeyWithModifier other)
        {
            return Modifiers == other.Modifiers && Key == other.Key;
        }

        #endregion
    }
}
