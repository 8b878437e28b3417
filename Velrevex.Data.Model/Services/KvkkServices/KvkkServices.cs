/*
 * Masks personal-data columns in the first table of a report DataSet, changing it in place.
 * KVKKSifrele first refreshes the static mask settings through CharDoldur. It then maps each
 * column name to a caption using Tablo and Kolon metadata read from memory, and gathers the
 * RaporKVKK rules that hide those captions. Captions that a report-specific rule shows are
 * dropped, and one rule is chosen per caption. Every cell of the matched columns is then
 * overwritten according to its value's type, with strings shortened and padded by TextSet. The
 * mask settings are static and shared by all calls.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Velrevex.Data.Model.Services.KvkkServices
{
    using SystemParameterType = Velrevex.Interface.OnbParamTip;
    public class KvkkServices
    {
        public static string _textDigit { get; set; }
        public static int _integerDigit { get; set; }
        /// <summary>
        /// Resets the mask character to "*" and the numeric replacement to 0, then overrides them
        /// from system parameters. The text character is replaced only when its parameter is
        /// exactly one character long. The number is replaced only when its parameter is a single
        /// digit, so the numeric mask always stays within 0–9.
        /// </summary>
        public static void CharDoldur()
        {
            _textDigit = "*";
            _integerDigit = 0;
            var prmTextDigit = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == SystemParameterType.KvkkCharacterForRandomNumberSelection).FirstOrDefault();
            if (prmTextDigit != null && !String.IsNullOrEmpty(prmTextDigit.Deger))
                if (prmTextDigit.Deger.Length == 1)
                {
                    _textDigit = prmTextDigit.Deger;
                }
            var prmDigit = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == SystemParameterType.KvkkDoNotHideTheDigitalValue).FirstOrDefault();
            if (prmDigit != null && !String.IsNullOrEmpty(prmDigit.Deger))
            {
                if (prmDigit.Deger.Length == 1)
                {
                    Char control = Convert.ToChar(prmDigit.Deger);
                    if (Char.IsDigit(control))
                        _integerDigit = Convert.ToInt32(prmDigit.Deger);
                }
            }

        }
        /// <summary>
        /// Only Tables[0] is processed, and the same DataSet instance is returned.
        /// </summary>
        public static DataSet KVKKSifrele(DataSet data, string raporKodu)
        {
            CharDoldur();
            DataTable KVKKTablo = data.Tables[0];
            List<string> raporKolonlari = new List<string>();
            /*KVKK SIFRELEME
             Sonuc olarak KVKK durumuna uygun rapor kolonlarını burada topalıyorum, 
             Data gelen kolonlarda db ssemasında kontrol ederek 2 ayrı hissede topluyorum
             Tablo Alias ismi olan ıdleri onbtablo idleri olarak yakalıyorum
             */
            List<PropAd> kolonlar = new List<PropAd>();

            foreach (var item in KVKKTablo.Columns)
            {
                System.Collections.ArrayList KolonBilgi = new System.Collections.ArrayList();
                KolonBilgi.Clear();
                string ColumnsName = item.ToString();
                // A column name such as "Tbl_Ad" splits into a table part and a column part. If
                // the underscore does not give exactly two parts, a dot is tried instead. A name
                // that gives two parts with neither keeps its raw name as its caption.
                KolonBilgi.AddRange(ColumnsName.Split('_'));
                if (KolonBilgi.Count != 2)
                {
                    KolonBilgi.Clear();
                    KolonBilgi.AddRange(ColumnsName.Split('.'));
                    if (KolonBilgi.Count != 2)
                    {
                        kolonlar.Add(new PropAd() { CaptionAd = item.ToString(), PropAdi = item.ToString() });
                        continue;
                    }

                }
                // Table names are compared case-insensitively through ToLower, skipping null names
                // and deleted rows. A column whose table is unknown keeps its raw name as its
                // caption.
                var getTablo = Interface.Data.ReadRam<Tablo>(s => (s.SqlAd != null ? (s.SqlAd.ToLower() == KolonBilgi[0].ToString().ToLower()) : false) && s.Silinmis == false).FirstOrDefault();
                if (getTablo == null)
                {
                    kolonlar.Add(new PropAd() { CaptionAd = item.ToString(), PropAdi = item.ToString() });
                    continue;
                }
                else
                {
                    var kolon = Interface.Data.ReadRam<Kolon>(s => s.TabloId == getTablo.Id && (s.SqlAd != null ? (s.SqlAd.ToLower() == KolonBilgi[1].ToString().ToLower()) : false) && s.Silinmis == false).FirstOrDefault();
                    // When the table is known but the column is not, nothing is added to kolonlar.
                    // Such a column therefore never gets a caption and is never masked.
                    if (kolon != null)
                    {
                        kolonlar.Add(new PropAd() { CaptionAd = kolon.KisaAd, PropAdi = item.ToString() });
                    }
                }
            }

            raporKolonlari.AddRange(kolonlar.Select(x => x.CaptionAd).ToList());
            List<Ortak.RaporKVKK> temizKolonlar = new List<RaporKVKK>();
            // Hiding rules are those with Goster false that apply either to this report or to
            // every report, the latter marked by an empty RaporAdi.
            var kolonsuzlar = Interface.Data.ReadRam<Ortak.RaporKVKK>(x => x.Silinmis == false && raporKolonlari.Contains(x.KolonAdi) && (x.RaporAdi == raporKodu || string.IsNullOrEmpty(x.RaporAdi)) && x.Goster == false).ToList();
            temizKolonlar.AddRange(kolonsuzlar);
            // Showing rules must name this exact report. A showing rule with an empty RaporAdi is
            // not picked up here.
            var gosterilecekler = Interface.Data.ReadRam<Ortak.RaporKVKK>(x => x.Silinmis == false && x.Goster == true && x.RaporAdi == raporKodu && raporKolonlari.Contains(x.KolonAdi)).ToList();

            // Every rule for a column that a report-specific showing rule covers is removed. This
            // happens even when generic or report-specific hiding rules also exist for that
            // column.
            foreach (var item in gosterilecekler)
            {
                if (!string.IsNullOrEmpty(item.KolonAdi))
                    temizKolonlar = temizKolonlar.Where(x => x.KolonAdi != item.KolonAdi).ToList();
            }

            List<RaporKVKK> komonAdiList = new List<RaporKVKK>();
            List<string> kolonisimleri = temizKolonlar.Select(x => x.KolonAdi).Distinct().ToList();
            // For each distinct caption, a rule that names the report is preferred over a generic
            // one. For example, if a caption has both a generic rule and a rule for this report,
            // the Digit and Uzunluk of the report's rule are used.
            foreach (var item in kolonisimleri)
            {
                /*
                Kolonadında veri ile rapor adında veri eşlemesi eğer yoksa, sadece kolonda veri var rapor alanında veri yok ise null alınan 
                kolonlae uygulanır
                 */
                if (temizKolonlar.Where(x => !string.IsNullOrEmpty(x.KolonAdi) && x.KolonAdi == item && !string.IsNullOrEmpty(x.RaporAdi)).Count() > 0)
                    komonAdiList.Add(temizKolonlar.Where(x => !string.IsNullOrEmpty(x.KolonAdi) && x.KolonAdi == item && !string.IsNullOrEmpty(x.RaporAdi)).FirstOrDefault());
                else
                {
                    komonAdiList.Add(temizKolonlar.Where(x => !string.IsNullOrEmpty(x.KolonAdi) && x.KolonAdi == item).FirstOrDefault());
                }
            }
            foreach (var item in komonAdiList)
            {
                // Maps the rule's caption back to a DataTable column name. If two columns share a
                // caption, only the first of them is masked.
                string dt = kolonlar.Where(x => x.CaptionAd == item.KolonAdi)?.FirstOrDefault().PropAdi;
                var kolonIndex = KVKKTablo.Columns.IndexOf(dt);
                // IndexOf gives -1 when the name is not a column of the table, and that rule is
                // skipped.
                if (kolonIndex == -1)
                {
                    continue;
                }
                for (int i = 0; i < KVKKTablo.Rows.Count; i++)
                {
                    object deger;
                    deger = KVKKTablo.Rows[i][kolonIndex];
                    // Nulls and booleans are left as they are. Every numeric type becomes the
                    // single digit set by CharDoldur, and TimeSpan values become zero. DateTime
                    // values become year 1, month 1, day 1 at 01:01:01. Strings are handed to
                    // TextSet, and any other type is left unchanged.
                    switch (deger)
                    {
                        case DBNull _:
                            break;
                        case bool _:
                            break;
                        case int _:
                        case long _:
                        case short _:
                        case byte _:
                        case float _:
                        case double _:
                        case decimal _:
                            KVKKTablo.Rows[i][kolonIndex] = _integerDigit;
                            break;
                        case TimeSpan _:
                            KVKKTablo.Rows[i][kolonIndex] = new TimeSpan(0, 0, 0);
                            break;
                        case string _:
                            TextSet(KVKKTablo, item, kolonIndex, i, deger);
                            break;
                        case DateTime _:
                            KVKKTablo.Rows[i][kolonIndex] = new DateTime(1, 1, 1, 1, 1, 1);
                            break;

                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Keeps the first Digit characters when the value is at least that long, and otherwise
        /// only its first character. If Digit is not below Uzunluk, only the first character is
        /// kept. The result is then padded with the mask character. Example: "Value" with Digit 2
        /// and Uzunluk 6 gives "Va****", and with Digit 6 and Uzunluk 6 gives "V*****".
        /// </summary>
        private static void TextSet(DataTable dt, RaporKVKK item, int kolonIndex, int i, object deger)
        {
            string word = "";
            // Null or empty values are left untouched in the row.
            if (!string.IsNullOrEmpty(deger == null ? null : deger.ToString()))
            {
                if (!(deger.ToString().Length < item.Digit))
                {
                    word = deger.ToString().Substring(0, item.Digit);
                }
                else
                {
                    word = deger.ToString().Substring(0, 1);
                }
                if (!(item.Digit < item.Uzunluk))
                {
                    word = "";
                    word = deger.ToString().Substring(0, 1);
                }
                // The kept prefix is never longer than Uzunluk, so whenever Uzunluk is at least 1
                // the result has exactly Uzunluk characters.
                while (word.Length < item.Uzunluk)
                {
                    word += _textDigit;
                }
                dt.Rows[i][kolonIndex] = word;
            }
        }
        /// <summary>
        /// Pairs a DataTable column name (PropAdi) with the caption (CaptionAd) that is compared
        /// against RaporKVKK.KolonAdi.
        /// </summary>
        public class PropAd
        {
            public string PropAdi { get; set; }
            public string CaptionAd { get; set; }
        }
    }
}
