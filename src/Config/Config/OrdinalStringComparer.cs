using System.Collections.Generic;

internal sealed class OrdinalStringComparer : IComparer<string>
{
    public int Compare(string s1, string s2)
    {
        return string.CompareOrdinal(s1, s2);
    }
}
