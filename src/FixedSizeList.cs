/// <summary>
/// Keeps items in a fixed-capacity array, with Count marking how many leading slots are in use; the
/// indexer ignores Count, and Add and Insert log an error and drop the item when full.
/// </summary>
public class FixedSizeList<T> {
    public T[] Array;

    public int Count;

    public FixedSizeList(int size) {
        Array = new T[size];
    }
    public T this[int index] {
        get {
            return Array[index];
        }
        set {
            Array[index] = value;
        }
    }
    public void Clear() {
        Count = 0;
        // Zeroes every slot, not just the first Count.
        System.Array.Clear(Array, 0, Array.Length);
    }

    public void Add(T item) {
        if (Count < Array.Length) {
            Array[Count++] = item;
        } else { UnityEngine.Debug.LogError("List full"); }
    }
    /// <summary>
    /// Has no capacity check, so adding past Array.Length throws.
    /// </summary>
    public void AddUnchecked(T item) {
        Array[Count++] = item;
    }
    public void Insert(int index, T item) {
        if (Count < Array.Length) {
            if (index < Count) {
                // Shifts items up one slot; with Count 3 and index 1, slots 1–2 move to 2–3.
                System.Array.Copy(Array, index, Array, index + 1, Count - index);
            } Array[index] = item;
            ++Count;
        } else { UnityEngine.Debug.LogError("List full"); }
    }
}
