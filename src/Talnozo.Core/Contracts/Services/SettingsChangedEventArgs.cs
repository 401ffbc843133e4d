using System;

namespace Talnozo.Core.Contracts.Services
{
    /// <summary>
    /// Object instanciated when SettingsChanged event is triggered.
    /// </summary>
    public class SettingsChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="key">Key in the dictionary modified</param>
        /// <param name="oldValue">old value of the key</param>
        /// <param name="newValue">new value of the key</param>
        public SettingsChangedEventArgs(string key, object? oldValue, object? newValue)
        {
            // Values are stored as given, with no checks: Key may be empty, either value may be
            // null, and old and new may be equal.
            Key = key;
            OldValue = oldValue;
            NewValue = newValue;
        }

        /// <summary>
        /// Key in the dictionary modified
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Old dictionary value of the key
        /// </summary>
        public object? OldValue { get; set; }

        /// <summary>
        /// New dictionary value of the key
        /// </summary>
        public object? NewValue { get; set; }
    }
}
