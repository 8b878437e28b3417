/*
 * Builds and holds PostgreSQL connections from JSON settings in a config file whose path comes
 * from an environment variable or a fixed default. BaglantiAc creates the static con through
 * BaglantiYukle when it is missing and opens it, and BaglantiKapat closes it, so all callers in
 * the process share that one connection. BaglantiVer builds a separate, unopened connection from
 * the same settings for callers that manage their own. Open and close failures go to TextLog and
 * are not thrown.
 */
using System.Collections.Generic;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using Newtonsoft.Json;
using Npgsql;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static class BaglantiEtc
    {
        /// <summary>
        /// Shared by all callers; BaglantiYukle replaces it, and BaglantiAc and BaglantiKapat act
        /// on it.
        /// </summary>
        public static NpgsqlConnection con;
        public static void BaglantiAc()
        {
            // Any failure here, including a bad or null connection, falls through to one retry
            // with freshly loaded settings.
            try
            {
                if (con == null)
                    BaglantiYukle();
                if (!(con.State == System.Data.ConnectionState.Open))
                    con.Open();
            }

            catch
            {
                // If the retry also fails, the error is only logged, so callers get no exception
                // and con may stay closed.
                try
                {
                    BaglantiYukle();
                    con.Open();
                }
                catch (Exception ex)
                {
                    TextLog.WriteExportServiceSqllog("GENEL", "Connection Bağlanti Hatası. Message : " + ex.Message.ToString());
                }
            }
        }

        public static void BaglantiKapat()
        {
            try
            {
                // A null con raises here and is caught and logged like any other close error.
                con.Close();
            }
            catch (Exception ex)
            {
                TextLog.WriteExportServiceSqllog("GENEL", "Connection Bağlanti Kapatma Hatası. Message : " + ex.Message.ToString());
            }
        }

        public static void BaglantiYukle()
        {
            // Settings are re-read from the file on every call, so edits to the file take effect
            // on the next reload.
            Velrevex.Data.Model.Ortak.BaglantiAyarlar baglantiAyarlar = ReadConnectionParamsFromFile();
            string sslString = baglantiAyarlar.SSL ?
               " SSLMode = Require; "
               : "";

            // The stored password is decrypted with StringHelper.MD5Decrypt before it is placed in
            // the connection string; SSLMode=Require is appended only when SSL is set.
            con = new NpgsqlConnection("Server=" + baglantiAyarlar.Server + ";Username=" + baglantiAyarlar.Username + ";Port=" + baglantiAyarlar.Port + ";Password="
                    + StringHelper.MD5Decrypt(baglantiAyarlar.Password, "sifre") + ";Database=" +
                    baglantiAyarlar.Database + ";ApplicationName=Export Service;KeepAlive=1;" + sslString);
        }
        /// <summary>
        /// Returns a new connection that is neither opened nor stored in con; the caller opens and
        /// disposes it.
        /// </summary>
        public static NpgsqlConnection BaglantiVer()
        {
            Velrevex.Data.Model.Ortak.BaglantiAyarlar baglantiAyarlar = ReadConnectionParamsFromFile();

            string sslString = baglantiAyarlar.SSL
                ? " SSLMode = Require; "
                : "";

            var dbPass = StringHelper.MD5Decrypt(baglantiAyarlar.Password, "sifre");
            return new NpgsqlConnection("Server=" + baglantiAyarlar.Server + ";Username="
                                        + baglantiAyarlar.Username + ";Port=" + baglantiAyarlar.Port + ";Password="
                                        + dbPass + ";Database=" + baglantiAyarlar.Database +
                                        ";ApplicationName=Export Service;KeepAlive=1;" + sslString);
        }

        public static BindingList<Ortak.BaglantiAyarlar> OnbConString = new BindingList<Ortak.BaglantiAyarlar>();

        public static Ortak.BaglantiAyarlar ReadConnectionParamsFromFile()
        {
            string filed = (Environment.GetEnvironmentVariable("ASYACONNECTIONCFG") ?? @"C:\etc\asyaconnection.cfg");
            Velrevex.Data.Model.Ortak.BaglantiAyarlar conketing = null;
            if (File.Exists(filed))
            {
                // A list file picks the entry whose Id equals
                // GenelStaticler.Postgres_HangiBaglantiId, and FirstOrDefault returns null when no
                // entry matches.
                if (IsListBaglantiAyarlar(filed))
                    return JsonConvert.DeserializeObject<List<Velrevex.Data.Model.Ortak.BaglantiAyarlar>>(File.ReadAllText(filed))
                        .Where(s => s.Id == GenelStaticler.Postgres_HangiBaglantiId).FirstOrDefault();
                else
                    return JsonConvert.DeserializeObject<Velrevex.Data.Model.Ortak.BaglantiAyarlar>(File.ReadAllText(filed));
            }
            else
            {
                // When the file is missing, a default settings object is serialized to that path
                // so an editable template exists, and the call still throws.
                conketing = new Velrevex.Data.Model.Ortak.BaglantiAyarlar();
                File.WriteAllText((Environment.GetEnvironmentVariable("ASYACONNECTIONCFG") ?? @"C:\etc\asyaconnection.cfg"), JsonConvert.SerializeObject(conketing));
                throw new ArgumentException("Database bağlantı bilgileri alınamadı(fromFILE)", "original");
            }
        }

        /// <summary>
        /// Decides between the list and single-object JSON formats from the first character alone.
        /// </summary>
        private static bool IsListBaglantiAyarlar(string myfile)
        {
            char[] firstChar = new char[1];
            // Read 1 character from the stream
            using (StreamReader reader = new StreamReader(myfile))
            {
                // StreamReader skips a byte order mark; an empty file leaves the '\0' default, and
                // leading whitespace before '[' makes the result false.
                reader.Read(firstChar, 0, firstChar.Length);
            }
            // A list of settings starts with [
            if (firstChar[0].Equals('['))
                return true;
            return false;
        }
    }
}
