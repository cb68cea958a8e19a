using System;
using System.Collections;

namespace MusicCollectionPDF
{
    /// <summary>
    /// Orders Track objects for ArrayList.Sort by track number, ascending.
    /// </summary>
    public class TrackComparer : IComparer
    {
        int IComparer.Compare(Object x, Object y)
        {
            Track a = (Track)x;
            Track b = (Track)y;
            return a.iNo.CompareTo(b.iNo);
        }
    }
}
