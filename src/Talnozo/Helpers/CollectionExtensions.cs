namespace Talnozo.Helpers;

public static class CollectionExtensions
{
    /// <summary>
    /// Replaces the content of the collection with the given items
    /// </summary>
    public static void Replace<T>(this ICollection<T> collection, IEnumerable<T> items)
    {
        var newItems = items.ToList();
        collection.Clear();
        foreach (var item in newItems)
        {
            collection.Add(item);
        }
    }
}
