using System.Collections;

namespace Talnozo.Helpers;

/// <summary>
/// Compare des entiers, 0 (le joker : sans valeur) étant placé après tous les autres
/// </summary>
public class IntComparerWithZeroJoker : IComparer, IComparer<int>
{
    public int Compare(int x, int y)
    {
        if (x == y) return 0;
        if (x == 0) return 1;
        if (y == 0) return -1;
        return x.CompareTo(y);
    }

    public int Compare(object? x, object? y) => Compare(Convert.ToInt32(x), Convert.ToInt32(y));
}
