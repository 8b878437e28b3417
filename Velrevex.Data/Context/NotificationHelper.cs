using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Npgsql;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// Listens on a connection of its own for the change notices of the given tables (channel
    /// &lt;table&gt;_notify, as the notify triggers send them) and hands each payload to the
    /// callback. ConnectionDon completes once the connection is open and listening.
    /// </summary>
    public class NotificationHelper
    {
        public static NpgsqlConnection connection;
        public static Task ConnectionDon;

        private readonly HashSet<string> tablolar;
        private readonly Func<string, Task> geriCagir;

        public NotificationHelper(HashSet<string> tablolar, Func<string, Task> geriCagir)
        {
            this.tablolar = tablolar;
            this.geriCagir = geriCagir;
            connection = new NpgsqlConnection(staticContext.GetDefaultConnectionString(KeepAlive: "KeepAlive=15;"));
            connection.Notification += (s, e) => { if (e.Channel != UyanKanal) this.geriCagir(e.Payload); };
            ConnectionDon = Task.Run(() => Baglan());
            ConnectionDon.ContinueWith(t => Dinle(), TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.LongRunning);
        }

        /// <summary>
        /// Channel the helper listens on so that TabloEkle can wake its Wait (which, under Mono,
        /// returns only when a message comes).
        /// </summary>
        private const string UyanKanal = "velrevex_notificationhelper_uyan";

        /// <summary>
        /// Adds tables to listen to; once the connection is open, returns when their LISTENs are
        /// sent (or after 5 s).
        /// </summary>
        public void TabloEkle(params string[] yeniler)
        {
            lock (tablolar) foreach (var t in yeniler) tablolar.Add(t.ToLowerInvariant());
            // Not open yet: Baglan listens to them. On the listening thread (a notice's callback): the
            // loop listens to them once the callback returns. (State, not FullState: while the loop
            // waits, FullState is Open | Fetching.)
            if (connection.State != System.Data.ConnectionState.Open || Dinlenmiyor().Length == 0
                || System.Threading.Thread.CurrentThread.ManagedThreadId == dinleyen) return;
            using (var uyandir = new NpgsqlConnection(staticContext.GetDefaultConnectionString()))
            {
                uyandir.Open();
                using (var komut = new NpgsqlCommand("NOTIFY " + UyanKanal, uyandir)) komut.ExecuteNonQuery();
            }
            System.Threading.SpinWait.SpinUntil(() => Dinlenmiyor().Length == 0, 5000);
        }

        private readonly HashSet<string> dinlenenler = new HashSet<string>();

        private string[] Dinlenmiyor()
        {
            lock (tablolar) return tablolar.Where(t => !dinlenenler.Contains(t.ToLowerInvariant())).ToArray();
        }

        private void Baglan()
        {
            connection.Open();
            using (var komut = new NpgsqlCommand("LISTEN " + UyanKanal, connection)) komut.ExecuteNonQuery();
            YeniTablolariDinle();
        }

        private void YeniTablolariDinle()
        {
            foreach (string tablo in Dinlenmiyor())
            {
                using (var komut = new NpgsqlCommand("LISTEN \"" + tablo.ToLowerInvariant() + "_notify\"", connection))
                    komut.ExecuteNonQuery();
                lock (tablolar) dinlenenler.Add(tablo.ToLowerInvariant());
            }
        }

        private int dinleyen = -1;

        private void Dinle()
        {
            dinleyen = System.Threading.Thread.CurrentThread.ManagedThreadId;
            while (true)
            {
                connection.Wait(1000);
                YeniTablolariDinle();
            }
        }
    }
}
