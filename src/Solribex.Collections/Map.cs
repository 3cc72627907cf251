/*
 * Keeps two dictionaries in step, so a key finds its value and a value finds its key. Add writes
 * the reverse entry first, so a repeated value throws before either dictionary changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Solribex.Collections
{
    /// <summary>
    /// Um mapa de mão dupla: cada chave tem um valor, e cada valor uma só chave.
    /// </summary>
    public sealed class Map<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        private readonly Dictionary<TKey, TValue> forward;
        private readonly Dictionary<TValue, TKey> reverse;

        public Map()
            : this(EqualityComparer<TKey>.Default, EqualityComparer<TValue>.Default)
        {
        }

        public Map(IEqualityComparer<TKey> keyComparer, IEqualityComparer<TValue> valueComparer)
        {
            forward = new Dictionary<TKey, TValue>(keyComparer);
            reverse = new Dictionary<TValue, TKey>(valueComparer);
        }

        public TValue this[TKey key] => forward[key];

        public void Add(TKey key, TValue value)
        {
            // This check runs first because reverse.Add comes before forward.Add. Without it, a
            // repeated key with a new value would leave a reverse entry that has no forward one.
            if (forward.ContainsKey(key))
                throw new ArgumentException($"A chave {key} já está no mapa.", nameof(key));
            reverse.Add(value, key);
            forward.Add(key, value);
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => forward.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
