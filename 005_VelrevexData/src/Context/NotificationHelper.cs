using System;
using System.Collections.Generic;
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

        private void Baglan()
        {
            connection.Open();
            foreach (string tablo in tablolar)
                using (var komut = new NpgsqlCommand("LISTEN \"" + tablo.ToLowerInvariant() + "_notify\"", connection))
                    komut.ExecuteNonQuery();
        }

        private void Dinle()
        {
            while (true)
                connection.Wait();
        }
    }
}
