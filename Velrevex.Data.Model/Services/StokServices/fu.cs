using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    /// <summary>
    /// A pair used as a grouping key (recipe id, POS sale key); equality and hash come from Tuple,
    /// so equal pairs group together.
    /// </summary>
    public class fu<T1, T2> : Tuple<T1, T2>
    {
        public fu(T1 item1, T2 item2) : base(item1, item2)
        {
        }
        public T1 ReceteId => Item1;
        public T2 POSSaleKey => Item2;
    }
}
