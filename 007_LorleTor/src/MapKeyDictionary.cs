/*
 * Stores values under a pair of keys as a dictionary of dictionaries, with one inner dictionary
 * per first key, created when that key is first set.
 */
using System.Collections;
using System.Collections.Generic;

namespace LorleTor
{
    public class MapKeyValuePair<K1, K2, V>
    {
        public V Value;
    }

    /// <summary>
    /// A dictionary with a two-part key.
    /// </summary>
    public class MapKeyDictionary<K1, K2, V> : IEnumerable<MapKeyValuePair<K1, K2, V>>
    {
        /// <summary>
        /// Entries are only ever added here, so each inner dictionary holds at least one value.
        /// </summary>
        private Dictionary<K1, Dictionary<K2, V>> _data = new Dictionary<K1, Dictionary<K2, V>>();

        public V this[K1 key1, K2 key2]
        {
            // Throws KeyNotFoundException when either key is missing; check with ContainsKey
            // first.
            get { return _data[key1][key2]; }
            set
            {
                Dictionary<K2, V> inner;
                if (!_data.TryGetValue(key1, out inner))
                {
                    inner = new Dictionary<K2, V>();
                    _data[key1] = inner;
                }
                inner[key2] = value;
            }
        }

        /// <summary>
        /// Unlike Dictionary.Add, a duplicate key pair overwrites the stored value instead of
        /// throwing.
        /// </summary>
        public void Add(K1 key1, K2 key2, V value)
        {
            this[key1, key2] = value;
        }

        public bool ContainsKey(K1 key1, K2 key2)
        {
            Dictionary<K2, V> inner;
            return _data.TryGetValue(key1, out inner) && inner.ContainsKey(key2);
        }

        public int GetKey2Count(K1 key1)
        {
            Dictionary<K2, V> inner;
            // An unknown first key gives 0 rather than an exception.
            return _data.TryGetValue(key1, out inner) ? inner.Count : 0;
        }

        public IEnumerator<MapKeyValuePair<K1, K2, V>> GetEnumerator()
        {
            // Walks every inner entry in dictionary order, and each item is a new pair object
            // carrying only the value.
            foreach (KeyValuePair<K1, Dictionary<K2, V>> outer in _data)
                foreach (KeyValuePair<K2, V> inner in outer.Value)
                    yield return new MapKeyValuePair<K1, K2, V> { Value = inner.Value };
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
