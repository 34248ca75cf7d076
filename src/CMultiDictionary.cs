/*
 * Maps each key to a list of values, creating the list on the first Add for that key. It exposes
 * lookup, removal and enumeration of the underlying Dictionary. A key's list stays even when it
 * becomes empty; only Remove(key) or Clear drops keys.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Typewriting
{
    public class CMultiDictionary<TKey,TValue>
    {
        private readonly Dictionary<TKey, List<TValue>> mDictionary = new Dictionary<TKey, List<TValue>>();

        /// <summary>
        /// Returns null rather than an empty list for an unknown key; a found list is the stored
        /// one, so changing it changes this dictionary.
        /// </summary>
        public List<TValue> GetList(TKey key)
        {
            List<TValue> tempList = null;
            mDictionary.TryGetValue(key, out tempList);

            return tempList;
        }
        public Dictionary<TKey, List<TValue>>.KeyCollection Keys
        {
            get { return mDictionary.Keys; }
        }

        /// <summary>
        /// Counts keys, not values: a key holding three values counts once.
        /// </summary>
        public int Count
        {
            get { return mDictionary.Count; }
        }

        public void Add(TKey key, TValue value)
        {
            if (!mDictionary.ContainsKey(key))
            {
                mDictionary.Add(key, new List<TValue>());
            }
            mDictionary[key].Add(value);
        }

        /// <summary>
        /// Called with no values it creates no entry, because the list is made only inside the
        /// single-value Add.
        /// </summary>
        public void Add(TKey key, params TValue[] values)
        {
            foreach (TValue value in values)
            {
                Add(key, value);
            }
        }

        /// <summary>
        /// The key must already exist; the indexer throws KeyNotFoundException otherwise, and
        /// Contains below has the same precondition.
        /// </summary>
        public bool Remove(TKey key, TValue value)
        {
            return mDictionary[key].Remove(value);
        }

        public bool Remove(TKey key)
        {
            return mDictionary.Remove(key);
        }

        public void Clear()
        {
            mDictionary.Clear();
        }

        public bool Contains(TKey key, TValue value)
        {
            return mDictionary[key].Contains(value);
        }

        public bool ContainsKey(TKey key)
        {
            return mDictionary.ContainsKey(key);
        }

        public IEnumerator<KeyValuePair<TKey, List<TValue>>> GetEnumerator()
        {
            foreach (var item in mDictionary)
            {
                yield return item;
            }
        }
    }
}
