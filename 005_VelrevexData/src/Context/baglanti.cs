using System;
using System.Data;
using System.Threading.Tasks;
using Npgsql;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// Raw SQL through one Npgsql connection to the database of the context
    /// (staticContext.GetDefaultConnectionString). staticbag is the one the program shares; its
    /// calls take turns on the connection. The ExternalConnect calls open a connection of their
    /// own for the one query.
    /// </summary>
    public class baglanti : IBaglanti
    {
        public static baglanti staticbag;

        public NpgsqlConnection conn;

        public baglanti() : this(true)
        {
        }

        /// <summary>
        /// ac false leaves the connection closed until the first query opens it.
        /// </summary>
        public baglanti(bool ac)
        {
            conn = YeniBaglanti();
            if (ac) conn.Open();
        }

        private static NpgsqlConnection YeniBaglanti()
        {
            var yeni = new NpgsqlConnection(staticContext.GetDefaultConnectionString(KeepAlive: "KeepAlive=15;"));
            if (GenelStaticler.Postgres_SSL) yeni.ProvideClientCertificatesCallback += staticContext.LoadRenvivelSSL;
            return yeni;
        }

        private NpgsqlCommand Komut(string sql)
        {
            if (conn.State != ConnectionState.Open) conn.Open();
            return new NpgsqlCommand(sql, conn) { CommandTimeout = 0 };
        }

        private static DataSet Doldur(NpgsqlCommand komut)
        {
            var veriseti = new DataSet();
            using (var adp = new NpgsqlDataAdapter(komut))
                adp.Fill(veriseti);
            return veriseti;
        }

        public NpgsqlConnection GetNpgsqlConnection()
        {
            return conn;
        }

        public DataSet DataSetAl(string sql)
        {
            lock (this)
                using (var komut = Komut(sql))
                    return Doldur(komut);
        }

        public int Exec(string sql)
        {
            lock (this)
                using (var komut = Komut(sql))
                    return komut.ExecuteNonQuery();
        }

        public object ObjectScalar(string sql)
        {
            lock (this)
                using (var komut = Komut(sql))
                    return komut.ExecuteScalar();
        }

        public int Scalar(string sql)
        {
            return Convert.ToInt32(ObjectScalar(sql));
        }

        public IBaglanti yeniasyncbag()
        {
            return new baglanti();
        }

        public DataSet DataSetAlExternalConnect(string sql)
        {
            using (var ayri = YeniBaglanti())
            {
                ayri.Open();
                using (var komut = new NpgsqlCommand(sql, ayri) { CommandTimeout = 0 })
                    return Doldur(komut);
            }
        }

        public Task<DataSet> DataSetAlExternalConnectAsync(string sql)
        {
            return Task.Run(() => DataSetAlExternalConnect(sql));
        }

        public void Dispose()
        {
            conn?.Dispose();
        }
    }
}
