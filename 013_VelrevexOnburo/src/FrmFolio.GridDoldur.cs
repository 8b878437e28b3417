/*
 * Builds the rows of a folio grid from a collection of Hrk entries and computes closing balances
 * per currency. DataSourceAt drops deleted and transfer in/out entries and fetches source folio
 * descriptions in one SQL query whose id list comes from SqlAnyList. It then binds FolioList rows,
 * with column names read by reflection, to the grid's Glink. FolioGridBakiyeIcmal picks a bank by
 * name and runs Folio's closing calculation for each of its currencies that has a usable rate.
 * kurTipiIsimVer turns a rate type into display text.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data;

using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using HtmlAgilityPack;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        public void DataSourceAt(VelrevexGridControl _FolioGrid, ICollection<Data.Model.Onburo.Hrk> _listHrk)
        {
            // Starts empty so an empty _listHrk still binds an empty list to the grid.
            var dataFolio = new BindingList<FolioList>();
            if (_listHrk.Count > 0)
            {
                // Entries without a KaynakFolioId have no source folio to look up.
                var hrkFolioList = _listHrk.Where(s => s.KaynakFolioId.HasValue).Select(s=>s.KaynakFolioId.Value).ToList();
                // The query is skipped when no entry has a source folio, because SqlAnyList would
                // then give an empty IN list. Each row's text joins the room code with the name
                // and surname of the guest whose columnorder is at most 1.
                var hrkFolBilgiDs = hrkFolioList.Count == 0 ? new DataSet() : Context.baglanti.staticbag.DataSetAl($@"select folio.id as folio_id, oda.kodu || '-' || mus.ad || ' ' || mus.soyadi as aciklama 
 from folio 
 inner join geceleme gece on gece.rezid = folio.rezid and gece.gun = '1900-01-01' 
 inner join gecelememusteri gmus on gmus.gecelemeid = gece.id and gmus.columnorder <= 1
inner join musteri mus on mus.id = gmus.musteriid 
 inner join oda on oda.id = gece.odaid 
 where folio.id in({SqlAnyList(hrkFolioList)})");
                DataTable hrkFolBilgiDt = null;
                // If no table comes back, hrkFolBilgiDt stays null and the null-conditional
                // lookups below yield null, so KaynakBilgi is just "N-" or "T-".
                if (hrkFolBilgiDs.Tables.Count > 0 && hrkFolBilgiDs.Tables[0] != null)
                    hrkFolBilgiDt = hrkFolBilgiDs.Tables[0];
                // An entry that has a non-deleted transfer record here is marked Transfer and its
                // KaynakBilgi gets the "T-" prefix. Other entries get "N-".
                var fktransfer = hrkTransfer.Where(s => !s.Silinmis && _listHrk.Select(x=>x.Id).Contains(s.HrkId)).ToList();
                // The department code is padded to three digits, so code "5" gives "005-" plus the
                // name. The amount goes to TutarBorc or TutarAlacak by the department's BA, and
                // the other column gets 0. Entries without DovizId show "Tanımsız". Rows are
                // sorted by Tarih, then by entry Id.
                dataFolio = new BindingList<FolioList>(_listHrk.Where(Fol => !Fol.Silinmis && Fol.IslemTipi != IslemTipi.Transfer_Giris && !(Fol.IslemTipi == IslemTipi.Transfer_Cikis))
                    .Select(Fol =>
                        new FolioList()
                        {
                            FolioId = Fol.FolioId,
                            HrkId = Fol.Id,
                            Tarih = Fol.Tarih,
                            DepartmanAdi = getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().Kodu.PadLeft(3, '0') + "-" + getDepkod.Where(s=>s.Id == Fol.DepkodId).FirstOrDefault().Adi,
                            TutarTL = Fol.Tutar,
                            TutarDV = Fol.TutarDv,
                            Doviz = Fol.DovizId != null ? getBanka.Where(b => b.Id == getDoviz.Where(d => d.Id == Fol.DovizId.Value).FirstOrDefault().BankaId).FirstOrDefault().Adi + "-" + getDoviz.Where(s => s.Id == Fol.DovizId.Value).FirstOrDefault().Adi : "Tanımsız",
                            BorcAlacak = getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().BA,
                            IslemTipi = Fol.IslemTipi,
                            Zaman = Fol.Saat,
                            CekNo = Fol.HrkCekNo,
                            Aciklama = Fol.Aciklama,
                            Bakiye = Fol.HrkGunBakiye,
                            Kur = Fol.HrkKur,
                            IslemKullanici = Fol.IslemKullanici,

                            TutarBorc = getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().BA == BorcAlacak.Borc ? Fol.Tutar : 0,
                            TutarAlacak = getDepkod.Where(s => s.Id == Fol.DepkodId).FirstOrDefault().BA == BorcAlacak.Alacak ? Fol.Tutar : 0,
                            KaynakFolioId = Fol.KaynakFolioId,
                            KaynakBilgi = fktransfer.FirstOrDefault(s=>s.HrkId == Fol.Id)==null?"N-"+hrkFolBilgiDt?.AsEnumerable().Where(s=>s.Field<int>("folio_id")== Fol?.KaynakFolioId).FirstOrDefault()?.Field<string>("aciklama")  : "T-" + hrkFolBilgiDt?.AsEnumerable().Where(s => s.Field<int>("folio_id") == Fol?.KaynakFolioId).FirstOrDefault()?.Field<string>("aciklama"),
                            Transfer = fktransfer.FirstOrDefault(s => s.HrkId == Fol.Id) == null ? false : true,
                            KurTipi = kurTipiIsimVer(Fol.KurTipi)
                        })
                    .OrderBy(x=>x.Tarih).ThenBy(y=>y.HrkId)
                    .ToList());
            }
           
            ArrayList gosterilecekAlanlar = new ArrayList();

            // DeclaredOnly keeps properties inherited from base classes out of the column list.
            PropertyInfo[] prop = typeof(Data.Model.Ortak.FolioList).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            foreach (PropertyInfo name in prop)
            {
                gosterilecekAlanlar.Add(name.Name);
            }
            // Rows and column names are handed to the grid together in one LinkIlist, with the
            // right-click menu hidden.
            _FolioGrid.Glink = new LinkIlist
            {
                DataSource = dataFolio,
                mergefield = null,
                coloumns = (string[])gosterilecekAlanlar.ToArray(typeof(string)),
                SagClickGizle = true
            };
        }
        /// <summary>
        /// Returns a List&lt;BakiyeList&gt; typed as object, or null when no bank name contains
        /// "MB" or "MERKEZ".
        /// </summary>
        private object FolioGridBakiyeIcmal(List<Data.Model.Onburo.Hrk> hrks)
        {
            List<BakiyeList> bakiyeList = new List<BakiyeList>();
            BakiyeList bakiyeTek;
            Kur onbuDovizKur;
            Folio yFol = new Folio();
            // This local single bank hides the class-level getBanka, which DataSourceAt uses as a
            // list.
            var getBanka = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Banka>(s => s.Adi.ToUpper().IndexOf("MB") != -1 || s.Adi.ToUpper().IndexOf("MERKEZ") != -1).FirstOrDefault();
            // The lambda is invoked at once, so its list is returned only when a bank was found.
            return getBanka != null ? ((Func<object>)(() => {
                    var onbDate = Velrevex.Base.DevTools.EnumValues.GetParam<DateTime>(OnbParamTip.OnDate);
                    var selectHrk = hrks.Where(s => s.Silinmis == false && s.IslemTipi != IslemTipi.Transfer_Giris && !(s.IslemTipi == IslemTipi.Transfer_Cikis)).ToList();
                    var getDovizList = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(s => s.BankaId == getBanka.Id && s.Silinmis == false && s.Pasif == false);
                    // Kodu is ordered as a number, so "2" comes before "10". At most the first ten
                    // currencies are used.
                    foreach (var tekDoviz in getDovizList.OrderBy(s => Convert.ToInt32(s.Kodu)).Take(10))
                    {
                        onbuDovizKur = Velrevex.Interface.Data.ReadRam<Kur>(s => s.Silinmis == false && s.Tarih == onbDate && s.DovizId == tekDoviz.Id).FirstOrDefault();
                        // Currencies with no rate for the parameter date, or a rate of zero or
                        // less, get no balance row.
                        if (onbuDovizKur == null || onbuDovizKur.KurTutar <= 0)
                        {
                            continue;
                        }
                        bakiyeTek = new Velrevex.Data.Model.Ortak.BakiyeList();
                        // The same yFol is reused for every currency. The currency id must be set
                        // before FolHesapKapamaHesapla, and its results are read before the next
                        // pass overwrites them.
                        yFol.FolKapamaBakiyeDovizId = tekDoviz.Id;
                        yFol.FolHesapKapamaHesapla(selectHrk);
                        bakiyeTek.DovizId = tekDoviz.Id;
                        bakiyeTek.Doviz = tekDoviz.Adi;
                        bakiyeTek.TutarDv = yFol.FolKapamaBakiyeTutarDv;
                        bakiyeTek.Tutar = yFol.FolKapamaBakiyeTutar;
                        bakiyeList.Add(bakiyeTek);
                    }
                    return bakiyeList;
                }))():null;
        }
        public StringBuilder SqlAnyList(List<int> getListe)
        {
            StringBuilder anyString = new StringBuilder();
            foreach (var item in getListe)
            {
                // A separator goes only before items after the first, so [3, 7, 9] gives "3, 7, 9"
                // and an empty list gives an empty builder.
                if (anyString.ToString().Length > 0)
                {
                    anyString.Append(", ");
                }
                anyString.Append(item);
            }
            return anyString;
        }
        public string kurTipiIsimVer(HrkKurTipi? getKurTipi)
        {
            // A null rate type shows as an empty cell.
            if (getKurTipi.HasValue == false)
                return "";
            switch (getKurTipi)
            {
                case HrkKurTipi.Gunluk: return "Günlük";
                case HrkKurTipi.Ortalama: return "Ortalama";
                case HrkKurTipi.CheckIn: return "CheckIn";
            }
            // Values without a Turkish label fall back to the enum member name.
            return getKurTipi.ToString();
        }
    }
}
