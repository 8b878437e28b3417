/*
 * Turns lists of Hrk movements into data for the folio form's grids. FolioGridIcmalDep totals the
 * movements by department and currency. FolioGridBakiyeIcmal works out a closing balance for each
 * currency of a bank found by its name. DataSourceAt turns each movement into a FolioList row,
 * adds a source-folio description read with SQL, and binds the rows to the grid using column names
 * taken by reflection. All three leave out deleted movements and the two Folio_Iade types;
 * SqlAnyList and kurTipiIsimVer are helpers for DataSourceAt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;

using System.Reflection;
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Context = Velrevex.Data.Context;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, Velrevex.Interface.IControlRenvivel
    {
        #region Metodlar

        /// <summary>
        /// Sorting by Tarih before GroupBy makes the groups come out in the order of each
        /// department/currency pair's earliest movement. Doviz becomes null when the currency id
        /// cannot be read.
        /// </summary>
        private object FolioGridIcmalDep(List<Hrk> hrks)
        {
            var a = hrks.OrderBy(s => s.Tarih).Where(hr => !hr.Silinmis && hr.IslemTipi != IslemTipi.Folio_Iade_Odeme && hr.IslemTipi != IslemTipi.Folio_Iade_Tahsilat).GroupBy(hr => new { depkodId = hr.DepkodId, dovizId = hr.DovizId }).Select(ghr => new DepList
            {

                Departman = Interface.Data.ReadRam<Depkod>(ghr.Key.depkodId).Kodu + "-" + Interface.Data.ReadRam<Depkod>(ghr.Key.depkodId).Adi,

                Doviz = Interface.Data.ReadRam<Doviz>(ghr.Key.dovizId)?.Adi,
                TutarDv = ghr.Sum(x => x.TutarDv),
                TutarTl = ghr.Sum(x => x.Tutar),

            }).ToList();


            return a;


        }// Depoartman bazlı folio dökümü


        /// <summary>
        /// Returns null when no bank matches, and otherwise a list that may be empty. The bank is
        /// the first one whose upper-cased name contains "MB" or "MERKEZ".
        /// </summary>
        private object FolioGridBakiyeIcmal(List<Hrk> hrks)
        {
            List<BakiyeList> lBakiye = new List<BakiyeList>();
            BakiyeList tekBakiye = null;
            // One Folio is reused for every currency, so FolKapamaBakiyeDovizId must be set before
            // each FolHesapKapamaHesapla call, and the results must be copied out before the next
            // pass.
            Folio fol = new Folio();

            var getBanka = Interface.Data.ReadRam<Banka>(s => s.Adi.ToUpper().IndexOf("MB") != -1 || s.Adi.ToUpper().IndexOf("MERKEZ") != -1).FirstOrDefault();
            if (getBanka == null)
                return null;


            DateTime onbDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnbDate);

            var tempHrk = hrks.Where(s => !s.Silinmis && s.IslemTipi != IslemTipi.Folio_Iade_Odeme && s.IslemTipi != IslemTipi.Folio_Iade_Tahsilat).ToList();
            var tempDoviz = Interface.Data.ReadRam<Doviz>(s => s.BankaId == getBanka.Id && s.Silinmis == false && s.Pasif == false);
            // Convert.ToInt32 sorts the codes by number, so "2" comes before "10", and it throws
            // if a Kodu is not numeric. Take(10) runs before the rate check, so a currency that is
            // skipped still uses up one of the ten places.
            foreach (var tekDoviz in tempDoviz.OrderBy(s => Convert.ToInt32(s.Kodu)).Take(10))
            {

                // The rate must be dated exactly at the front-office date read above, and a rate
                // that is missing or not positive drops that currency.
                var kur = Interface.Data.ReadRam<Kur>(s => s.Silinmis == false && s.Tarih == onbDate && s.DovizId == tekDoviz.Id).FirstOrDefault();
                if (kur == null || kur.KurTutar <= 0)
                    continue;

                // A new row is needed on each pass because its values are copied from the shared
                // Folio.
                tekBakiye = new BakiyeList();

                fol.FolKapamaBakiyeDovizId = tekDoviz.Id;
                fol.FolHesapKapamaHesapla(tempHrk);

                tekBakiye.DovizId = tekDoviz.Id;
                tekBakiye.Doviz = tekDoviz.Adi;
                tekBakiye.TutarDv = fol.FolKapamaBakiyeTutarDv;
                tekBakiye.Tutar = fol.FolKapamaBakiyeTutar;

                lBakiye.Add(tekBakiye);
            }

            return lBakiye;
        }

        public void DataSourceAt(VelrevexGridControl _FolioGrid, ICollection<Hrk> _listHrk)
        {
            BindingList<FolioList> blFolio = new BindingList<FolioList>();
            if (_listHrk.Count > 0)
            {

                // When no movement has a source folio, the query is not run at all, so the SQL
                // never ends with an empty "in()".
                var hrkFolIdList = _listHrk.Where(s => s.KaynakFolioId.HasValue).Select(s => s.KaynakFolioId.Value).ToList();
                // Returns one row per source folio: room code, then first name and surname of the
                // guest with columnorder up to 1 on the geceleme row dated 1900-01-01.
                DataSet ds = hrkFolIdList.Count == 0 ? new DataSet() : Context.baglanti.staticbag.DataSetAl("select folio.id as folio_id, " +
                    "oda.kodu || '-' || mus.ad || ' ' || mus.soyadi as aciklama " +
                   " from folio " +
                   " inner join geceleme gece on gece.rezid = folio.rezid and gece.gun = '1900-01-01' " +
                   " inner join gecelememusteri gmus on gmus.gecelemeid = gece.id and gmus.columnorder <= 1" +
                  " inner join musteri mus on mus.id = gmus.musteriid " +
                  " inner join oda on oda.id = gece.odaid " +
                  " where folio.id in(" + SqlAnyList(hrkFolIdList).ToString() + ")");


                DataTable hrkFolBilgiDt = null;
                // If no table comes back, hrkFolBilgiDt stays null, and the ?. chains below give
                // just "N-" or "T-".
                if (ds.Tables.Count > 0 && ds.Tables[0] != null)
                    hrkFolBilgiDt = ds.Tables[0];


                // A movement counts as a transfer when a non-deleted hrkTransfer entry points to
                // its Id.
                var fktransfer = hrkTransfer.Where(s => !s.Silinmis && _listHrk.Select(x => x.Id).Contains(s.HrkId)).ToList();

                // The department's BA puts Tutar into TutarBorc or TutarAlacak and 0 into the
                // other. A code of "5" shows as "005-". Doviz shows as bank name and currency
                // name, or "Tanımsız" when there is no DovizId. KaynakBilgi is "T-" for a transfer
                // and "N-" otherwise, followed by the source folio's description. Rows are sorted
                // by Tarih, then HrkId.
                blFolio = new BindingList<FolioList>(_listHrk.Where(Fol => !Fol.Silinmis && Fol.IslemTipi != IslemTipi.Folio_Iade_Odeme && Fol.IslemTipi != IslemTipi.Folio_Iade_Tahsilat).Select(Fol => new FolioList
                {
                    FolioId = Fol.FolioId,
                    HrkId = Fol.Id,
                    Tarih = Fol.Tarih,
                    DepartmanAdi = getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().Kodu.PadLeft(3, '0') + "-" + getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().Adi,
                    Doviz = (Fol.DovizId != null) ? getBanka.Where(b => b.Id == getDoviz.Where(d => d.Id == Fol.DovizId.Value).FirstOrDefault().BankaId).FirstOrDefault().Adi + "-" + getDoviz.Where(d => d.Id == Fol.DovizId.Value).FirstOrDefault().Adi : "Tanımsız",
                    TutarTL = Fol.Tutar,
                    TutarDV = Fol.TutarDv,
                    Kur = Fol.HrkKur,
                    BorcAlacak = getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().BA,
                    IslemTipi = Fol.IslemTipi,
                    Zaman = Fol.Saat,
                    CekNo = Fol.HrkCekNo,
                    Aciklama = Fol.Aciklama,
                    Bakiye = Fol.HrkGunBakiye,
                    IslemKullanici = Fol.IslemKullanici,
                    TutarBorc = getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().BA == BorcAlacak.Borc ? Fol.Tutar : 0,
                    TutarAlacak = getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().BA == BorcAlacak.Alacak ? Fol.Tutar : 0,
                    KaynakFolioId = Fol.KaynakFolioId,
                    KaynakBilgi = (fktransfer.FirstOrDefault(s => s.HrkId == Fol.Id) == null ?

                                  "N-" + hrkFolBilgiDt?.AsEnumerable().FirstOrDefault(s => s.Field<int>("folio_id") == Fol?.KaynakFolioId)?.Field<string>("aciklama")

                                  : "T-" + hrkFolBilgiDt?.AsEnumerable().FirstOrDefault(s => s.Field<int>("folio_id") == Fol?.KaynakFolioId)?.Field<string>("aciklama")),
                    Transfer = fktransfer.FirstOrDefault(s => s.HrkId == Fol.Id) == null ? false : true,
                    KurTipi = kurTipiIsimVer(Fol.KurTipi)

                }).OrderBy(x => x.Tarih).ThenBy(y => y.HrkId).ToList());
            }

            ArrayList alColumns = new ArrayList();

            // DeclaredOnly means only properties declared on FolioList itself become grid columns,
            // not inherited ones.
            PropertyInfo[] properties =
               typeof(FolioList).GetProperties(BindingFlags.Public |
                                          BindingFlags.Instance |
                                          BindingFlags.DeclaredOnly);

            foreach (PropertyInfo info in properties)
            {
                alColumns.Add(info.Name);// Folio classında hangi propertyler varsa onu dönüyor Gridin içine 

            }

            // An empty list is still bound, so the grid gets its columns even when there are no
            // movements.
            _FolioGrid.Glink = new LinkIlist { DataSource = blFolio, mergefield = null, coloumns = (string[])alColumns.ToArray(typeof(string)), SagClickGizle=true };

        }


        /// <summary>
        /// Makes the comma list for the SQL IN clause: [3, 7, 9] gives "3, 7, 9", and an empty list
        /// gives an empty builder.
        /// </summary>
        public StringBuilder SqlAnyList(List<int> getListe)
        {
            var result = new StringBuilder();
            foreach (var c in getListe)
            {
                if (result.ToString().Length > 0)
                {
                    result.Append(", ");
                }
                result.Append(c);
            }
            return result;
        }// SqlAnyla ilgili 

        /// <summary>
        /// Null gives an empty string, and any value not listed falls back to the enum's own name.
        /// </summary>
        public string kurTipiIsimVer(HrkKurTipi? getKurTipi)
        {
            if (getKurTipi == null)
                return "";

            switch (getKurTipi)
            {
                case HrkKurTipi.OnBuro_Gunluk:
                    return "Günlük";

                case HrkKurTipi.OnBuro_Ortalama:
                    return "Ortalama";

                case Interface.HrkKurTipi.OnBuro_CheckIn:
                    return "CheckIn";

                default:
                    return getKurTipi.ToString();
            }
        }

    }
    #endregion
}
