/*
 * An observable list type that also satisfies an IList-derived interface declaring no further
 * members.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace XamGridFilterMenuCase
{
    public interface ICustomCollection<T> : IList<T>
    {
    }
    public class CustomCollection<T> : ObservableCollection<T>, ICustomCollection<T>
    {
    }
}
