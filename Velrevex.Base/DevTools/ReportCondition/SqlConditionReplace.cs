/*
 * Report SQL text gets its placeholders filled in here. Replace swaps one filter's query text for
 * a literal built from the filter's first value. Multi-select controls become an "=
 * ANY(ARRAY[...])" test or "IS NOT NULL". Enum filters become their integer, using the model
 * property type found by reflection. Other values are quoted, with embedded quotes doubled. The
 * SqlEkParam methods replace "$...#" markers with global reference and date parameters, string
 * extra parameters, or comma-joined lists.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


namespace Velrevex.Base.DevTools.ReportCondition
{
    public class SqlConditionReplace
    {
        public string Replace(string kaynak, MemFiltreler item)
        {
            string ayiriciKaldir = "";
            string tekTirnak = "'";
            int cokluSecim = 0;
            string ilkKontrolAdiDeger = "";
            cokluSecim = 0;
            tekTirnak = "'";
            ilkKontrolAdiDeger = item.ilkDeger.ToString();
            // The non-short-circuit | evaluates all three name checks, and any match takes the
            // multi-select path.
            if (item.raporFiltre.KontrolAdi== "LookUpEditCokluSecim" | item.raporFiltre.KontrolAdi == "ComboBoxCoklu" | item.raporFiltre.KontrolAdi == "PopConPersonelArama")
            {
                 var gelenSecimler = item.ilkDeger.ToString().Split(',');
                // A first item of "Hepsi" means no restriction, so the column only has to be
                // non-null. Otherwise the input "3,x" becomes " = ANY(ARRAY[3,'x'])".
                if (gelenSecimler.Length!=0 && gelenSecimler[0]!="Hepsi")
                {
                    ilkKontrolAdiDeger = " = ANY(ARRAY["+DiziElemanlariniHazirla(gelenSecimler)+ "])";
                    // The fragment is a whole expression rather than a literal, so it must not be
                    // wrapped in quotes.
                    tekTirnak = "";
                }
                else
                {
                    ilkKontrolAdiDeger = " IS NOT NULL";
                    tekTirnak = "";
                }

                // Setting this flag keeps multi-select values out of the enum branch, which could
                // not parse an ARRAY expression.
                cokluSecim = 1;
                
            }

            ayiriciKaldir = "";
            string query = item.raporFiltre.FiltreQueryText;
            // The text between the first '[' and the first ']' is kept as the prefix. For example,
            // FiltreQueryText "[a.adi = ]" with the value "x'y" becomes "a.adi = 'x''y'".
            if (query.IndexOf('[') != -1 & query.IndexOf(']') != -1)
                ayiriciKaldir = query.Substring(query.IndexOf('[') + 1, query.IndexOf(']') - query.IndexOf('[') - 1);

            // With no ilkKontrolAdi, the SQL is returned unchanged.
            if (item.ilkKontrolAdi != null)
            {
                if (item.raporFiltre.Kaynak == TipFiltreKaynak.Enum &  cokluSecim!=1)
                {
                  // The enum type is the property type of the filtered field, and the value is
                  // parsed as a member of that enum.
                  Type enumType=FiltreAlanTipiAl(item.raporFiltre.TabloAdi, item.raporFiltre.AlanAdi);
                    kaynak = kaynak.Replace(item.raporFiltre.FiltreQueryText, ayiriciKaldir+""+ tekTirnak + "" + GetIntEnumValue(enumType,ilkKontrolAdiDeger) + "" + tekTirnak + "");
                }
                else
                {
                    // Quotes are doubled only when the value will sit inside quotes, since an
                    // ARRAY expression already carries its own quoting.
                    string deger = tekTirnak == "'" ? ilkKontrolAdiDeger.Replace("'", "''") : ilkKontrolAdiDeger;
                    kaynak = kaynak.Replace(item.raporFiltre.FiltreQueryText, ayiriciKaldir + "" + tekTirnak + "" + deger + "" + tekTirnak + "");
                }
                
            }

            return kaynak;
        }

        /// <summary>
        /// A trimmed item that parses as an invariant-culture number stays bare. Any other item
        /// loses one pair of outer quotes, is unescaped, and is re-quoted with quotes doubled, so "
        /// 'b' " and "b" both give 'b'.
        /// </summary>
        private static string DiziElemanlariniHazirla(string[] secimler)
        {
            var elemanlar = new string[secimler.Length];
            for (int i = 0; i < secimler.Length; i++)
            {
                string eleman = secimler[i].Trim();
                decimal sayi;
                if (decimal.TryParse(eleman, NumberStyles.Number, CultureInfo.InvariantCulture, out sayi))
                {
                    elemanlar[i] = eleman;
                    continue;
                }
                if (eleman.Length >= 2 && eleman.StartsWith("'") && eleman.EndsWith("'"))
                    eleman = eleman.Substring(1, eleman.Length - 2).Replace("''", "'");
                elemanlar[i] = "'" + eleman.Replace("'", "''") + "'";
            }
            return string.Join(",", elemanlar);
        }



        /// <summary>
        ///  etkilesim icin SQL'deki ek parametreleri aliyor
        ///  $ONBPARAM_TARIH# - $ONBPARAM_REF#
        /// </summary>
        /// <param name="getSql"></param>
        /// <returns></returns>
        public string SqlEkParamYukle(string getSql)
        {
            bool _referans = EnumValues.GetParam<bool>(OnbParamTip.Referans);
            DateTime _tarih = EnumValues.GetParam<DateTime>(OnbParamTip.Tarih);
            // A bool prints as True or False, so the marker becomes 'True' or 'False'.
            getSql = getSql.Replace("$ONBPARAM_REF#", "'" + _referans.ToString() + "'");
            // Month and day are written without zero padding.
            getSql = getSql.Replace("$ONBPARAM_TARIH#", "'"+_tarih.Year.ToString() + "-" + _tarih.Month.ToString() + "-" + _tarih.Day.ToString()+ "'");
            return getSql;
        }

        /// <summary>
        /// Before the filters: each "$name#" placeholder the caller's extra parameters
        /// (an IRenvivelParam, e.g. "$tarih1#" = "'2024-3-5'") name is replaced by its text.
        /// </summary>
        public string SqlEkParamDisFiltre(string getSql, object ekparam)
        {
            // Only string-valued parameters are used, and the parameter name is the exact
            // placeholder text that gets replaced.
            foreach (var p in EkParametreler(ekparam).Where(x => x.parametre is string))
                getSql = getSql.Replace(p.adi, (string)p.parametre);
            return getSql;
        }

        /// <summary>
        /// After the filters: placeholders whose value is a list (e.g. reservation ids) are
        /// replaced by its items joined with commas.
        /// </summary>
        public string SqlEkParamYukleOzel(string getSql, object ekparam)
        {
            // Strings are excluded because they are enumerable too. Items are joined by their
            // ToString without quotes, so the list {4,7} gives "4,7".
            foreach (var p in EkParametreler(ekparam).Where(x => x.parametre is System.Collections.IEnumerable && !(x.parametre is string)))
                getSql = getSql.Replace(p.adi, string.Join(",", ((System.Collections.IEnumerable)p.parametre).Cast<object>()));
            return getSql;
        }

        private static IEnumerable<BasitParams.BasitParam> EkParametreler(object ekparam)
        {
            // A null argument, an argument that is not an IRenvivelParam, or a GetParam result
            // that is not this list type all yield an empty sequence, which leaves the SQL
            // unchanged.
            return (ekparam as IRenvivelParam)?.GetParam() as List<BasitParams.BasitParam> ?? new List<BasitParams.BasitParam>();
        }

        public int GetIntEnumValue(Type t, object enam)
        {
            
                // Enum.Parse accepts a member name or a numeric string and throws when neither
                // matches.
                return (int)Enum.Parse(t, enam.ToString());
        }

        public Type FiltreAlanTipiAl(string tabloadi, string alan)
        {
            // The map is rebuilt on every call. An unknown table name throws from the indexer,
            // fields are compared case-insensitively, and a missing field yields null.
            Dictionary<string, object> tabloVeAlanAdlari = TabloVeAlanAdlariniAl();
            List<TabloVeAlanAdlari> alanlar = tabloVeAlanAdlari[tabloadi] as List<TabloVeAlanAdlari>;
            for (int i = 0; i < alanlar.Count; i++)
            {
                TabloVeAlanAdlari alan1 = alanlar[i] as TabloVeAlanAdlari;
                if (alan1.AlanAdi.ToLower()== alan.ToLower())
                {
                    return alan1.AlanTipi;
                }

            }
            return null;
        }

        public Dictionary<string,object> TabloVeAlanAdlariniAl()
        {
            var returnDic = new Dictionary<string, object>();
            // Each model key is paired with the Values entry at the same index, and only
            // properties carrying a VelrevexAttribute are recorded. A property gets one entry for
            // each such attribute it carries.
            for (int i = 0; i < staticContext.Modeller.Count; i++)
            {
                string _tabloAdi = staticContext.Modeller.Keys.ElementAt(i);
                var _propertiesList = staticContext.Modeller.Values.ElementAt(i).GetProperties();
                List<TabloVeAlanAdlari > alanListesi = new List<TabloVeAlanAdlari>(); 
                foreach (var prop in _propertiesList)
                {
                    var attributes = prop.GetCustomAttributes(true);
                    foreach (var attr in attributes)
                    {
                        var aba = attr as VelrevexAttribute;
                        if (aba != null)
                        {
                            var alanBilgi = new TabloVeAlanAdlari();
                            alanBilgi.AlanAdi= prop.Name;
                            alanBilgi.AlanTipi= prop.PropertyType;
                            alanListesi.Add(alanBilgi);
                        }
                    }
                }
                returnDic.Add(_tabloAdi, alanListesi);
            }

            return returnDic;
        }



    }

    /// <summary>
    /// One recorded property: its name and its CLR type, which FiltreAlanTipiAl returns for enum
    /// parsing.
    /// </summary>
    public class TabloVeAlanAdlari
    {
        public string AlanAdi { get; set; }
        public Type AlanTipi { get; set; }
    }

    public class Model
    {
        public string _SqlOperator { get; set; }
        public string TekTirnak { get; set; }
        public string Kaynak { get; set; }
        public int CokluSecim { get; set; }
        public string IlkDeger { get; set; }
    }
}
