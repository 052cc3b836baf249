// Stand-in for DevExpress, written from the project's callers.
namespace DevExpress.Utils;

/// <summary>
/// Only ForeColor here; DevExpress's also has BackColor and Font.
/// </summary>
public class AppearanceObject
{
    Color foreColor;
    internal event Action Changed;

    public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
}

public class ItemCollection<T>
{
    internal readonly List<T> List = [];
    internal Action<T> Added = _ => { };

    public int Count => List.Count;
    public T this[int index] => List[index];

    public void Add(T item)
    {
        List.Add(item);
        Added(item);
    }

    public void AddRange(T[] items) => Array.ForEach(items, Add);
}
