// Stand-in for the maker's ZENMETRA.Common.Types library: one lazily made instance per type.
using System;

namespace ZENMETRA.Common.Types.Patterns
{
    public abstract class NSingleton<T> where T : new()
    {
        private static readonly Lazy<T> instance = new Lazy<T>(() => new T());

        public static T Instance()
        {
            return instance.Value;
        }
    }
}
