/*
 * Runs an action once after a delay that callers can pause, restart, shorten or cancel, and then
 * removes its own entry from a dictionary shared by its callers. The constructor starts
 * BilglGoster at once. That method waits in Bekle, which ticks every 50 ms and counts ticks while
 * not paused, until the count passes ustsinir or iptal is set. Iptal, durduruldu, sayac and
 * ustsinir are changed under Lockobject, and the shared dictionary is guarded by the lock object
 * the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// Döküman Editörü için oluşturuldu. 
    /// seçilen eleman varmı yokmu ona bağlı olarak prpompand güncellemesi ayarlamak amac ile
    /// </summary>
    public class BilgiGostermeTasklari
    {
        public Task Bilgigostermetaski;
        CancellationTokenSource beklecancel;
        Object Lockobject = new object();
        Action act;
        public object gonderen;
        int BeklemeSuresi;
        public object BilgiGosterLock;
        public Dictionary<object, BilgiGostermeTasklari> BilgiTasklari;
        public int debugkacinci;
        public static int debug = 0;
        bool iptal = false;
        int sayac = 0;
        int ustsinir;
        public bool durduruldu = false;
        public BilgiGostermeTasklari(Action acts, int bekles, object gonderens, Dictionary<object, BilgiGostermeTasklari> BilgiTasklari, object BilgiGosterLock)
        {
            act = acts;
            BeklemeSuresi = bekles;
            gonderen = gonderens;
            sayac = 0;
            ustsinir = BeklemeSuresi;
            this.BilgiGosterLock = BilgiGosterLock;
            this.BilgiTasklari = BilgiTasklari;
            // Starting the task here means the wait begins as soon as the object exists, and Bitir
            // later awaits this same task.
            Bilgigostermetaski = BilglGoster();
            this.debugkacinci = debug++;
        }
        public async Task BilglGoster()
        {
            beklecancel = new CancellationTokenSource();
            // ConfigureAwait(false) returns control to the constructor at once, and the rest
            // continues without the caller's synchronization context.
            await Task.Delay(1).ConfigureAwait(false);
            try
            {
                // Exceptions from this first wait, such as a canceled delay, are discarded here.
                await Bekle(beklecancel);
            }
            catch (Exception)
            {
               
            }
            // A second wait follows; if the first ended because sayac passed ustsinir or iptal was
            // set, it ends after one more 50 ms tick.
            await Bekle(beklecancel);
            bool iptaledildi;
            lock (Lockobject)
            {
                iptaledildi = iptal;
            }
            // iptal is read under the lock, so an IptalEt that lands before this point skips the
            // action.
            if (!iptaledildi) act();
            lock (BilgiGosterLock)
            {
                // The entry keyed by gonderen is removed under the caller's lock, whether or not
                // the action ran.
                if (BilgiTasklari.ContainsKey(gonderen)) BilgiTasklari.Remove(gonderen);
            }
        }
        /// <summary>
        /// Cancels the wait: Bekle stops at its next tick and the action is skipped. Any pause is
        /// also cleared.
        /// </summary>
        public async Task IptalEt()
        {
            lock (Lockobject)
            {
                durduruldu = false;
                iptal = true;
            }
        }
        /// <summary>
        /// Works like IptalEt and also sets ustsinir to 0.
        /// </summary>
        public async Task IptalEtBitir()
        {
            lock (Lockobject)
            {
                iptal = true;
                durduruldu = false;
                ustsinir = 0;
            }
        }
        /// <summary>
        /// Ends the wait early so that the action does run: with ustsinir at 0, Bekle stops once
        /// sayac is above 0, within one or two ticks. Awaiting the task returns only after the
        /// action and the dictionary removal.
        /// </summary>
        public async Task Bitir()
        {
            lock (Lockobject)
            {
                durduruldu = false;
                ustsinir = 0;
            }
            await Bilgigostermetaski;
        }
        /// <summary>
        /// Pauses the wait: ticks go on, but sayac stops growing, so the action is held back until
        /// Baslat, Bitir or a cancel.
        /// </summary>
        public async Task Durdur()
        {
            lock (Lockobject)
            {
                durduruldu = true;
            }
        }
        /// <summary>
        /// Restarts the full wait from zero and unpauses it; once Bekle has returned, this changes
        /// nothing.
        /// </summary>
        public async Task Baslat()
        {
            lock (Lockobject)
            {
                durduruldu = false;
                sayac = 0;
                ustsinir = BeklemeSuresi;
            }
        }
        public async Task Bekle(CancellationTokenSource ct)
        {
            while (true)
            {
                GenelStaticler.RForm?.DoEvents();
                await Task.Delay(50, ct.Token);
                if (ct.IsCancellationRequested)
                {
                    break;
                }
                else
                {
                    lock (Lockobject)
                    {
                        // Example: with BeklemeSuresi 10, sayac must reach 11 before this check
                        // passes, so the loop ends on about the twelfth 50 ms tick.
                        if (sayac > ustsinir)
                        {
                            break;
                        }
                        if (iptal)
                        {
                            break;
                        }
                        if (!durduruldu) sayac++;

                    }
                }
            }
        }

    }
}
