using System.Collections.Generic;

namespace Reckoner.References
{
    /// <summary>
    /// Values kept for the rest of the session under a name, e.g. the entity values a report
    /// viewer passes on to the report it opens.
    /// </summary>
    public static class AppSession
    {
        private static readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public static void Add(string Key, object Value)
        {
            lock (Values)
                Values[Key] = Value;
        }

        /// <summary>
        /// The value stored under Key, or the default of T when there is none.
        /// </summary>
        public static T Get<T>(string Key)
        {
            lock (Values)
            {
                object Value;
                return Values.TryGetValue(Key, out Value) ? (T)Value : default(T);
            }
        }
    }
}
