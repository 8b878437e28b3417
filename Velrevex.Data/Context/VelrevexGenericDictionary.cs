using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// The memory cache tables of the program, one per model type, by the type's name.
    /// </summary>
    public class VelrevexGenericDictionary
    {
        public ConcurrentDictionary<string, IVelrevexCacheTable> _dict = new ConcurrentDictionary<string, IVelrevexCacheTable>();

        public bool TryGetValue<T>(Type tip, out IVelrevexCacheTable<T> tablo) where T : EnBaseModel
        {
            tablo = _dict.TryGetValue(tip.Name, out IVelrevexCacheTable bulunan) ? bulunan as IVelrevexCacheTable<T> : null;
            return tablo != null;
        }

        /// <summary>
        /// The tables held so far: those a refresh (Init) or a check against the database goes over.
        /// </summary>
        public List<IVelrevexCacheTable> UpdateEdilecekler()
        {
            return _dict.Values.ToList();
        }
    }
}
