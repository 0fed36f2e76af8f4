/*
 * Holds one filter choice: a display text, the value it matches, the column it applies to, and
 * enabled and open flags. Setting either flag to a different value raises StateChanged, while
 * assigning the current value raises nothing. Equality against a string compares with Value rather
 * than Text, and ToString gives Text for display.
 */
using System;

namespace TalveVex
{
    public class FilterItem : IEquatable<string>
    {
        private bool isEnabled;
        private bool isOpen;

        public FilterItem(string value, string text, string column)
        {
            Text = text;
            Value = value;
            Column = column;
            // No handler can be attached yet, so setting the flags here fires no StateChanged.
            IsEnabled = true;
            IsOpen = false;
        }

        public event StateChangedEventHandler StateChanged;

        public string Text { get; set; }
        public string Value { get; set; }
        public string Column { get; set; }
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (value != isEnabled)
                {
                    // The field is updated first, so handlers read the new value.
                    isEnabled = value;
                    if (StateChanged != null)
                    {
                        StateChanged();
                    }
                }
            }
        }
        public bool IsOpen
        {
            get { return isOpen; }
            set
            {
                if (value != isOpen)
                {
                    isOpen = value;
                    if (StateChanged != null)
                    {
                        StateChanged();
                    }
                }
            }
        }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, and it throws if Value is null.
        /// </summary>
        public bool Equals(string other)
        {
            return Value.Equals(other);
        }

        public delegate void StateChangedEventHandler();
    }
}
