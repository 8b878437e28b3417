/*
 * Static helpers write operation-log (IslemLog) entries tagged with ServisAdi as the program name.
 * WriteToIslemLogOrtak builds the record, and the callers persist it either through IKaydetRun
 * with a fresh BasitParams or through IKaydetRunAsync. WriteExportServiceSqllog skips the model
 * and inserts directly into islemlog over Npgsql. If that insert fails it tries to log the error
 * as a 'HATA LOG' row, and it swallows every exception. ServisAdi is static and shared, so it
 * should be set before any of these calls.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Npgsql;
using System;
using System.Threading.Tasks;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static class TextLog
    {
        public static string LogPath;
        public static string ServisAdi;

        private static NpgsqlConnection con;

        public static void WriteToIslemLogSync(string Baslik, string Veri)
        {
            IslemLog getIslemLog = WriteToIslemLogOrtak(Baslik, Veri);

            IRenvivelParam parametre = new BasitParams();

            getIslemLog.IKaydetRun(ref parametre);
        }

        private static IslemLog WriteToIslemLogOrtak(string Baslik, string Veri)
        {
            // This changes the shared OnburoParams.KullaniciId for the whole process: any value of
            // 0 or below becomes 1 and stays 1 after the log is written.
            if (OnburoParams.KullaniciId <= 0)
                OnburoParams.KullaniciId = 1;
            IslemLog getIslemLog = new IslemLog();
            getIslemLog.Program = ServisAdi;
            getIslemLog.Baslik = Baslik;
            // The milliseconds are appended straight after the long time with no separator. For
            // example, a time ending in ":09" with millisecond 7 reads ":097", followed by "-" and
            // the message text.
            getIslemLog.Mesaj = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + DateTime.Now.Millisecond.ToString() + "-" + Veri;
            getIslemLog.GuncellemeTarihi = DateTime.Now;
            return getIslemLog;
        }

        /// <summary>
        /// Unlike the two synchronous variants, this returns a Task, so callers that do not await
        /// it will not see save failures.
        /// </summary>
        public static async Task WriteToIslemLog(string Baslik, string Veri)
        {
            IslemLog getIslemLog = WriteToIslemLogOrtak(Baslik, Veri);

            await getIslemLog.IKaydetRunAsync();
        }
        public static void WriteToIslemLogNoAsyc(string Baslik, string Veri)
        {
            IslemLog getIslemLog = WriteToIslemLogOrtak(Baslik, Veri);

            IRenvivelParam parametre = new BasitParams();

            getIslemLog.IKaydetRun(ref parametre);
        }

        public static void WriteExportServiceSqllog(string Baslik, string Veri)
        {
            try
            {

                NpgsqlConnection con = BaglantiEtc.BaglantiVer();
                con.Open();
                try
                {
                    // The values are bound as parameters. The row gets no = 0 and silinmis =
                    // false, and its timestamp comes from the database's now() rather than from
                    // this machine's clock.
                    NpgsqlCommand nc = new NpgsqlCommand("INSERT INTO islemlog (\"no\",\"program\", baslik, mesaj, silinmis,guncellemetarihi) VALUES(0,@program,@baslik,@mesaj,  false, now())", con);
                    nc.Parameters.AddWithValue("@program", ServisAdi ?? "");
                    nc.Parameters.AddWithValue("@baslik", Baslik ?? "");
                    // A null Veri passes through sqlkarakter_replace as null and is then stored as
                    // an empty string.
                    nc.Parameters.AddWithValue("@mesaj", sqlkarakter_replace(Veri) ?? "");
                    nc.ExecuteNonQuery();
                }
                catch (Exception yazıhata)
                {
                    // The fallback row records the exception message with the fixed title 'HATA
                    // LOG' on the same open connection, and a failure here is ignored.
                    NpgsqlCommand nchata = new NpgsqlCommand("INSERT INTO islemlog (\"no\",\"program\", baslik, mesaj, silinmis,guncellemetarihi) VALUES(0,@program,'HATA LOG',@mesaj,  false, now())", con);
                    nchata.Parameters.AddWithValue("@program", ServisAdi ?? "");
                    nchata.Parameters.AddWithValue("@mesaj", sqlkarakter_replace(yazıhata.Message.ToString()) ?? "");
                    try
                    { nchata.ExecuteNonQuery(); }
                    catch
                    { }
                }

                // The connection is closed only when the code reaches this point; if Open throws,
                // the outer catch swallows the error without closing it.
                con.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Null input is returned as null, and blank or whitespace-only text is returned unchanged.
        /// Otherwise every single quote becomes a backtick, so "it's" turns into "it`s".
        /// </summary>
        public static String sqlkarakter_replace(string deger)
        {
            if (deger == null) return deger;
            if (deger.Trim() != "")
            {
                deger = deger.Replace('\'', '`');
            }
            return deger;
        }
    }
}
