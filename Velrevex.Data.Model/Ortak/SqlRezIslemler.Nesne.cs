/*
 * Builds SQL text for reservations and folios around the working date and runs such text into
 * typed lists. It also filters reservation lists by status and date. onbParamOku loads that date
 * into OnbDate, and both query builders refresh it on every call. getRezOrtakListFiltre reads
 * OnbDate without refreshing it, so it depends on a builder having run first. sqlOrtakHazirla
 * executes a query, and ConvertToList copies each row onto properties whose names match column
 * names.
 */
using Velrevex.Interface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Velrevex.Data.Model.Ortak
{
    public class SqlRezIslemler
    {
        /// <summary>
        /// Working date shared by both builders and the filter; it stays default(DateTime) until
        /// onbParamOku runs, and is 1900-01-01 when no CALISMA_TARIHI parameter is found.
        /// </summary>
        DateTime OnbDate;
        /// <summary>
        /// Cached comma-separated reservation column list; null means it must be built, and
        /// sqlRezKolonTarih records which working date it was built for.
        /// </summary>
        string sqlRezKolonText = null;
        DateTime sqlRezKolonTarih;
        /// <summary>
        /// Cached folio column list; it holds no date-dependent text, so once built it is reused
        /// for the life of the instance.
        /// </summary>
        string sqlFolioKolonText = null;
        /// <summary>
        /// The column list is reused while the business date stays the same and is rebuilt when it
        /// changes, so the PostingFiyat and citykontrol subqueries use the current date.
        /// </summary>
        public string sqlRezHazirla()
        {
            onbParamOku();
            // The cache check runs after onbParamOku, so a changed working date is seen before
            // deciding whether to rebuild.
            if (sqlRezKolonText==null || sqlRezKolonTarih != OnbDate)
            {
                // Reset to null because the join loop below treats null as "no item yet" and
                // appends the first item without a leading separator.
                sqlRezKolonText = null;
                sqlRezKolonTarih = OnbDate;
                ArrayList sqlList = new ArrayList();
                sqlList.Add("oda_id as \"OdaId\"");
                sqlList.Add("rez_id as \"RezId\"");
                sqlList.Add("rez_status");
                sqlList.Add("rez_no");
                sqlList.Add("oda_kodu");
                sqlList.Add("geceleme_odasayisi");
                sqlList.Add("odatemiz_temiz");
                sqlList.Add("gecelememusteri_musterimusteriid");
                sqlList.Add("musteri_ad");
                sqlList.Add("musteri_soyadi");
                sqlList.Add("acenta_adi");
                sqlList.Add("rezdetayek_cinsaat");
                sqlList.Add("rez_cintarih");
                sqlList.Add("rez_couttarih");
                sqlList.Add("rezdetayek_coutsaat");
                sqlList.Add("rezdetayek_latecoutzaman");
                sqlList.Add("rezdetayek_transfersaat");
                sqlList.Add("rez_voucher");
                sqlList.Add("geceleme_pax");
                sqlList.Add("geceleme_chi");
                sqlList.Add("geceleme_fre");
                sqlList.Add("geceleme_beb");
                sqlList.Add("odakonum_adi");
                sqlList.Add("fiyatkonum_adi");
                sqlList.Add("pansiyon_adi");
                sqlList.Add("rezdetayek_aciklama");
                sqlList.Add("rez_satistarih");
                sqlList.Add("rezdetayek_islenmetarih");
                sqlList.Add("rezdetayek_opsiyontarih");
                sqlList.Add("ulke_adi");
                sqlList.Add("vip_kodu");
                sqlList.Add("vip_adi");
                sqlList.Add("odeme_adi");
                sqlList.Add("pazar_adi");
                sqlList.Add("rezdetayek_odemedurumu");
                sqlList.Add("rez_guncellemetarihi");
                sqlList.Add("oda_guncellemetarihi");
                //ref
                sqlList.Add("odaref_id as onbreferans_id");
                sqlList.Add("gecgiris");
                //fiyatları onb tarihine göre getir
                sqlList.Add("(select sum(hrk_tutardv) as tutar from getfiyatlist(viewrezlist.rez_id) where hrk_tarih = '"+ getDateSql(OnbDate) + "') as \"PostingFiyat\"");
                sqlList.Add("rezdetayek_cinkuru");
                //City Tax gelip gelmediğini kontrol eder.
                sqlList.Add("coalesce((select true from hrk inner join folio on folio.id = hrk.folioid where depkodid = (select deger::int from onbparam where parametre = 19) and hrk.tarih = '" + getDateSql(OnbDate) + "' and folio.rezid = viewrezlist.rez_id and hrk.tarih != viewrezlist.rez_couttarih limit 1),false) as citykontrol");
                //rez doviz_id
                sqlList.Add("(select doviz_id from getrezfiyat(viewrezlist.rez_id) limit 1) as doviz_id");
                // Concatenating onto a null string yields just the item, so the result reads
                // "oda_id as "OdaId", rez_id as "RezId", rez_status, ..." with no leading comma.
                foreach (var item in sqlList)
                {
                    if (sqlRezKolonText == null)
                        sqlRezKolonText += item;
                    else
                        sqlRezKolonText += ", " + item;
                }
            }
            //gecelememusteri columnorder <= 1 ile aynı rezde sadece bir main müşteri olabilir.
            // main müşteri silinirse buradaki filtre çalışır ve main müşteri bulunamayıp o odaya bakakalır terminal.
            string getStr = "Select " + sqlRezKolonText + " from viewrezlist where (rez_cintarih <= '" + getDateSql(OnbDate) + "' and rez_couttarih >= '" + getDateSql(OnbDate) + "') and rez_turu = 1 and gecelememusteri_columnorder <= 1";
            return getStr;
        }
        /// <summary>
        /// The outer select lists only names that the inner FolioList subquery exposes; adding a
        /// column to sqlFolioList needs a matching alias inside the subquery.
        /// </summary>
        public string sqlFolioHazirla()
        {
            onbParamOku();
            if (sqlFolioKolonText == null)
            {
                ArrayList sqlFolioList = new ArrayList();
                sqlFolioList.Add("folio_id as \"FolioId\"");
                sqlFolioList.Add("rez_id as \"RezId\"");
                sqlFolioList.Add("folio_no");
                sqlFolioList.Add("musteri_adi");
                sqlFolioList.Add("musteri_soyadi");
                sqlFolioList.Add("acenta_kodu");
                sqlFolioList.Add("acenta_adi");
                sqlFolioList.Add("rez_cintarih");
                sqlFolioList.Add("rez_couttarih");
                sqlFolioList.Add("rez_voucher");
                sqlFolioList.Add("borc");
                sqlFolioList.Add("alacak");
                sqlFolioList.Add("bakiye");
                sqlFolioList.Add("folio_tipi");
                sqlFolioList.Add("folio_durumu");
                sqlFolioList.Add("durumu");
                sqlFolioList.Add("rez_turu");
                foreach (var item in sqlFolioList)
                {
                    if (sqlFolioKolonText == null)
                        sqlFolioKolonText += item;
                    else
                        sqlFolioKolonText += ", " + item;
                }
            }

            // The WHERE conditions on gece and gmus drop any folio that has no undeleted geceleme
            // row dated 1900-01-01 or no undeleted gecelememusteri with columnorder 1.
            string getStr = " select " + sqlFolioKolonText + " from (select vfol.rez_id, vfol.folio_id, " +
                                    "vfol.folio_no, " +
                                    "mus.ad as musteri_adi, " +
                                    "mus.soyadi as musteri_soyadi, " +
                                    "acen.kodu as acenta_kodu, " +
                                    "acen.adi as acenta_adi, " +
                                    "rez.cintarih as rez_cintarih, " +
                                    "rez.couttarih as rez_couttarih, " +
                                    "rez.voucher as rez_voucher, " +
                                    "vfol.borc, " +
                                    "vfol.alacak, " +
                                    "vfol.bakiye, " +
                                    "vfol.folio_tipi, " +
                                    "vfol.folio_durumu, " +
                                    "vfol.durumu, " +
                                    "rez.status as rez_status, " +
                                    "rez_turu " +
                                    "from viewfoliolist vfol " +
                                    "inner join rez on rez.id = vfol.rez_id " +
                                    "left join geceleme gece on gece.rezid = rez.id " +
                                    "left join gecelememusteri gmus on gmus.gecelemeid = gece.id " +
                                    "left join musteri mus on gmus.musteriid = mus.id " +
                                    "left join acenta acen on acen.id = gece.acentaid " +
                                    "where vfol.rez_status = 7 and gece.silinmis = false and gece.gun = '1900-01-01' and gmus.silinmis = false and gmus.columnorder = 1 ) as FolioList";
            return getStr;
        }
        /// <summary>
        /// Returns a new list and leaves getList unchanged; the date comparisons use OnbDate as
        /// last loaded, and DateTime equality also compares the time of day.
        /// </summary>
        public List<SqlRezOrtak> getRezOrtakListFiltre(List<SqlRezOrtak> getList, ListeTipi getTip)
        {
            List<SqlRezOrtak> getReturnlist = new List<SqlRezOrtak>();
            switch (getTip)
            {
                case ListeTipi.Inhouse:
                    getReturnlist = getList.Where(s => s.rez_status == 7).ToList();
                    break;
                case ListeTipi.GelRez:
                    getReturnlist = getList.Where(s => s.rez_status == 3 && s.rez_cintarih == OnbDate).ToList();
                    break;
                case ListeTipi.GitRez:
                    getReturnlist = getList.Where(s => s.rez_status == 7 && s.rez_couttarih == OnbDate).ToList();
                    break;
                case ListeTipi.GerCin:
                    getReturnlist = getList.Where(s => s.rez_status == 7 && s.rez_cintarih == OnbDate).ToList();
                    break;
                case ListeTipi.GerCout:
                    getReturnlist = getList.Where(s => s.rez_status == 8 && s.rez_couttarih == OnbDate).ToList();
                    break;
                case ListeTipi.PreCin:
                    getReturnlist = getList.Where(s => s.rez_status == 6 && s.rez_cintarih == OnbDate).ToList();
                    break;
                // An enum value with no case here leaves the result empty rather than returning
                // the input.
                default:
                    break;
            }
            return getReturnlist;
        }
        /// <summary>
        /// The underlying values run 1 to 6; only these six members select rows in
        /// getRezOrtakListFiltre.
        /// </summary>
        public enum ListeTipi
        {
            Inhouse = 1,
            GelRez = 2,
            GitRez = 3,
            GerCin = 4,
            GerCout = 5,
            PreCin = 6
        }
        /// <summary>
        /// Month and day are not zero-padded, so month 3 and day 5 give "-3-5" after the year; the
        /// queries embed this text in quotes as a date literal.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            return getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }
        /// <summary>
        /// On any exception, including a result with no tables, the user sees a message and an
        /// empty list is returned, so callers cannot tell a failure from a query with no rows.
        /// </summary>
        public List<T> sqlOrtakHazirla<T>(string sqlQery)
        {
            try
            {
                var getData = datastatic.staticbag.DataSetAl(sqlQery);
                // Only the first table is used; any further result sets in the DataSet are
                // ignored.
                DataTable dttable = getData.Tables[0]; ;
                getData.Dispose();
                return ConvertToList<T>(dttable);
            }
            catch
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz.");
            }
            return new List<T>();
        }
        /// <summary>
        /// When several undeleted CALISMA_TARIHI rows exist, the first one returned by ReadRam
        /// wins.
        /// </summary>
        public void onbParamOku()
        {
            var getOnbDate = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault();
            if (getOnbDate == null)
                OnbDate = new DateTime(1900, 1, 1);
            else
                OnbDate = Convert.ToDateTime(getOnbDate.Deger);
        }
        /// <summary>
        /// T must have a parameterless constructor for Activator.CreateInstance; properties with no
        /// matching column, or with no setter, keep their constructed values.
        /// </summary>
        public List<T> ConvertToList<T>(DataTable dt)
        {
            // Names are compared with List.Contains, which is case-sensitive, which is why the
            // builders quote aliases such as "RezId" to keep their capitals.
            var columnNames = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var properties = typeof(T).GetProperties();
            return dt.AsEnumerable().Select(row =>
            {
                var objT = Activator.CreateInstance<T>(); ;
                foreach (var pro in properties)
                {
                    if (pro.CanWrite)
                    {
                        if (columnNames.Contains(pro.Name))
                        {
                            PropertyInfo prop = objT.GetType().GetProperty(pro.Name);
                            // DBNull becomes null. Other values go through Convert.ChangeType to
                            // the property type, so a column whose value cannot convert throws and
                            // reaches the catch in sqlOrtakHazirla when called from there.
                            pro.SetValue(objT, row[pro.Name] == DBNull.Value ? null : Convert.ChangeType(row[pro.Name], prop.PropertyType), null);
                        }
                    }
                }
                return objT;
            }).ToList();
        }
    }
}
