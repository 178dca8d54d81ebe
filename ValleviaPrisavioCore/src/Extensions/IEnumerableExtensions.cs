using System;
using System.Collections;
using System.Collections.Generic;

namespace Vallevia.Prisavio.Core.Extensions
{
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// Works on any non-generic sequence and treats null as empty.
        /// </summary>
        public static bool IsNullOrEmpty(this System.Collections.IEnumerable input)
        {
            if (input == null)
            {
                return true;
            }
            // Moves one step only, but the enumerator is not disposed.
            return input.GetEnumerator().MoveNext() == false;
        }

        /// <summary>
        /// Returns the index of the item in the Collection.
        /// If the item is not contained, -1 is returned.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> input, Func<T, bool> predicate)
        {
            int index = 0;
            foreach (T enumeratedItem in input)
            {
                if (predicate(enumeratedItem))
                {
                    return index;
                }

                index++;
            }

            return -1;
        }
    }
}
