using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Threading.Tasks;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// The rows of T held in memory by id (ReadRam reads them). Loaded once at start (from the
    /// Cache folder when a copy is there, then the rows whose xmin differs in the database), and
    /// then kept up to date by the change notices of its table: the rows the notifying
    /// transaction wrote are read and handed, grouped by transaction, to the update worker of
    /// AsenkronDuzenle, which applies them here (ControlleriUpdateEt) and tells the receivers.
    /// </summary>
    public class VelrevexCacheTable<T> : IVelrevexCacheTable<T> where T : EnBaseModel
    {
        /// <summary>
        /// At most this many tables load from the database at once.
        /// </summary>
        private static readonly SemaphoreSlim yuklemeSiniri = new SemaphoreSlim(10);

        private ConcurrentDictionary<int, T> dict = new ConcurrentDictionary<int, T>();
        private readonly DataUpdataAlicilar alicilar = new DataUpdataAlicilar();

        /// <summary>
        /// The first load; readers wait for it.
        /// </summary>
        public Task Yukleme { get; private set; }

        public DateTime LastUpdateTime { get; private set; }
        public string LastUpdateXmin { get; private set; } = "";

        public IDictionary<int, T> Dict { get { Yukleme?.Wait(); return dict; } }
        public List<T> TableList { get { Yukleme?.Wait(); return dict.Values.ToList(); } }
        public IQueryable<T> Table => TableList.AsQueryable();

        private string CacheDosyasi => Path.Combine(Environment.CurrentDirectory, "Cache", typeof(T).Name + ".bin");

        /// <summary>
        /// Starts the first load on the thread pool.
        /// </summary>
        public Task YuklemeBaslat()
        {
            Yukleme = Task.Run(() =>
            {
                if (File.Exists(CacheDosyasi))
                    foreach (var row in VelrevexDbManager.ReadFromBinaryFile<List<T>>(CacheDosyasi)) dict[row.Id] = row;
                Init(false);
            });
            return Yukleme;
        }

        private static VelrevexContext OkumaContext()
        {
            var ctx = new VelrevexContext("Cache " + typeof(T).Name);
            ctx.Configuration.ProxyCreationEnabled = false;
            ctx.Configuration.LazyLoadingEnabled = false;
            return ctx;
        }

        public void Init(bool tam)
        {
            yuklemeSiniri.Wait();
            try
            {
                using (var ctx = OkumaContext())
                {
                    var set = ctx.Set<T>().AsNoTracking();
                    if (tam || dict.IsEmpty)
                    {
                        // Readers keep the old rows until the new ones replace them at once (no lock:
                        // a reader may hold RamDataLock while it waits for this load).
                        dict = new ConcurrentDictionary<int, T>(set.ToList().GroupBy(s => s.Id).Select(g => new KeyValuePair<int, T>(g.Key, g.First())));
                    }
                    else
                    {
                        var surumler = set.Select(s => new { s.Id, s.xmin }).ToList();
                        var degisen = surumler.Where(s => !dict.TryGetValue(s.Id, out T v) || v.xmin != s.xmin).Select(s => s.Id).ToList();
                        var gelen = degisen.Count == 0 ? new List<T>() : set.Where(s => degisen.Contains(s.Id)).ToList();
                        var varolan = new HashSet<int>(surumler.Select(s => s.Id));
                        foreach (var id in dict.Keys.Where(k => !varolan.Contains(k)).ToList()) dict.TryRemove(id, out _);
                        foreach (var row in gelen) dict[row.Id] = row;
                    }
                }
                SurumAyarla();
            }
            finally
            {
                yuklemeSiniri.Release();
            }
        }

        private static long Surum(T row) => long.TryParse(row.xmin, out long x) ? x : 0;

        private void SurumAyarla()
        {
            LastUpdateTime = DateTime.Now;
            long enBuyuk = dict.Values.Select(Surum).DefaultIfEmpty(0).Max();
            LastUpdateXmin = enBuyuk.ToString();
        }

        /// <summary>
        /// Reads the rows the transaction gelenxid wrote (their xmin is its id) and queues them,
        /// under that transaction, for the update worker.
        /// </summary>
        public Task NotifyGeldi(string gelenxid)
        {
            var oku = new Task(() =>
            {
                List<T> gelen;
                using (var ctx = OkumaContext())
                    gelen = ctx.Set<T>().AsNoTracking().Where(s => s.xmin == gelenxid).ToList();
                var ramtekler = gelen.Select(s => new RamTekUpdate<T>
                {
                    xmin = gelenxid,
                    Eskiobj = dict.TryGetValue(s.Id, out T eski) ? eski : null,
                    Yeniobj = s
                }).ToList();
                AsenkronDuzenle.DinlenecekTask.DinlenecekTaskaRamupdatelistEkle(gelenxid, this, ramteklistesi: ramtekler);
            });
            AsenkronDuzenle.DinlenecekTask.DinlenecekTaskaEkle(oku, DateTime.Now, gelenxid);
            oku.Start();
            return oku;
        }

        /// <summary>
        /// Puts the new rows in place (unless the model only passes its notices on) and tells each
        /// receiver of every row, then once of the whole batch.
        /// </summary>
        public void ControlleriUpdateEt(object ramtekler)
        {
            var liste = (List<RamTekUpdate<T>>)ramtekler;
            if (liste.Count == 0) return;
            if (!Activator.CreateInstance<T>().GetSadeceNotify())
            {
                // A row already held in a later version (a reload, or a later transaction's notice
                // handled first) is not put back to an older one.
                lock (GenelStaticler.RamDataLock)
                    foreach (var tek in liste.Where(t => !dict.TryGetValue(t.Yeniobj.Id, out T eski) || Surum(eski) <= Surum(t.Yeniobj)))
                        dict[tek.Yeniobj.Id] = tek.Yeniobj;
                SurumAyarla();
            }
            IDataUpdateAlici[] alanlar;
            lock (alicilar) alanlar = alicilar.ToArray();
            foreach (var alici in alanlar)
            {
                foreach (var tek in liste) alici.RamUpdateEt(tek);
                alici.RamTopluUpdateEt();
            }
        }

        public void SetAlici(IDataUpdateAlici alici)
        {
            lock (alicilar) if (!alicilar.Contains(alici)) alicilar.Ekle(alici);
        }

        public void UnSetAlici(IDataUpdateAlici alici)
        {
            lock (alicilar) alicilar.Cikar(alici);
        }

        /// <summary>
        /// Writes the rows to Cache\TypeName.bin (models that cannot be serialized are left out, and
        /// so are tables whose rows reach such a model through a navigation).
        /// </summary>
        public void Serilestir()
        {
            if (!typeof(T).IsSerializable) return;
            var rows = TableList;
            var bellek = new MemoryStream();
            try { new BinaryFormatter().Serialize(bellek, rows); }
            catch (System.Runtime.Serialization.SerializationException) { return; }
            File.WriteAllBytes(CacheDosyasi, bellek.ToArray());
        }

        public string GetTypeName() => typeof(T).Name;
        public string tabloadi() => typeof(T).Name.ToLowerInvariant();
        public int kayitsayver() => TableList.Count;
        public int distkayitvsayver() => TableList.Select(s => s.Id).Distinct().Count();
    }
}
