// Stand-in for the maker's LordelinCommon name comparers: element names in natural order, so
// that digit runs compare by their value ("Bus2" before "Bus10"), letters without case.
using System;
using System.Collections;
using System.Collections.Generic;

namespace LordelinCommon
{
    public static class StringTools
    {
        public static int NorritixStringCompare(object x, object y)
        {
            string a = Convert.ToString(x) ?? string.Empty;
            string b = Convert.ToString(y) ?? string.Empty;
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int si = i, sj = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    string na = a.Substring(si, i - si).TrimStart('0');
                    string nb = b.Substring(sj, j - sj).TrimStart('0');
                    int c = na.Length != nb.Length ? na.Length.CompareTo(nb.Length) : string.CompareOrdinal(na, nb);
                    if (c != 0)
                        return c;
                }
                else
                {
                    int c = char.ToUpperInvariant(a[i]).CompareTo(char.ToUpperInvariant(b[j]));
                    if (c != 0)
                        return c;
                    i++;
                    j++;
                }
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }
    }

    public class CEtapsLessThanGenericComparer : IComparer, IComparer<object>
    {
        public int Compare(object x, object y)
        {
            return StringTools.NorritixStringCompare(x, y);
        }
    }

    public class CEtapsLessThanStringComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return StringTools.NorritixStringCompare(x, y);
        }
    }
}
