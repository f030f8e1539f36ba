/*
 * IsEmpty treats a null collection and a collection with no elements alike as empty.
 */
using System.Collections.Generic;

namespace ShoperSklep
{
    public static class Rozszerzenia
    {
        public static bool IsEmpty<T>(this ICollection<T> kolekcja)
        {
            return kolekcja == null || kolekcja.Count == 0;
        }
    }
}
