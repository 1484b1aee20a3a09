// Stands in for MvvmCross.Binding (portable part): binding-context interfaces a platform builds on,
// and the non-generic IEnumerable helpers used by list adapters.
using System.Collections;

namespace MvvmCross.Binding.BindingContext
{
    /// <summary>Holds the object that bindings read from.</summary>
    public interface IMvxBindingContext
    {
        object DataContext { get; set; }
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }
}

namespace MvvmCross.Binding.ExtensionMethods
{
    public static class MvxEnumerableExtensions
    {
        public static int Count(this IEnumerable source)
        {
            if (source is ICollection collection) return collection.Count;
            int count = 0;
            var e = source.GetEnumerator();
            while (e.MoveNext()) count++;
            return count;
        }

        public static object ElementAt(this IEnumerable source, int position)
        {
            if (source is IList list) return list[position];
            var e = source.GetEnumerator();
            for (int i = 0; e.MoveNext(); i++)
                if (i == position) return e.Current;
            throw new System.ArgumentOutOfRangeException(nameof(position));
        }
    }
}
