/*
 * Groups loading tasks by an xmin string, waits until each group has gone quiet and its tasks have
 * finished, then applies the cache-table update lists attached to that group. Callers register
 * tasks through DinlenecekTaskaEkle and update lists through DinlenecekTaskaRamupdatelistEkle. The
 * first task registration creates the UpdateBekleYenidenBaslat instance, whose constructor starts
 * the background loop ControlleriUpdateEt and restarts it after it throws. Group state lives in
 * static members of DinlenecekTask shared under lockobject, and a separate lock-guarded flag lets
 * UpdateDurdur and UpdateDevam pause and resume the loop.
 */
using Velrevex.Interface;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Security;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// Hosts the restartable worker: constructing it starts the loop at once, and its event doubles
    /// as the restart trigger after a failure.
    /// </summary>
    public class UpdateBekleYenidenBaslat
    { public static Task AcianUpdateTask;
        public UpdateBekleYenidenBaslat()
        {
            OnUpDateAcildi += this.DinlenecekTask_OnUpDateAcildi;
            // Raising the event runs the handler synchronously only up to its first await, the
            // Task.Delay(1) in ControlleriUpdateEBekle, so the constructor returns without waiting
            // for the loop.
            OnUpDateAcildi(null, new EventArgs());
        }
        public delegate void UpDateAcildiHandler(Object source, EventArgs e);
        public event UpDateAcildiHandler OnUpDateAcildi;
        public static bool siradolu=false;
        /// <summary>
        /// Being async void, an exception here has no caller to reach; the catch keeps the worker
        /// alive by raising the event again, which starts a fresh handler and a fresh loop.
        /// </summary>
        public async void DinlenecekTask_OnUpDateAcildi(Object source, EventArgs e)
        {
            try
            {
                await ControlleriUpdateEBekle().ConfigureAwait(false);
            }
            catch
            {
                GenelStaticler.RForm?.BasitAlert("Thread Yenien", $"Update Threadi Hata verdi Yeniden Baslatilacak");
                lock (AsenkronDuzenle.DinlenecekTask._UpdateBekleYenidenBaslatlock)
                {
                    OnUpDateAcildi(null, new EventArgs());
                }
            }
        }
        /// <summary>
        /// Never completes normally: it awaits one run of ControlleriUpdateEt after another and
        /// ends only by rethrowing a run's exception to the handler.
        /// </summary>
        public async Task ControlleriUpdateEBekle()
        {
            await Task.Delay(1).ConfigureAwait(false);

            while (true)
            {
                try
                {
                    AcianUpdateTask = AsenkronDuzenle.DinlenecekTask.ControlleriUpdateEt();

                    await AcianUpdateTask;
                }
                catch (Exception)
                {
                    AcianUpdateTask = null;
                    throw;
                }
            }

        }
    }

    public static class AsenkronDuzenle
    {
        /// <summary>
        /// Starts or resumes two stopwatches for the receiver, one for the given type and the total
        /// one keyed by Toplamobject. Stopwatch.Start on a running watch does nothing and nothing
        /// resets them, so time accumulates across calls. When tip is typeof(int), both steps use
        /// the same stopwatch.
        /// </summary>
        public static void WatchBasla(IDataUpdateAlici alici, Type tip)
        {
            Dictionary<Type, Stopwatch> CurrentTimers = null;
            if (!UpDateAliciZamanlari.TryGetValue(alici, out CurrentTimers))
            {
                CurrentTimers = new Dictionary<Type, Stopwatch>();
                UpDateAliciZamanlari.Add(alici, CurrentTimers);
            }

            Stopwatch CurrentTimer = null;
            if (!CurrentTimers.TryGetValue(tip, out CurrentTimer))
            {
                CurrentTimer = new Stopwatch();
                CurrentTimers.Add(tip, CurrentTimer);
            }

            CurrentTimer.Start();

      


            if (!CurrentTimers.TryGetValue(Toplamobject, out CurrentTimer))
            {
                CurrentTimer = new Stopwatch();
                CurrentTimers.Add(Toplamobject, CurrentTimer);
            }

            CurrentTimer.Start();

        }

        /// <summary>
        /// Pauses the stopwatches that WatchBasla created for this receiver and type. It throws if
        /// the receiver, the type or the total entry was never registered, and the elapsed time is
        /// kept.
        /// </summary>
        public static void WatchBitir(IDataUpdateAlici alici, Type tip)
        {
            Dictionary<Type, Stopwatch> CurrentTimers = null;
            if (!UpDateAliciZamanlari.TryGetValue(alici, out CurrentTimers))
            {
                throw new Exception();
            }

            Stopwatch CurrentTimer = null;
            if (!CurrentTimers.TryGetValue(tip, out CurrentTimer))
            {
                throw new Exception();
            }

            CurrentTimer.Stop();

 


            if (!CurrentTimers.TryGetValue(Toplamobject, out CurrentTimer))
            {
                throw new Exception();
            }

            CurrentTimer.Stop();

        }




        /// <summary>
        /// Per receiver: one stopwatch per type plus a total entry whose key is Toplamobject.
        /// </summary>
        public static Dictionary<IDataUpdateAlici, Dictionary<Type, Stopwatch>> UpDateAliciZamanlari = new Dictionary<IDataUpdateAlici, Dictionary<Type, Stopwatch>>();
        public static Type Toplamobject = typeof(int);


        /// <summary>
        /// Callers invoke these only when the count is a multiple of 10, so the label moves in
        /// steps such as 0, 10, 20.
        /// </summary>
        public static void StatusBarBaglantiUpdate(int baglantisay)
        {
            GenelStaticler.RForm?.SetDurumCubugu("RamU", $"{baglantisay}");
        }
        public static void StatusBarRenvivelControlUpdate(int baglantisay)
        {
            GenelStaticler.RForm?.SetDurumCubugu("RenvivelU", $"{baglantisay}");
        }


        /// <summary>
        /// One group of loading tasks sharing an xmin value, plus the cache updates to apply once
        /// those tasks finish.
        /// </summary>
        public class DinlenecekTask
        {

        /// <summary>
        /// Latest Zaman passed for this group; DinlenecekTaskaEkle only ever moves it forward.
        /// </summary>
        public DateTime SonZaman;
        /// <summary>
        /// Zaman from the most recent DinlenecekTaskaEkle call for any group, which need not be the
        /// largest value seen.
        /// </summary>
        public static DateTime SonZamanTum;
        public string xmin;
            /// <summary>
            /// tumgelis counts every update list offered. gelis keeps that counter's value from the
            /// group's last accepted list and stays 0 for groups that never received one.
            /// </summary>
            public static int tumgelis = 0;
            public int gelis = 0;
        
        public static List<DinlenecekTask> BaglantiCekiyorUpdateleriDurdurTasklari = new List<DinlenecekTask>();
        public List<Task> baglantitasklar = new List<Task>();
        /// <summary>
        /// False while the group still has work to apply; the loop picks only groups with false
        /// here.
        /// </summary>
        public bool islendi = false;
        public List<ICachetableUpdateleri> Ramteklistelistesi = new List<ICachetableUpdateleri>();
        public DinlenecekTask()
            {

            }
        static object lockobject = new object();
            static object updatedursunlock = new object();
            static bool updatedursun = false;

            public static object _UpdateBekleYenidenBaslatlock = new object();
            public static UpdateBekleYenidenBaslat UpdateBekleYenidenBaslat { get; set; } = null;
            /// <summary>
            /// Attaches a cache table and its pending rows to the existing group for gxmin. When no
            /// group has that xmin, the list is dropped. Clearing islendi puts an already processed
            /// group back in the queue.
            /// </summary>
            public static void DinlenecekTaskaRamupdatelistEkle<T>(string gxmin, IVelrevexCacheTable<T> cachetable,  List<RamTekUpdate<T>> ramteklistesi) where T : EnBaseModel
            {
                tumgelis++;
                lock (lockobject)
                {
                    var varmi = BaglantiCekiyorUpdateleriDurdurTasklari.FirstOrDefault(s => s.xmin == gxmin);
                    if (varmi == null) return;
                    if (varmi.islendi) varmi.islendi = false;

                    varmi.Ramteklistelistesi.Add(new CachetableUpdateleri<T>(cachetable,ramteklistesi));
                    varmi.gelis=tumgelis;
                }
             
            }
          


            /// <summary>
            /// The pause flag is read by the loop only between groups, so a group already being
            /// processed runs to the end.
            /// </summary>
            public static void UpdateDurdur()
            {

                lock (updatedursunlock)
                {

                    updatedursun = true;

                }

            }

            public static void UpdateDevam()
            {

                lock (updatedursunlock)
                {

                    updatedursun = false;

                }
            }
            public static bool updatedurdurmu()
            {

                lock (updatedursunlock)
                {

                    return updatedursun;

                }

            }


            /// <summary>
            /// The initial Task.Delay(1) with ConfigureAwait(false) returns control to the caller
            /// at once and moves the rest of the loop onto the thread pool. Each pass handles one
            /// group, and an exception inside a pass is reported without ending the loop.
            /// </summary>
            public static async Task ControlleriUpdateEt()
            {
                await Task.Delay(1).ConfigureAwait(false);

                DinlenecekTask BitirilecekIslem = null;

                while (true)
                {
                    while (updatedurdurmu())
                    {

                        // Polls the pause flag every 500 ms.
                        await Task.Delay(500);

                    }

                    try
                    {
                        int baglantisay;

                        lock (lockobject)
                        {
                            // Picks the pending group with the smallest xmin under the default
                            // string ordering.
                            BitirilecekIslem = BaglantiCekiyorUpdateleriDurdurTasklari.OrderBy(s => s.xmin).FirstOrDefault(t => t.islendi == false);
                            baglantisay = BaglantiCekiyorUpdateleriDurdurTasklari.Where(t => t.islendi == false).Count();
                        }

                        if (BitirilecekIslem == null)
                        {
                            await Task.Delay(500);
                            continue;
                        }
                        bool taskbitisbeklet = true;

                    // Together these two checks skip the quiet-period wait whenever the group's
                    // SonZaman is over 3 seconds old, whatever the pending count; a newer group
                    // still waits.
                    if (baglantisay > 10 & BitirilecekIslem.SonZaman < DateTime.Now.AddMilliseconds(-3000))
                    {
                        taskbitisbeklet = false;
                    }

                     if (baglantisay <= 10 & BitirilecekIslem.SonZaman < DateTime.Now.AddMilliseconds(-3000))
                    {
                        taskbitisbeklet = false;
                    }

                    while (taskbitisbeklet)

                        {
                        int i = 0;
                        DateTime ilkSonZaman;
                        DateTime ilkSonZamanTum;
                        lock (lockobject)
                        {


                            int azbaglantisay;
                            azbaglantisay = BaglantiCekiyorUpdateleriDurdurTasklari.Where(t => t.islendi == false).Sum(l => l.Ramteklistelistesi.Count);

                            // Example: with 20 pending entries the label is refreshed, with 21 it
                            // is not.
                            if (azbaglantisay % 10 == 0) StatusBarRenvivelControlUpdate(azbaglantisay);




                          ilkSonZaman = BitirilecekIslem.SonZaman;
                          ilkSonZamanTum = DinlenecekTask.SonZamanTum;

                        }


                        // About 31 delays of 31 ms, close to a second, between the two snapshots
                        // compared below.
                        while (i < 31)
                        {
                            await Task.Delay(31);
                            i++;
                        }





                        DateTime SonZaman1;
                        DateTime SonZaman2;
                        int taskcount;
                        int SonZamanGecikme;
                        lock (lockobject)
                        {


                         SonZaman1 = BitirilecekIslem.SonZaman;
                         SonZaman2 = DinlenecekTask.SonZamanTum;
                        taskcount = BitirilecekIslem.baglantitasklar.Count();
                        // If any group received a task during the sleep, the required gap doubles
                        // from 50 to 100 ms.
                        SonZamanGecikme = ilkSonZamanTum == SonZaman2 ? 1 : 2;
                        }

                        // Waiting ends when the group has tasks, its SonZaman did not change
                        // during the sleep, and that time equals the global last time, lies more
                        // than the gap before it, or is over 500 ms old. Example: group
                        // 10:00:00.000, global 10:00:00.080 unchanged; the gap check asks whether
                        // 0.000 is before 0.030, which holds, so waiting ends.
                        if (taskcount > 0 && ilkSonZaman == SonZaman1 &&
                         (SonZaman1 == SonZaman2 || (SonZaman1 < SonZaman2.AddMilliseconds(-50* SonZamanGecikme))
                         || SonZaman1 < DateTime.Now.AddMilliseconds(-500)))

                        {
                            taskbitisbeklet = false;
                            break;
                        }


                        await Task.Delay(200);

                        }



                        Task[] baglantitasklari;


                        lock (lockobject)
                        {


                            // Copied under the lock so tasks added meanwhile do not change the
                            // array being waited on.
                            baglantitasklari = BitirilecekIslem.baglantitasklar.ToArray();
                        }

                        // Blocks this worker thread until every loading task of the group has
                        // finished; a faulted task is reported and the group's updates are still
                        // applied, so it does not hold back later groups.
                        try
                        {
                            Task.WaitAll(baglantitasklari);
                        }
                        catch (AggregateException ex)
                        {
                            GenelStaticler.RForm?.BasitAlert("UPDATE YENILECEK", $"{BitirilecekIslem.xmin?.ToString()} xmşn verisi updatinde {ex.Message}");
                        }

                        // Read under the lock; updates added after this point are not applied now
                        // and leave the group pending, which puts it back in the queue.
                        List<ICachetableUpdateleri> updatebekliosnlarlist;
                        int islenenadet;
                        lock (lockobject)
                        {
                            updatebekliosnlarlist = BitirilecekIslem.Ramteklistelistesi.Where(s => s.Fullupdate == false).ToList();
                            islenenadet = BitirilecekIslem.Ramteklistelistesi.Count;
                        }
                        {

                            // Applied outside the lock so long cache updates do not block new
                            // registrations. The list is not cleared, so a group processed again
                            // reapplies every entry it holds with Fullupdate false.
                            foreach (var item in updatebekliosnlarlist)
                            {
                                ((IVelrevexCacheTable)item.cacheTable).ControlleriUpdateEt(item.ramtekler);
                            }


                        }

                        lock (lockobject)
                        {
                            // The group counts as done only if no update list arrived while the
                            // snapshot was being applied.
                            BitirilecekIslem.islendi = BitirilecekIslem.Ramteklistelistesi.Count == islenenadet;



                        int baglantisaytmem;
                            baglantisaytmem = BaglantiCekiyorUpdateleriDurdurTasklari.Where(t => t.islendi == false).Count();

                            if (baglantisaytmem % 10 == 0) StatusBarBaglantiUpdate(baglantisaytmem);

                        int azbaglantisay;
                        azbaglantisay = BaglantiCekiyorUpdateleriDurdurTasklari.Where(t => t.islendi == false).Sum(l => l.Ramteklistelistesi.Count);

                        if (azbaglantisay % 10 == 0) StatusBarRenvivelControlUpdate(azbaglantisay);




                        if (baglantisaytmem==0)
                        {
                            // Cleanup runs only once nothing is pending. It drops groups that are
                            // done, whose gelis trails tumgelis by more than 100, and whose
                            // SonZaman is over a minute before SonZamanTum. Example: tumgelis 250
                            // and gelis 140, with 140 < 150, qualifies.
                            BaglantiCekiyorUpdateleriDurdurTasklari.RemoveAll(s => s.islendi & s.gelis < tumgelis-100 & s.SonZaman<SonZamanTum.AddMinutes(-1));
                        }


                        }

                    }
                    catch (Exception ex)
                    {
                        // Reported and the loop continues. The group keeps islendi false, so it is
                        // picked again on a later pass.
                        GenelStaticler.RForm?.BasitAlert("UPDATE YENILECEK", $"{BitirilecekIslem.xmin?.ToString()} xmşn verisi updatinde {ex.Message}");
                    }
                }
               
            }
            /// <summary>
            /// Adds a loading task to the group for gxmin, creating the group if needed. Each call
            /// records Zaman as the global last time.
            /// </summary>
            public static void DinlenecekTaskaEkle(Task task, DateTime Zaman, string gxmin)
            {

            lock (lockobject)
            {
                var varmi = BaglantiCekiyorUpdateleriDurdurTasklari.FirstOrDefault(s => s.xmin == gxmin);

                SonZamanTum=Zaman;
               
                if (varmi == null)
                    {
                        varmi = new DinlenecekTask(task, Zaman, gxmin);
                        BaglantiCekiyorUpdateleriDurdurTasklari.Add(varmi);

                        var baglantisay = BaglantiCekiyorUpdateleriDurdurTasklari.Where(s => s.islendi == false).Count();

                        if (baglantisay % 10 == 0) StatusBarBaglantiUpdate(baglantisay);
                }

                    else
                    {


                        if (varmi.SonZaman < Zaman)
                        {
                            varmi.SonZaman = Zaman;
                        }

                        varmi.baglantitasklar.Add(task);
                    }


                    // Nested inside lockobject, so the lazy creation of the worker happens once
                    // even when several registrations race.
                    lock (_UpdateBekleYenidenBaslatlock)
                    {
                        if (UpdateBekleYenidenBaslat == null)
                        {
                            UpdateBekleYenidenBaslat = new UpdateBekleYenidenBaslat();


                        }
                    }

                }

            }

            /// <summary>
            /// A group starts with the task that created it, so its task list is never empty.
            /// </summary>
            public DinlenecekTask(Task task, DateTime Zaman,string gxmin)
            {
                SonZaman = Zaman;
                xmin = gxmin;
                baglantitasklar.Add(task);
            }

        }




    }

}
