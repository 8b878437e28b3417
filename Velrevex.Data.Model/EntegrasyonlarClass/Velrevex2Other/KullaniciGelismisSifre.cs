/*
 * Checks passwords against configurable rules, keeps a history of passwords and counts down logins
 * once a password is due for change, and encrypts or decrypts stored passwords reversibly.
 * Everything is gated by one stored setting read through GelismisSifreleme; while it is off, the
 * checks return an empty string and the cipher methods hand their input back unchanged. The rules
 * live as name/value rows in sifrekurallari, which AlgoritmaKontrol, GecmisSifreler and
 * TuzlamaAktifPasif each read afresh. TuzlamaAktifPasif rewrites every non-deleted user's
 * password, and it sets parametre0 first so that TuzlamaEncryptor works before the stored setting
 * itself reads true.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class KullaniciGelismisSifre
    {
        /// <summary>
        /// Source of the cipher key: the MD5 of its UTF-8 bytes gives the 16-byte TripleDES key.
        /// Changing it leaves passwords already stored in encrypted form undecryptable.
        /// </summary>
        private string hash = "<salt-placeholder>";
        /// <summary>
        /// Forces TuzlamaEncryptor and TuzlamaDecryptor to work even while the stored setting is
        /// off. Only TuzlamaAktifPasif(true) sets it, and nothing here clears it, so it lasts for
        /// the life of this instance.
        /// </summary>
        private bool parametre0 = false;
        /// <summary>
        /// True only when the setting row exists and its Deger parses as a boolean true, with any
        /// letter case. A missing row or an unparsable value both give false.
        /// </summary>
        private bool GelismisSifreleme()
        {
            OnbParam param = Interface.Data.ReadSrv<OnbParam>(s => s.Parametre == OnbParamTip.BuyukKucukSifre).FirstOrDefault();
            if (param != null)
            {
                bool.TryParse(param.Deger, out bool activeSystem);
                if (activeSystem)
                    return true;
                else
                    return false;

            }
            else
                return false;
        }
        /// <summary>
        /// Returns an empty string when the feature is off or every active rule passes. Otherwise
        /// it returns the messages for the failed rules, joined by commas, or a single message for
        /// a reused password or a missing rule table.
        /// </summary>
        public string AlgoritmaKontrol(string sifre, string kullaniciKodu, bool admin)
        {
            if (GelismisSifreleme())
            {

                string sonuc = "";
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT * FROM sifrekurallari s where s.silinmis = false");
                var ds = staticbag.DataSetAl(query.ToString());

                // An empty rule table is reported as an error message rather than as a pass, so
                // callers get a non-empty result.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    bool buyukHarf = false;
                    bool kucukHarf = false;
                    bool ozelKarakter = false;
                    bool sayi = false;
                    bool gecmisSifreKontrol = false;
                    bool kolaySifreEngelle = false;
                    int sifreUzunluk = 0;
                    int sifreDegistirme = 0;






                    // Rows are matched by their exact Tanim text, and unknown names are ignored.
                    // If a value fails to parse, TryParse writes false or 0, which turns that rule
                    // off. When a name appears twice, the later row wins.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["Tanim"].ToString() == "Büyük Harf")
                            bool.TryParse(dr["Secim"].ToString(), out buyukHarf);

                        if (dr["Tanim"].ToString() == "Küçük Harf")
                            bool.TryParse(dr["Secim"].ToString(), out kucukHarf);
                        if (dr["Tanim"].ToString() == "Özel Karakter")
                            bool.TryParse(dr["Secim"].ToString(), out ozelKarakter);
                        if (dr["Tanim"].ToString() == "Sayı")
                            bool.TryParse(dr["Secim"].ToString(), out sayi);
                        if (dr["Tanim"].ToString() == "Şifre Uzunluğu")
                            int.TryParse(dr["Secim"].ToString(), out sifreUzunluk);
                        if (dr["Tanim"].ToString() == "Geçmiş Şifre Kontrol")
                            bool.TryParse(dr["Secim"].ToString(), out gecmisSifreKontrol);
                        if (dr["Tanim"].ToString() == "Değiştirme Sıklığı")
                            int.TryParse(dr["Secim"].ToString(), out sifreDegistirme);
                        if (dr["Tanim"].ToString() == "Kolay Şifre Yasakla")
                            bool.TryParse(dr["Secim"].ToString(), out kolaySifreEngelle);
                    }

                    // The user is looked up only when the history rule is on. If no user is found,
                    // the history check is skipped silently.
                    Kullanici kt = gecmisSifreKontrol ? Interface.Data.ReadSrv<Kullanici>(s => s.Kodu == kullaniciKodu && s.Silinmis == false).FirstOrDefault() : null;
                    if (kt != null)
                    {
                        StringBuilder sql = new StringBuilder();
                        // Takes the three newest history rows, ordered by guncellemetarihi.
                        sql.AppendLine($"SELECT * FROM kullanicisifresi s where s.kullaniciid = {kt.Id} order by guncellemetarihi desc limit 3");
                        var dsSonSifreler = staticbag.DataSetAl(sql.ToString());
                        if (dsSonSifreler.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsSonSifreler.Tables[0].Rows)
                            {
                                // The fixed key and ECB mode make encryption deterministic, so
                                // equal ciphertexts mean the same plaintext. A match returns at
                                // once and skips all other rules.
                                if (dr["sifre"].ToString() == TuzlamaEncryptor(sifre))
                                {
                                    sonuc = "Şifreniz son 3 şifreniz ile aynı olamaz.!";
                                    return sonuc;
                                }
                            }
                        }
                    }


                    if (buyukHarf)
                    {
                        // Counts uppercase letters by the drop in length after removing them; for
                        // example "aB3" becomes "a3", so the count is 1. Only ASCII A-Z count, so
                        // letters such as "Ç" do not satisfy this rule.
                        int count = sifre.Length - Regex.Replace(sifre, "[A-Z]", "").Length;
                        if (count == 0)
                            sonuc = sonuc + "Büyük harf içermeli,";
                    }

                    if (kucukHarf)
                    {

                        var regex = @"[a-z]";

                        int count = sifre.Length - Regex.Replace(sifre, regex, "").Length;
                        if (count == 0)
                            sonuc = sonuc + "Küçük harf içermeli,";
                    }

                    if (sayi)
                    {
                        var regex = @"[0-9]";

                        int count = sifre.Length - Regex.Replace(sifre, regex, "").Length;
                        if (count == 0)
                            sonuc = sonuc + "Sayı içermeli,";
                    }



                    // Any character that is not an ASCII letter or digit counts as special,
                    // including spaces and non-ASCII letters. For example, "abc!" leaves "!", a
                    // length of 1, so the rule passes.
                    if (ozelKarakter)
                    {
                        var regex = @"[a-zA-Z0-9]";

                        int count = Regex.Replace(sifre, regex, "").Length;
                        if (count == 0)
                            sonuc = sonuc + "Özel Karakter içermeli,";
                    }

                    // A length of 0 turns the rule off. This message carries no trailing comma;
                    // for example, a minimum of 8 against "abc" adds "…en az 8 olmalı".
                    if (sifreUzunluk > 0)
                    {
                        if (sifreUzunluk > sifre.Length)
                            sonuc = sonuc + $"Şifre Uzunluğu en az {sifreUzunluk} olmalı";
                    }

                    if (kolaySifreEngelle)
                    {
                        // These are exact, case-sensitive matches against a fixed list that
                        // includes the empty string. The added message starts with a space and has
                        // no comma.
                        if (sifre == "RENVIVEL" || sifre == "renvivel" || sifre == "Renvivel" || sifre == "1234" ||
                            sifre == "123456" || sifre == "000000" || sifre == "" || sifre == "1234RENVIVEL" ||
                            sifre == "1234Renvivel" || sifre == "1234asya" || sifre == "0000" || sifre == "123" || sifre == "12")
                            sonuc = sonuc + " Kolay Şifreleme kullanamazsanız (1234,RENVIVEL vb...)";
                    }




                    if (sonuc != "")
                    {
                        // Removes only one trailing comma. For example, "Büyük harf içermeli,Sayı
                        // içermeli," becomes "Büyük harf içermeli,Sayı içermeli".
                        if (sonuc.EndsWith(","))
                            sonuc = sonuc.Remove(sonuc.Length - 1);
                    }
                }
                else
                {
                    sonuc = "Şifre Kuralları aktif edilmemiş.!";
                    return sonuc;
                }
                return sonuc;
            }

            else
                return "";

        }


        /// <summary>
        /// Appends the given password to kullanicisifresi, but only when the feature and the
        /// history rule are both on. AlgoritmaKontrol later reads that table back three rows at a
        /// time.
        /// </summary>
        public void GecmisSifreler(string KullaniciKodu, string sifre, bool admin)
        {
            if (!GelismisSifreleme())
                return;

            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT * FROM sifrekurallari s where s.silinmis = false");
            var ds = staticbag.DataSetAl(query.ToString());

            bool gecmisSifreKontrol = false;
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Select("Tanim = 'Geçmiş Şifre Kontrol' ").FirstOrDefault();
                bool.TryParse(dr["Secim"].ToString(), out gecmisSifreKontrol);
            }

            if (gecmisSifreKontrol)
            {
                Kullanici kt = Interface.Data.ReadSrv<Kullanici>(s => s.Kodu == KullaniciKodu && s.Silinmis == false).FirstOrDefault();
                // Doubling single quotes keeps the value inside its SQL string literal.
                string guvenliSifre = sifre?.Replace("'", "''");
                // The date is written without a time, and the boolean admin is interpolated
                // through C# bool formatting.
                string query2 =
                    $@"insert into kullanicisifresi (kullaniciid,sifre,admin,guncellemetarihi,silinmis)
                values ({kt.Id},'{guvenliSifre}',{admin},'{DateTime.Now.ToString("yyyy-MM-dd")}',false)";
                staticbag.Exec(query2);
            }
        }

        /// <summary>
        /// Once the configured number of days has passed since SonSifreTarihi, this uses up one
        /// remaining login and returns a warning. When none are left, it returns a lockout message.
        /// Otherwise it returns an empty string.
        /// </summary>
        public string DegistirmeKontrol(string KullaniciKodu)
        {
            if (GelismisSifreleme())
            {
                string sonuc = "";
                var kod = Interface.Data.ReadWrite<Kullanici>(s => s.Kodu == KullaniciKodu && s.Silinmis == false);
                Kullanici kt = kod.DataList.ToList().FirstOrDefault();
                SifreKurallari sif = Interface.Data.ReadSrv<SifreKurallari>(s => s.Tanim == "Değiştirme Sıklığı" && s.Silinmis == false).FirstOrDefault();
                int sifreDegistirmeSıklıgı = 0;
                int.TryParse(sif.Secim, out sifreDegistirmeSıklıgı);
                if (sifreDegistirmeSıklıgı > 0)
                {
                    // If parsing fails, s stays DateTime.MinValue, which yields a very large span,
                    // so the password is treated as due for change.
                    DateTime.TryParse(kt.SonSifreTarihi.ToString(), out DateTime s);
                    TimeSpan t = DateTime.Now - s;

                    // TimeSpan.Days truncates, so 29.9 days counts as 29 days against a 30-day
                    // limit.
                    if (t.Days >= sifreDegistirmeSıklıgı)
                    {
                        if (kt.KalanSifreHakki != 0)
                        {
                            string guvenliKod = KullaniciKodu?.Replace("'", "''");
                            // The stored count drops by one, while the message below shows the
                            // count from before the drop; for example, 3 stored becomes 2, but the
                            // message says 3.
                            string query2 = $"update kullanici set kalansifrehakki = {kt.KalanSifreHakki - 1} where kodu = '{guvenliKod}' ";
                            staticbag.Exec(query2);
                            sonuc = $"Mevcut şifrenizle giriş hakkınız = {kt.KalanSifreHakki}. Lütfen şifrenizi değiştirin.! ";
                        }
                        else
                            sonuc = "Mevcut şifrenizle giriş hakkınız kalmamıştır.! Şifre değişikliği için yöneticinize başvurunuz.";
                        return sonuc;
                    }
                }
                return sonuc;
            }
            else
                return "";
        }


        /// <summary>
        /// With true, every password is encrypted and the default rule rows are seeded. With false,
        /// every password is decrypted.
        /// </summary>
        public void TuzlamaAktifPasif(bool parametre)
        {
            if (parametre)
            {
                // already on (a later save of the settings): the passwords are stored encrypted already
                if (GelismisSifreleme())
                    return;
                // Set before encrypting because GelismisSifreleme was just false, and
                // TuzlamaEncryptor would otherwise return each password unchanged.
                parametre0 = parametre;
                var kod = Interface.Data.ReadWrite<Kullanici>(s => s.Silinmis == false);
                List<Kullanici> kt = kod.DataList.ToList();
                foreach (Kullanici kullanici in kt)
                {
                    kullanici.Sifre = kullanici.Sifre == null ? null : TuzlamaEncryptor(kullanici.Sifre);
                    // Restarts each user's change interval and gives back three logins, so
                    // DegistirmeKontrol counts from this moment.
                    kullanici.SonSifreTarihi = DateTime.Now;
                    kullanici.KalanSifreHakki = 3;
                }
                // One save for all users after the loop, rather than one save per user.
                kod.Context.SaveChanges();
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT * FROM sifrekurallari s where s.silinmis = false");
                var ds = staticbag.DataSetAl(query.ToString());
                // Default rows are inserted only when no non-deleted rule exists; every rule
                // starts off, and each number starts at 0.
                if (ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
                {
                    string query2 = $@"INSERT INTO 
                sifrekurallari (tanim, secim,silinmis)
                VALUES
                ('Büyük Harf','false',false),
                ('Küçük Harf','false',false),
                ('Özel Karakter','false',false),
                ('Sayı','false',false),
                ('Geçmiş Şifre Kontrol','false',false),
                ('Şifre Uzunluğu','0',false),
                ('Değiştirme Sıklığı','0',false),          
                ('Kolay Şifre Yasakla','false',false)";
                    staticbag.Exec(query2);
                }
            }
            else
            {
                var kod = Interface.Data.ReadWrite<Kullanici>(s => s.Silinmis == false);
                List<Kullanici> kt = kod.DataList.ToList();
                foreach (Kullanici kullanici in kt)
                {
                    // Decryption happens only while the stored setting still reads true or
                    // parametre0 is set on this instance. Otherwise the passwords come back
                    // unchanged, so this branch must run before the setting is turned off.
                    kullanici.Sifre = kullanici.Sifre == null ? null : TuzlamaDecryptor(kullanici.Sifre);
                }
                kod.Context.SaveChanges();
            }
        }



        /// <summary>
        /// Uses TripleDES in ECB mode with PKCS7 padding, then Base64. For example, 5 UTF-8 bytes
        /// pad to one 8-byte block and give 12 Base64 characters, while exactly 8 bytes gain a full
        /// padding block and give 24.
        /// </summary>
        public string TuzlamaEncryptor(string sifre)
        {
            if (!parametre0)
            {
                if (!GelismisSifreleme())
                    return sifre;
            }
            byte[] data = UTF8Encoding.UTF8.GetBytes(sifre);

            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                byte[] key = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(hash));
                using (TripleDESCryptoServiceProvider tripDes = new TripleDESCryptoServiceProvider() { Key = key, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 })
                {
                    ICryptoTransform transform = tripDes.CreateEncryptor();
                    byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                    return Convert.ToBase64String(result, 0, result.Length);
                }
            }
        }

        /// <summary>
        /// Reverses TuzlamaEncryptor with the same derived key. Input that is not Base64 makes
        /// FromBase64String throw, and ciphertext from another key typically fails PKCS7 unpadding
        /// with a CryptographicException.
        /// </summary>
        public string TuzlamaDecryptor(string sifre)
        {
            if (!parametre0)
            {
                if (!GelismisSifreleme())
                    return sifre;
            }
            byte[] data = Convert.FromBase64String(sifre);

            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                byte[] key = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(hash));
                using (TripleDESCryptoServiceProvider tripDes = new TripleDESCryptoServiceProvider() { Key = key, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 })
                {
                    ICryptoTransform transform = tripDes.CreateDecryptor();
                    byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                    return UTF8Encoding.UTF8.GetString(result);
                }

            }
        }
    }
}
