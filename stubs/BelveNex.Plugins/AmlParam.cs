// Stand-in for the BelveNex host's plug-in SDK: AmlParam, the AML parameters of one activity.
// The host program is not rebuilt; this class holds only what the plug-in calls.
using System.Collections;
using System.Collections.Generic;

namespace BelveNex.Plugins
{
    /// <summary>
    /// The AML parameters of an activity: named string values, kept in the order they were first set.
    /// </summary>
    public class AmlParam : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly List<KeyValuePair<string, string>> mValues = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Gets the value of the parameter, or null when the activity does not hold it.
        /// </summary>
        public string Get(string name)
        {
            int index = IndexOf(name);
            return index < 0 ? null : mValues[index].Value;
        }

        /// <summary>
        /// Sets the value of the parameter. With omitIfEmpty, an empty or null value removes the parameter
        /// from the activity instead; without it, the parameter is written even when empty.
        /// </summary>
        public void Set(string name, string value, bool omitIfEmpty)
        {
            int index = IndexOf(name);
            if (omitIfEmpty && string.IsNullOrEmpty(value))
            {
                if (index >= 0) mValues.RemoveAt(index);
                return;
            }

            var pair = new KeyValuePair<string, string>(name, value ?? string.Empty);
            if (index < 0) mValues.Add(pair);
            else mValues[index] = pair;
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return mValues.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private int IndexOf(string name)
        {
            return mValues.FindIndex(pair => pair.Key == name);
        }
    }
}
