/*
 * Builds raw SQL text for the reservation, folio, group folio and night-level cast lists, runs it,
 * and maps the rows onto row classes by column name. Each builder first calls onbParamOku, which
 * stores the business day in the shared static OnbDate. The rez query and getRezOrtakListFiltre
 * compare against that date, so the filter is only meaningful after a builder has run. Column
 * lists are joined into static strings. The folio and cast lists are built once and reused; the
 * rez list is rebuilt on every call. readQueryToClass runs a query and passes its first table to
 * ConvertToList, which creates one T per row.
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
    using SistemOnbParam = Velrevex.Interface.OnbParamTip;
    public static class SQLRezIslemler
    {
        #region SqlQueryHazirlayan

        /// <summary>
        /// Comma-joined SELECT column lists; null means not built yet. The folio and cast texts are
        /// built on first use and kept in these statics, so later edits to their liste entries only
        /// apply to a fresh process.
        /// </summary>
        private static string sqlRezKolonText;
        private static string sqlFolioKolonText;
        private static string sqlGrupFolioKolonText;
        private static string sqlCastKolonText;
        /// <summary>
        /// Business day shared by the rez query and getRezOrtakListFiltre; every builder refreshes
        /// it through onbParamOku.
        /// </summary>
        private static DateTime OnbDate;
        /// <summary>
        /// Rebuilt on each call because the PostingFiyat and citykontrol columns and the WHERE
        /// clause embed the current business day as literals. A cached text would keep an old date.
        /// </summary>
        public static string sqlRezHazirla()
        {
            onbParamOku();
            string markarw = (@"\ ");
            string markasign = "\"";

            ArrayList liste = new ArrayList();
            // Quoted aliases keep their mixed case (OdaId, RezId) and so match property names in
            // ConvertToList, which compares names case-sensitively. Unquoted columns come back
            // lower-case and must match lower-case property names.
            liste.Add("oda_id as \"OdaId\"");
            liste.Add("rez_id as \"RezId\"");
            liste.Add("rez_status");
            liste.Add("rez_no");
            liste.Add("oda_kodu");
            liste.Add("geceleme_odasayisi");
            liste.Add("odatemiz_temiz");
            liste.Add("gecelememusteri_musterimusteriid");
            liste.Add("musteri_ad");
            liste.Add("musteri_soyadi");
            liste.Add("acenta_adi");
            liste.Add("rezdetayek_cinsaat");
            liste.Add("rez_cintarih");
            liste.Add("rez_couttarih");
            liste.Add("rezdetayek_coutsaat");
            liste.Add("rezdetayek_latecoutzaman");
            liste.Add("rezdetayek_transfersaat");
            liste.Add("rez_voucher");
            liste.Add("geceleme_pax");
            liste.Add("geceleme_chi");
            liste.Add("geceleme_fre");
            liste.Add("geceleme_beb");
            liste.Add("odakonum_adi");
            liste.Add("fiyatkonum_adi");
            liste.Add("pansiyon_adi");
            liste.Add("rezdetayek_aciklama");
            liste.Add("rez_satistarih");
            liste.Add("rezdetayek_islenmetarih");
            liste.Add("rezdetayek_opsiyontarih");
            liste.Add("ulke_adi");
            liste.Add("vip_kodu");
            liste.Add("vip_adi");
            liste.Add("odeme_adi");
            liste.Add("pazar_adi");
            liste.Add("rezdetayek_odemedurumu");
            liste.Add("rez_guncellemetarihi");
            liste.Add("oda_guncellemetarihi");
            // Exposes the room reference id under the column name onbreferans_id, the same name
            // the folio queries use.
            liste.Add("odaref_id as onbreferans_id");
            liste.Add("gecgiris");
            // Sums hrk_tutardv from getfiyatlist for this reservation on the business day only.
            // With no rows the SQL sum is NULL, which ConvertToList turns into 0 on a double
            // property.
            liste.Add("(select sum(hrk_tutardv) as tutar from getfiyatlist(viewrezlist.rez_id,true) where hrk_tarih = '" + getDateSql(OnbDate) + "') as \"PostingFiyat\"");
            liste.Add("rezdetayek_cinkuru");
            // True when a non-deleted posting on the business day exists on a type 1 folio of this
            // reservation, with the depkodid stored in onbparam parameter 19, and the business day
            // is not the check-out day. coalesce turns "no such row" into false.
            liste.Add(@"coalesce((select true from hrk inner join folio on folio.id = hrk.folioid where hrk.silinmis = false and folio.tipi = 1 and depkodid = (select deger::int from onbparam where parametre = 19) and hrk.tarih = '" + getDateSql(OnbDate) + "' and folio.rezid = viewrezlist.rez_id and hrk.tarih != viewrezlist.rez_couttarih limit 1),false) as citykontrol");
            liste.Add("(select doviz_id from getrezfiyat(viewrezlist.rez_id) limit 1) as doviz_id");
            // Falls back to false when no matching oda row is found.
            liste.Add("coalesce((select hayali from oda  where id = viewrezlist.oda_id),false) as oda_hayali");

            // Reset first because this text is rebuilt every call; without it the null check below
            // would fail and a second call would append the whole column list again.
            sqlRezKolonText = null;
            foreach (var l in liste)
            {
                // The first item is appended to null, which C# concatenation treats as empty, so
                // it gets no leading comma; later items get ", " first. For example, items a and b
                // give "a, b".
                if (sqlRezKolonText == null)
                    sqlRezKolonText += l;
                else
                    sqlRezKolonText = sqlRezKolonText + ", " + l;

            }

            // Keeps rows whose stay covers the business day, with both ends inclusive, with
            // rez_turu 1 and gecelememusteri_columnorder at most 1. It leaves out rez_tipi 3,
            // which is the set sqlGrupFolioHazirla selects.
            string sql = "Select " + sqlRezKolonText + @" from viewrezlist where (rez_cintarih <= '" + getDateSql(OnbDate) + "' and rez_couttarih >= '" + getDateSql(OnbDate) + "') and rez_turu = 1 and gecelememusteri_columnorder <= 1 and rez_tipi != 3";

            return sql;
        }

        /// <summary>
        /// Returns folios of reservations with status 7, or folios with folio_durumu 3. Only
        /// geceleme rows with gun '1900-01-01' and the guest row with columnorder 1 are joined, and
        /// the outer select picks the cached column list from the inner FolioList.
        /// </summary>
        public static string sqlFolioHazirla()
        {
            onbParamOku();

            string sql = "";

            // Shared with sqlGrupFolioHazirla; whichever folio builder runs first builds it.
            if (sqlFolioKolonText == null)
            {
                ArrayList liste = new ArrayList();
                liste.Add("folio_id as \"FolioId\"");
                liste.Add("rez_id as \"RezId\"");
                liste.Add("folio_no");
                liste.Add("musteri_adi");
                liste.Add("musteri_soyadi");
                liste.Add("acenta_kodu");
                liste.Add("acenta_adi");

                liste.Add("rez_cintarih");
                liste.Add("rez_couttarih");
                liste.Add("rez_voucher");
                liste.Add("borc");
                liste.Add("alacak");
                liste.Add("bakiye");
                liste.Add("folio_tipi");
                liste.Add("folio_durumu");
                liste.Add("gunlukfiyat");
                liste.Add("doviz");
                liste.Add("toplamdoviz");
                liste.Add("toplamtl");
                liste.Add("durumu");
                liste.Add("rez_turu");
                liste.Add("oda_adi");
                liste.Add("odeme_adi");
                liste.Add("ulke_adi");
                liste.Add("pazar_adi");
                liste.Add("rezek_cout");
                liste.Add("rezek_aciklama");
                liste.Add("pansiyon_adi");
                liste.Add("onbreferans_id");
                liste.Add("rez_status");

                foreach (var l in liste)
                {
                    if (sqlFolioKolonText == null)
                        sqlFolioKolonText += l;
                    else
                        sqlFolioKolonText = sqlFolioKolonText + ", " + l;

                }
            }

            // The branches differ in where onbreferans_id comes from: the room's onbreferansid
            // when RefNereden is Olustur, otherwise the room location's.
            if (Kullanici.RefNereden == ReferansNereden.Olustur)
            {
                // GunlukFiyat divides hrk_tutardv by the number of nights, using 1 for a
                // zero-night stay, and rounds to 2 decimals. For example, 300 over 3 nights gives
                // 100.00, and a same-day stay gives 300.00. The unquoted aliases GunlukFiyat and
                // Doviz come back lower-case, which is how the outer select names them.
                sql = @" select " + sqlFolioKolonText + @" from (select vfol.rez_id, vfol.folio_id, vfol.folio_no, mus.ad as musteri_adi, mus.soyadi as musteri_soyadi, acen.kodu as acenta_kodu, acen.adi as acenta_adi, rez.cintarih as rez_cintarih, rez.couttarih as rez_couttarih, rez.voucher as rez_voucher, vfol.borc, vfol.alacak, vfol.bakiye, vfol.folio_tipi, vfol.folio_durumu, vfol.durumu, rez.status as rez_status, rez_turu, oda.adi  as oda_adi, ode.adi as odeme_adi, ulke.adi as ulke_adi, pazar.adi as pazar_adi, rezek.coutsaat as rezek_cout, rezek.aciklama as rezek_aciklama, pans.adi as pansiyon_adi, oda.onbreferansid as onbreferans_id, round(cast(rezfiy.hrk_tutardv / (  case when rez.couttarih - rez.cintarih = 0 then 1 else rez.couttarih - rez.cintarih  end ) as decimal(13, 2)), 2) as GunlukFiyat, rezfiy.doviz_adi as Doviz,  hrk_tutardv as ToplamDoviz, hrk_tutar as ToplamTL  from viewfoliolist vfol inner join rez on rez.id = vfol.rez_id left join geceleme gece on gece.rezid = rez.id left join gecelememusteri gmus on gmus.gecelemeid = gece.id left join musteri mus on gmus.musteriid = mus.id left join acenta acen on acen.id = gece.acentaid left join oda on oda.id = gece.odaid left join gecelemedetayek gecek on gecek.id = gece.id left join odeme ode on ode.id = gecek.odemeid left join rezdetayek rezek on rezek.id = rez.id left join ulke on ulke.id = rezek.ulkeid left join pazar on pazar.id = gecek.pazarid left join pansiyon pans on pans.id = gece.pansiyonid left join odakonum okonum on okonum.id  = gece.odakonumid left join getrezfiyattumrezlist(vfol.rez_id) as rezfiy on true where (vfol.rez_status = 7 or vfol.folio_durumu = 3) and gece.silinmis = false and gece.gun = '1900-01-01' and gmus.silinmis = false and gmus.columnorder = 1 ) as FolioList";
            }
            else
            {
                sql = @" select " + sqlFolioKolonText + @" from (select vfol.rez_id, vfol.folio_id, vfol.folio_no, mus.ad as musteri_adi, mus.soyadi as musteri_soyadi, acen.kodu as acenta_kodu, acen.adi as acenta_adi, rez.cintarih as rez_cintarih, rez.couttarih as rez_couttarih, rez.voucher as rez_voucher, vfol.borc, vfol.alacak, vfol.bakiye, vfol.folio_tipi, vfol.folio_durumu, vfol.durumu, rez.status as rez_status, rez_turu, oda.adi  as oda_adi, ode.adi as odeme_adi, ulke.adi as ulke_adi, pazar.adi as pazar_adi, rezek.coutsaat as rezek_cout, rezek.aciklama as rezek_aciklama, pans.adi as pansiyon_adi, okonum.onbreferansid as onbreferans_id,  round(cast(rezfiy.hrk_tutardv / (  case when rez.couttarih - rez.cintarih = 0 then 1 else rez.couttarih - rez.cintarih  end ) as decimal(13, 2)), 2) as GunlukFiyat, rezfiy.doviz_adi as Doviz,  hrk_tutardv as ToplamDoviz, hrk_tutar as ToplamTL  from viewfoliolist vfol inner join rez on rez.id = vfol.rez_id left join geceleme gece on gece.rezid = rez.id left join gecelememusteri gmus on gmus.gecelemeid = gece.id left join musteri mus on gmus.musteriid = mus.id left join acenta acen on acen.id = gece.acentaid left join oda on oda.id = gece.odaid left join gecelemedetayek gecek on gecek.id = gece.id left join odeme ode on ode.id = gecek.odemeid left join rezdetayek rezek on rezek.id = rez.id left join ulke on ulke.id = rezek.ulkeid left join pazar on pazar.id = gecek.pazarid left join pansiyon pans on pans.id = gece.pansiyonid left join odakonum okonum on okonum.id  = gece.odakonumid left join getrezfiyattumrezlist(vfol.rez_id) as rezfiy on true where (vfol.rez_status = 7 or vfol.folio_durumu = 3) and gece.silinmis = false and gece.gun = '1900-01-01' and gmus.silinmis = false and gmus.columnorder = 1 ) as FolioList";
            }



            return sql;
        }
        /// <summary>
        /// Same outer column list as sqlFolioHazirla, but for rez_tipi 3 reservations, with no
        /// status filter and no guest join. Both name columns take tumbilbord.adi, and the inner
        /// join drops reservations with no tumbilbord row.
        /// </summary>
        public static string sqlGrupFolioHazirla()
        {
            onbParamOku();

            string sql = "";

            // Reuses the folio column text; the list here is identical, so which builder creates
            // it first makes no difference.
            if (sqlFolioKolonText == null)
            {
                ArrayList liste = new ArrayList();
                liste.Add("folio_id as \"FolioId\"");
                liste.Add("rez_id as \"RezId\"");
                liste.Add("folio_no");
                liste.Add("musteri_adi");
                liste.Add("musteri_soyadi");
                liste.Add("acenta_kodu");
                liste.Add("acenta_adi");

                liste.Add("rez_cintarih");
                liste.Add("rez_couttarih");
                liste.Add("rez_voucher");
                liste.Add("borc");
                liste.Add("alacak");
                liste.Add("bakiye");
                liste.Add("folio_tipi");
                liste.Add("folio_durumu");
                liste.Add("gunlukfiyat");
                liste.Add("doviz");
                liste.Add("toplamdoviz");
                liste.Add("toplamtl");
                liste.Add("durumu");
                liste.Add("rez_turu");
                liste.Add("oda_adi");
                liste.Add("odeme_adi");
                liste.Add("ulke_adi");
                liste.Add("pazar_adi");
                liste.Add("rezek_cout");
                liste.Add("rezek_aciklama");
                liste.Add("pansiyon_adi");
                liste.Add("onbreferans_id");
                liste.Add("rez_status");

                foreach (var l in liste)
                {
                    if (sqlFolioKolonText == null)
                        sqlFolioKolonText += l;
                    else
                        sqlFolioKolonText = sqlFolioKolonText + ", " + l;

                }
            }

            sql = @" select " + sqlFolioKolonText + @" from (select vfol.rez_id, vfol.folio_id, vfol.folio_no, tbil.adi as musteri_adi, tbil.adi as musteri_soyadi, acen.kodu as acenta_kodu, acen.adi as acenta_adi, rez.cintarih as rez_cintarih, rez.couttarih as rez_couttarih, rez.voucher as rez_voucher, vfol.borc, vfol.alacak, vfol.bakiye, vfol.folio_tipi, vfol.folio_durumu, vfol.durumu, rez.status as rez_status, rez_turu, oda.adi  as oda_adi, ode.adi as odeme_adi, ulke.adi as ulke_adi, pazar.adi as pazar_adi, rezek.coutsaat as rezek_cout, rezek.aciklama as rezek_aciklama, pans.adi as pansiyon_adi, okonum.onbreferansid as onbreferans_id,  round(cast(rezfiy.hrk_tutardv / (  case when rez.couttarih - rez.cintarih = 0 then 1 else rez.couttarih - rez.cintarih  end ) as decimal(13, 2)), 2) as GunlukFiyat, rezfiy.doviz_adi as Doviz,  hrk_tutardv as ToplamDoviz, hrk_tutar as ToplamTL  from viewfoliolist vfol inner join rez on rez.id = vfol.rez_id inner join tumbilbord tbil on tbil.id = rez.tumbilbordid  left join geceleme gece on gece.rezid = rez.id left join acenta acen on acen.id = gece.acentaid left join oda on oda.id = gece.odaid left join gecelemedetayek gecek on gecek.id = gece.id left join odeme ode on ode.id = gecek.odemeid left join rezdetayek rezek on rezek.id = rez.id left join ulke on ulke.id = rezek.ulkeid left join pazar on pazar.id = gecek.pazarid left join pansiyon pans on pans.id = gece.pansiyonid left join odakonum okonum on okonum.id  = gece.odakonumid left join getrezfiyattumrezlist(vfol.rez_id) as rezfiy on true where vfol.rez_tipi = 3 and gece.silinmis = false and gece.gun = '1900-01-01' ) as FolioList";

            return sql;
        }

        /// <summary>
        /// Returns viewcastlist rows whose geceleme_gun lies between basTar and bitTar, excluding
        /// rows with a geceleme_bilbordid. Only the date part of each argument reaches the SQL,
        /// through getDateSql.
        /// </summary>
        public static string sqlCastHazirla(DateTime basTar,DateTime bitTar)
        {
            onbParamOku();

            string sql = "";

            if (sqlCastKolonText == null)
            {
                string markarw = (@"\ ");
                string markasign = "\"";

                ArrayList liste = new ArrayList();
                liste.Add("geceleme_id as \"GecelemeId\"");
                liste.Add("rez_id as \"RezId\"");
                liste.Add("oda_id as \"OdaId\"");
                liste.Add("cast_tipi");
                liste.Add("cast_dahil");
                liste.Add("geceleme_gun");
                liste.Add("geceleme_odasayisi");
                liste.Add("geceleme_pax");
                liste.Add("geceleme_chi");
                liste.Add("geceleme_fre");
                liste.Add("geceleme_beb");
                liste.Add("acenta_id");
                liste.Add("acenta_kodu");
                liste.Add("acenta_adi");
                liste.Add("oda_adi");
                liste.Add("oda_hayali");
                liste.Add("odakonum_id");
                liste.Add("odakonum_kodu");
                liste.Add("odakonum_adi");
                liste.Add("fiyatkonum_id");
                liste.Add("fiyatkonum_kodu");
                liste.Add("fiyatkonum_adi");
                liste.Add("pansiyon_id");
                liste.Add("pansiyon_kodu");
                liste.Add("pansiyon_adi");
                liste.Add("ulke_id");
                liste.Add("ulke_kodu");
                liste.Add("ulke_adi");
                liste.Add("odeme_id");
                liste.Add("odeme_kodu");
                liste.Add("odeme_adi");
                liste.Add("odeme_odemetip");
                liste.Add("kdv_id");
                liste.Add("kdv_kodu");
                liste.Add("doviz_id");
                liste.Add("doviz_adi");
                liste.Add("hrk_tutardv");
                liste.Add("hrk_tutar");
                liste.Add("vip_id");
                liste.Add("vip_kodu");
                liste.Add("vip_adi");
                liste.Add("rez_status");
                liste.Add("rez_cintarih");
                liste.Add("rez_couttarih");

                foreach (var l in liste)
                {
                    if (sqlCastKolonText == null)
                        sqlCastKolonText += l;
                    else
                        sqlCastKolonText = sqlCastKolonText + ", " + l;

                }

            }

            // SQL between includes both ends, so passing the same day as basTar and bitTar returns
            // that one day's rows.
            sql = "Select " + sqlCastKolonText + @" from viewcastlist where geceleme_gun between '" + getDateSql(basTar) + "' and '" + getDateSql(bitTar) + "' and geceleme_bilbordid is null";

            return sql;
        }
        #endregion

        #region RezListJsonHazirlama

        /// <summary>
        /// Filters rows that are already loaded, by rez_status and, in every case but Inhouse, by
        /// exact equality with OnbDate as last set by a builder. Inhouse keeps every status 7 row
        /// whatever its dates. Alias members share numbers, so they reach the same case. All seven
        /// values have a case; any other cast value yields an empty list.
        /// </summary>
        public static List<SqlRezOrtak> getRezOrtakListFiltre(List<SqlRezOrtak> getList,ListeTipi getTip)
        {
            List<SqlRezOrtak> list = new List<SqlRezOrtak>();

            switch (getTip)
            {
                case ListeTipi.BeklemedeRez:
                    list = getList.Where(s => s.rez_status == 2 && s.rez_cintarih == OnbDate).ToList();
                    break;
                case ListeTipi.Inhouse:
                    list = getList.Where(s => s.rez_status == 7).ToList();
                    break;
                case ListeTipi.GelRez:
                    list = getList.Where(s => s.rez_status == 3 && s.rez_cintarih == OnbDate).ToList();
                    break;
                case ListeTipi.GitRez:
                    list = getList.Where(s => s.rez_status == 7 && s.rez_couttarih == OnbDate).ToList();
                    break;
                case ListeTipi.GerCin:
                    list = getList.Where(s => s.rez_status == 7 && s.rez_cintarih == OnbDate).ToList();
                    break;
                case ListeTipi.GerCout:
                    list = getList.Where(s => s.rez_status == 8 && s.rez_couttarih == OnbDate).ToList();
                    break;

                case ListeTipi.PreCin:
                    list = getList.Where(s => s.rez_status == 6 && s.rez_cintarih == OnbDate).ToList();
                    break;

            }

            return list;
        }

        #endregion
        #region FunctionLar
        /// <summary>
        /// Writes year-month-day without zero padding and drops the time; for example, month 3 and
        /// day 5 become "-3-5" at the end. Callers paste the result between single quotes in SQL
        /// text.
        /// </summary>
        public static string getDateSql(DateTime getDate)
        {
            bool islem = false;
            string gun = getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
            return gun;
        }
        /// <summary>
        /// Runs the query, takes the first table and maps it. Any exception, including a result
        /// with no table, is shown to the user and yields an empty list, so a failure looks the
        /// same as zero rows to the caller.
        /// </summary>
        public static List<T> readQueryToClass<T>(string sqlQery)
        {
            try
            {
                DataSet dataSet = datastatic.staticbag.DataSetAl(sqlQery);
                DataTable myDataTable = dataSet.Tables[0];
                dataSet.Dispose();
                return ConvertToList<T>(myDataTable);
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz. Hata:" + ex.Message.ToString());
            }

            return new List<T>();
        }

        /// <summary>
        /// Takes the first non-deleted OnbParam whose Parametre is IsGunTarihi and converts its
        /// Deger with Convert.ToDateTime. With no such row, OnbDate becomes 1900-01-01.
        /// </summary>
        public static void onbParamOku()
        {
            OnbParam onbDate = Velrevex.Interface.Data.ReadSrv<OnbParam>(x => x.Silinmis == false && x.Parametre == SistemOnbParam.IsGunTarihi).FirstOrDefault();
            if (onbDate == null)
                OnbDate = new DateTime(1900, 1, 1);
            else
                OnbDate = Convert.ToDateTime(onbDate.Deger);
        }

        /// <summary>
        /// Creates one T per row, so T needs a public parameterless constructor. It copies each
        /// writable property whose name exactly matches a column name; extra columns and unmatched
        /// properties are skipped. DBNull passes null, which reflection stores as the default of a
        /// value type, so a NULL PostingFiyat reads 0. Other values go through Convert.ChangeType
        /// to the property type, which throws when the value can't convert.
        /// </summary>
        public static List<T> ConvertToList<T>(DataTable dt)
        {
            var columnNames = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var properties = typeof(T).GetProperties();
            return dt.AsEnumerable().Select(row =>
            {
                var objT = Activator.CreateInstance<T>();
                foreach (var pro in properties)
                {
                    if (pro.CanWrite == true)
                    {
                        if (columnNames.Contains(pro.Name))
                        {
                            PropertyInfo pI = objT.GetType().GetProperty(pro.Name);
                            pro.SetValue(objT, (row[pro.Name] == DBNull.Value) ? null : Convert.ChangeType(row[pro.Name], pI.PropertyType));
                        }
                    }
                }
                return objT;
            }).ToList();
        }

        /// <summary>
        /// Returns the DataSet unconverted. On an exception it shows the message and returns an
        /// empty DataSet with no tables, so callers must check Tables.Count before reading
        /// Tables[0].
        /// </summary>
        public static DataSet readQueryToDataset(string sqlQery)
        {
            try
            {

                return datastatic.staticbag.DataSetAl(sqlQery);
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz. Hata:" + ex.Message.ToString());
            }

            return new DataSet();
        }
        #endregion
        #region Enums

        /// <summary>
        /// Values 1 to 7 select a rule in getRezOrtakListFiltre. Later names are aliases with the
        /// same numbers: Gelecek, gelecekMisafir and GelRez all equal 2 and filter identically.
        /// </summary>
        public enum ListeTipi
        {
            Inhouse = 1,
            GelRez = 2,
            GitRez = 3,
            GerCin = 4,
            GerCout = 5,
            PreCin = 6,
            BeklemedeRez = 7,
            // The names the status screens use for the same lists.
            GelenRez = GerCin,
            GidenRez = GerCout,
            Gelecek = GelRez,
            Giden = GitRez,
            gelecekMisafir = GelRez,
            gitmesiGereken = GitRez,
            inhouse = Inhouse,
            beklemeliste = BeklemedeRez,
            preCheckliste = PreCin
        }
        #endregion
    }
}
