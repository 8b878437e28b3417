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
            connection.Notification += (s, e) => this.geriCagir(e.Payload);
            ConnectionDon = Task.Run(() => Baglan());
            ConnectionDon.ContinueWith(t => Dinle(), TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.LongRunning);
        }

        /// <summary>
        /// Adds a table to listen to; the listening thread sends its LISTEN within a second.
        /// </summary>
        public void TabloEkle(string tablo)
        {
            lock (tablolar) tablolar.Add(tablo.ToLowerInvariant());
        }

        private readonly HashSet<string> dinlenenler = new HashSet<string>();

        private void Baglan()
        {
            connection.Open();
            YeniTablolariDinle();
        }

        private void YeniTablolariDinle()
        {
            string[] yeniler;
            lock (tablolar) yeniler = tablolar.Where(t => !dinlenenler.Contains(t.ToLowerInvariant())).ToArray();
            foreach (string tablo in yeniler)
            {
                using (var komut = new NpgsqlCommand("LISTEN \"" + tablo.ToLowerInvariant() + "_notify\"", connection))
                    komut.ExecuteNonQuery();
                dinlenenler.Add(tablo.ToLowerInvariant());
            }
        }

        private void Dinle()
        {
            while (true)
            {
                connection.Wait(1000);
                YeniTablolariDinle();
            }
        }
    }
}
