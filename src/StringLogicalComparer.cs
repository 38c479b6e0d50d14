using System;
using System.Collections;
using System.Collections.Generic;

namespace ns
{
    /// <summary>
    /// Orders strings the natural way: runs of digits compare by value (COM2 before COM10), other
    /// characters compare ordinally. Null sorts after every string.
    /// </summary>
    public class StringLogicalComparer : IComparer, IComparer<string>
    {
        public static readonly StringLogicalComparer Default = new StringLogicalComparer();

        public int Compare(object x, object y)
        {
            return Compare(x as string, y as string);
        }

        public int Compare(string x, string y)
        {
            if (x == null) return y == null ? 0 : 1;
            if (y == null) return -1;
            int i = 0, j = 0;
            while (i < x.Length && j < y.Length)
            {
                if (char.IsDigit(x[i]) && char.IsDigit(y[j]))
                {
                    int si = i, sj = j;
                    while (i < x.Length && char.IsDigit(x[i])) i++;
                    while (j < y.Length && char.IsDigit(y[j])) j++;
                    string a = x.Substring(si, i - si).TrimStart('0');
                    string b = y.Substring(sj, j - sj).TrimStart('0');
                    if (a.Length != b.Length) return a.Length < b.Length ? -1 : 1;
                    int c = string.CompareOrdinal(a, b);
                    if (c != 0) return c;
                }
                else
                {
                    if (x[i] != y[j]) return x[i] < y[j] ? -1 : 1;
                    i++;
                    j++;
                }
            }
            return (x.Length - i).CompareTo(y.Length - j);
        }
    }
}
