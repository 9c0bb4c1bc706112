using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Element-by-element equality; two nulls are equal, a single null is not.
        /// </summary>
        public static bool IstGleich<T>(this IEnumerable<T> liste, IEnumerable<T> andereListe)
        {
            if (liste == null || andereListe == null)
            {
                return liste == null && andereListe == null;
            }
            return liste.SequenceEqual(andereListe);
        }
    }
}
