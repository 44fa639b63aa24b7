using System.Collections.Generic;

/// <summary>
/// A keyed collection that also keeps the order in which items were added, reached by key or by
/// position.
/// </summary>
public class EMCollection<K, V>
{
    private readonly Dictionary<K, V> mItems = new Dictionary<K, V>();
    private readonly List<V> mValues = new List<V>();

    public virtual V Add(K key, V value)
    {
        mItems.Add(key, value);
        mValues.Add(value);
        return value;
    }

    public bool ContainsKey(K key)
    {
        return mItems.ContainsKey(key);
    }

    public V this[K key]
    {
        get { return mItems[key]; }
    }

    public V this[int index]
    {
        get { return mValues[index]; }
    }

    public int Count
    {
        get { return mValues.Count; }
    }

    public IList<V> Values
    {
        get { return mValues; }
    }

    public void Clear()
    {
        mItems.Clear();
        mValues.Clear();
    }
}
