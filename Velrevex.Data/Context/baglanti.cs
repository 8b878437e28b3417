using System;
using System.Data;
using System.Globalization;
using System.Linq;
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
            yeni.StateChange += staticContext.KullaniciyiVer;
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
            foreach (DataTable tablo in veriseti.Tables) KayitlariMetinYap(tablo);
            return veriseti;
        }

        /// <summary>
        /// A record (a row of a function called in the select list, as FrmUpgradeRaporu's "Select fiyathesapla(...)")
        /// comes from Npgsql as object[], which a text cell shows as "System.Object[]": it is given in PostgreSQL's
        /// own text form, as psql writes it, "(2026-12-14,,,0,,0)" (fields unquoted).
        /// </summary>
        private static void KayitlariMetinYap(DataTable tablo)
        {
            foreach (var kolon in tablo.Columns.Cast<DataColumn>().Where(k => k.DataType == typeof(object[])).ToList())
            {
                var metin = tablo.Columns.Add(kolon.ColumnName + "#metin", typeof(string));
                foreach (DataRow satir in tablo.Rows)
                    if (satir[kolon] is object[] alanlar) satir[metin] = "(" + string.Join(",", alanlar.Select(AlanMetni)) + ")";
                int sira = kolon.Ordinal;
                tablo.Columns.Remove(kolon);
                metin.ColumnName = kolon.ColumnName;
                metin.SetOrdinal(sira);
                tablo.AcceptChanges();
            }
        }

        private static string AlanMetni(object alan)
        {
            if (alan is DateTime t) return t.ToString(t.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return alan is DBNull ? "" : Convert.ToString(alan, CultureInfo.InvariantCulture);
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

        /// <summary>
        /// The same, with the values of the SQL's named parameters (@name).
        /// </summary>
        public DataSet DataSetAl(string sql, params NpgsqlParameter[] parametreler)
        {
            lock (this)
                using (var komut = Komut(sql))
                {
                    komut.Parameters.AddRange(parametreler);
                    return Doldur(komut);
                }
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
