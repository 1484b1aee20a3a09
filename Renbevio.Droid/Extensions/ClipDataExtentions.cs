/*
 * Turns a ClipData into an array of its items in index order, so callers can iterate it with
 * foreach or LINQ.
 */
using Android.Content;
using System.Collections.Generic;

namespace Renbevio.Droid.Extensions
{
    public static class ClipDataExtentions
    {
        public static IEnumerable<ClipData.Item> ToEnumerable(this ClipData source)
        {
            // A null ClipData yields an empty sequence rather than throwing.
            if (source == null)
                return new ClipData.Item[0];

            ClipData.Item[] items = new ClipData.Item[source.ItemCount];
            for (int index = 0; index < source.ItemCount; index++)
            {
                items[index] = source.GetItemAt(index);
            }
            return items;
        }
    }
}
