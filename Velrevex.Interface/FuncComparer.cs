using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    /// <summary>
    /// Funcden alıp FuncComparer icine kimliyor ve parametre olarak geçebiliyor bu sayede
    /// tüm compareler tek merkezde olabiliyor
    /// </summary>
    public class FuncComparer<T> : IComparer<T>
    {
        private readonly Comparison<T> comparison;
        /// <summary>
        /// The delegate is stored as given, so every comparison is decided by it alone.
        /// </summary>
        public FuncComparer(Comparison<T> comparison)
        {
            this.comparison = comparison;
        }
        /// <summary>
        /// Returns negative, zero or positive exactly as the wrapped delegate does.
        /// </summary>
        public int Compare(T x, T y)
        {
            return comparison(x, y);
        }
    }
}
