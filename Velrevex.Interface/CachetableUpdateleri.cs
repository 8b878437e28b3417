/*
 * Collects pending changes for one cached model type T: a cache table, a list of per-row updates
 * and a list of full-update markers, together with a Fullupdate flag. Each typed field has an
 * untyped object property, so the collection can be handled through ICachetableUpdateleri without
 * knowing T.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Interface
{
    /// <summary>
    /// Ram teklerı admin'de tekleme olaylarını yaşıyor
    /// </summary>
    public class CachetableUpdateleri<T> : ICachetableUpdateleri
        where T : EnBaseModel
    {
        /// <summary>
        /// Reports T to code that only holds the interface.
        /// </summary>
        public System.Type tip { get { return typeof(T); } }
        public IVelrevexCacheTable<T> cacheTableTli;
        /// <summary>
        /// Typed field behind an untyped property. Setting a value that is not an
        /// IVelrevexCacheTable&lt;T&gt; throws InvalidCastException.
        /// </summary>
        public object cacheTable { get {
                return cacheTableTli;
            }
            set {
                cacheTableTli = (IVelrevexCacheTable<T>)value;
            }
        }
        public bool Fullupdate { get; set; } = false;
        public List<RamTekUpdate<T>> ramteklerTli = new List<RamTekUpdate<T>>();
        public object ramtekler { get {
                return ramteklerTli;
                
            }
            set {
                // Assigning a list with another element type throws InvalidCastException.
                ramteklerTli = (List<RamTekUpdate<T>>)value;
            }
        }
        public List<RamTekFullUpdate<T>> ramfullteklerTli = new List<RamTekFullUpdate<T>>();

        public object ramfulltekler
        {
            get
            {
                return ramfullteklerTli;

            }
            set
            {
                ramfullteklerTli = (List<RamTekFullUpdate<T>>)value;
            }
        }
        public void tekramfullekle(object tektramfull)
        {
            RamTekFullUpdate<T> gelentekramfull = (RamTekFullUpdate<T>)tektramfull;
            // A marker is added only if no existing marker has the same xmin and id, so adding the
            // same one twice leaves a single entry.
            if (ramfullteklerTli.Where(s => s.xmin == gelentekramfull.xmin && s.id == gelentekramfull.id).Count() == 0) ramfullteklerTli.Add(gelentekramfull);
            
        }
        public CachetableUpdateleri(IVelrevexCacheTable<T> gcacheTableTli, List<RamTekUpdate<T>> gramtekler)
        {
            // The given list replaces the default empty list.
            cacheTable = gcacheTableTli;
            ramtekler = gramtekler;
            
        }
        public CachetableUpdateleri(IVelrevexCacheTable<T> gcacheTableTli, bool FullUpdate)
        {
            cacheTable = gcacheTableTli;
            // This constructor leaves both update lists empty.
            Fullupdate = FullUpdate;
        }
    }
}
