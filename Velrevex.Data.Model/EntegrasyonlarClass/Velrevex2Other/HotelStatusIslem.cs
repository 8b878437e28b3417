/*
 * Builds a front-office status board for the current front-office date. The constructor loads
 * reservation and night rows and splits them into five reservation lists. It also loads today's
 * room occupancy and cleaning state and the ready-room total, then calls EkranUpdate. EkranUpdate
 * folds all of this into occupancy lines, in-house breakdowns, a daily room forecast, room-state
 * counts and revenue figures. Every aggregate can be narrowed to the reference ids in secRefList
 * through refKontrolRez and refKontrolOda, which share one lazily built RefCashModel. SonIslemler
 * is a separate call that lists today's recent activity.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    using TipRezTuru = Velrevex.Interface.RezTuru;
    /// <summary>
    /// Holds one board's data. Fields are public so callers can bind to them after construction;
    /// everything except SonIslemler is computed during construction.
    /// </summary>
    public class HotelStatusIslem
    {
        /// <summary>
        /// Every reservation row from sqlRezHazirla. The five lists below are filtered from it by
        /// SQLRezIslemler.ListeTipi.
        /// </summary>
        public List<SqlRezOrtak> getSqlRezList = new List<SqlRezOrtak>();
        public List<SqlRezOrtak> GelenRez = new List<SqlRezOrtak>();
        public List<SqlRezOrtak> GidenRez = new List<SqlRezOrtak>();
        public List<SqlRezOrtak> InhouseRez = new List<SqlRezOrtak>();
        public List<SqlRezOrtak> gelecekRez = new List<SqlRezOrtak>();
        public List<SqlRezOrtak> gidecekRez = new List<SqlRezOrtak>();
        /// <summary>
        /// Per-night rows read from dunDate through ilerikiDate. They feed yesterday's and today's
        /// totals and the forecast.
        /// </summary>
        public List<SqlCastOrtak> sqlOrtakCast = new List<SqlCastOrtak>();
        public List<SqlCastOrtak> HaftalikcastRez = new List<SqlCastOrtak>();
        public List<SqlCastOrtak> detayForecastileri = new List<SqlCastOrtak>();
        /// <summary>
        /// One row per non-hayali room, left-joined to today's night row and reservation. A room
        /// with no matching night has a DBNull geceleme_id.
        /// </summary>
        public DataSet gunOdaDurumDataSet = new DataSet();
        public DateTime bugunDate;
        public DateTime dunDate;
        public DateTime yarinDate;
        public DateTime ilerikiDate;
        /// <summary>
        /// Created once in the constructor. EkranUpdate only adds to it or increments it, so a
        /// second EkranUpdate call adds onto the previous totals.
        /// </summary>
        public BindingList<Doluluk> DolulukList;
        public BindingList<Dagilimlar> getDetayGunDun;
        /// <summary>
        /// In-house rows for today with their agency, market, country and board names. The four
        /// breakdowns in EkranUpdate group this list.
        /// </summary>
        public BindingList<Dagilimlar> InhouseDetayList;
        public BindingList<Dagilimlar> getDetayGunBugun;
        public BindingList<Dagilimlar> getDetayGunTutar;
        public DataTable datatableRooms;
        /// <summary>
        /// Sum of ready rooms for today. It is the denominator for every Oran; when it is 0, every
        /// Oran is set to 0 instead of dividing.
        /// </summary>
        public decimal hazirOda;

        public BindingList<Dagilimlar> getAcenta;
        public List<Dagilimlar> getUlke;
        public List<Dagilimlar> getPazar;
        public List<Dagilimlar> getPansiyon;
        public List<Dagilimlar> getDetayGun;
        public List<Dagilimlar> getDetayAcenta;
        public List<int> secRefList;

        /// <summary>
        /// When false, rows whose oda_hayali is true contribute 0 rooms but still add their pax,
        /// child, free and baby counts.
        /// </summary>
        private bool hayaliDahil;

        public List<OdaDurum> OdaDurumList;
        public List<GunFiyat> gunFiyatList;

        /// <summary>
        /// Each board keeps its own cache (private, so the web API's answer does not carry it). It
        /// starts null, so the board builds it from its own secRefList on first use.
        /// </summary>
        private RefCashModel getRefCashModel;

        /// <summary>
        /// A null secRefListgelen becomes an empty list. An empty list disables reference
        /// filtering, because refKontrolRez and refKontrolOda then return true for every id.
        /// </summary>
        public HotelStatusIslem(List<int> secRefListgelen, bool hayaliDahilGelen)
        {
            if (secRefListgelen == null)
                secRefList = new List<int>();
            else
                secRefList = secRefListgelen;

            hayaliDahil = hayaliDahilGelen;

            // The dates must be set before the grouping queries below, because refKontrolRez
            // builds the cache from dunDate and ilerikiDate on its first call.
            bugunDate = Velrevex.Interface.OnburoParams.OnburoTarihi;
            yarinDate = bugunDate.AddDays(1);
            dunDate = bugunDate.AddDays(-1);
            ilerikiDate = bugunDate.AddDays(15);

            getSqlRezList = SQLRezIslemler.readQueryToClass<SqlRezOrtak>(SQLRezIslemler.sqlRezHazirla());
            sqlOrtakCast = SQLRezIslemler.readQueryToClass<SqlCastOrtak>(SQLRezIslemler.sqlCastHazirla(dunDate, ilerikiDate));

            GelenRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.GerCin);
            GidenRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.GerCout);
            InhouseRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.Inhouse);
            gelecekRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.GelRez);
            gidecekRez = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.GitRez);

            DolulukList = new BindingList<Doluluk>();
            InhouseDetayList = new BindingList<Dagilimlar>();

            // Joined reservations must belong to the current company, be of type Misafir, not be
            // of tipi DI and not have status Iptal. Otherwise rez_id stays DBNull for that room.
            gunOdaDurumDataSet = SQLRezIslemler.readQueryToDataset("select od.id as oda_id,od.hayali as oda_hayali ,odtem.temiz as odatemiz_temiz ,gec.id as geceleme_id,re.id as rez_id,gec.gun as geceleme_gun,re.couttarih as rez_cout,re.status as rez_status from oda od left join geceleme gec on gec.odaid = od.id and gec.silinmis = false and gec.gun = '" + bugunDate.ToString("yyyy-MM-dd") + "' left join rez re on gec.rezid = re.id and re.silinmis = false and re.sirketid =" + OnburoParams.Sid.ToString() + " and re.turu =" + ((int)TipRezTuru.Misafir).ToString() + " and re.tipi !=" + ((int)TipRezTipi.DI).ToString() + " and re.status != " + ((int)TipRezStatus.Iptal).ToString() + " left join odaok odok on odok.id = od.odaokid left join odatemiz odtem on odtem.id = od.odatemizid left join odaservis odser on odser.id = od.odaservisid left join rezdetayek r on r.id = re.id where od.silinmis = false and od.hayali = false");

            // Keeps only nights from today through today plus 15 days, inclusive, for the forecast
            // groupings in EkranUpdate.
            detayForecastileri = sqlOrtakCast.Where(s => s.geceleme_gun >= bugunDate && s.geceleme_gun <= ilerikiDate).ToList();

            #region gündüz şartları
            // The first refKontrolRez call here triggers refCashle. Because the rows are filtered
            // to one day and grouped by day, the list holds at most one element; it holds none
            // when yesterday has no matching nights.
            getDetayGunDun = new BindingList<Dagilimlar>(((from s in (from s in sqlOrtakCast where s.geceleme_gun == dunDate && refKontrolRez(s.RezId) == true  select s) group s by new { gunse = s.geceleme_gun } into g select new Dagilimlar()
            {
                Oda = g.Sum(x => hayaliDahilGelen != false ? x.geceleme_odasayisi : Convert.ToBoolean(x.oda_hayali) == true ? 0 : x.geceleme_odasayisi),
                Pax = g.Sum(x => x.geceleme_pax),
                Chi = g.Sum(x => x.geceleme_chi),
                Fre = g.Sum(x => x.geceleme_fre),
                Beb = g.Sum(x => x.geceleme_beb)
            }).ToList()));
            getDetayGunBugun = new BindingList<Dagilimlar>(((from s in (from s in sqlOrtakCast where s.geceleme_gun == bugunDate && refKontrolRez(s.RezId) == true select s) group s by new { gunse = s.geceleme_gun } into g select new Dagilimlar()
            {
                Oda = g.Sum(x => hayaliDahilGelen != false ? x.geceleme_odasayisi : Convert.ToBoolean(x.oda_hayali) == true ? 0 : x.geceleme_odasayisi),
                Pax = g.Sum(x => x.geceleme_pax),
                Chi = g.Sum(x => x.geceleme_chi),
                Fre = g.Sum(x => x.geceleme_fre),
                Beb = g.Sum(x => x.geceleme_beb)
            }).ToList()));
            // Same filter and grouping as getDetayGunBugun, with the hrk_tutar values also summed
            // as doubles for the revenue figures in EkranUpdate.
            getDetayGunTutar = new BindingList<Dagilimlar>(((from s in (from s in sqlOrtakCast where s.geceleme_gun == bugunDate && refKontrolRez(s.RezId) == true select s) group s by new { gunse = s.geceleme_gun } into g select new Dagilimlar()
            {
                Oda = g.Sum(x => hayaliDahilGelen != false ? x.geceleme_odasayisi : Convert.ToBoolean(x.oda_hayali) == true ? 0 : x.geceleme_odasayisi),
                Pax = g.Sum(x => x.geceleme_pax),
                Chi = g.Sum(x => x.geceleme_chi),
                Fre = g.Sum(x => x.geceleme_fre),
                Beb = g.Sum(x => x.geceleme_beb),
                Tutar = g.Sum(x => System.Convert.ToDouble(x.hrk_tutar))
            }).ToList()));
            #endregion

            // Both ends of the BETWEEN are today, so only today's rows are summed. The unaliased
            // sum(haziroda) column is read back by the name sum on the next line.
            datatableRooms = staticbag.DataSetAl("select tarih,sum(haziroda),sum(haziryatak) as haziryatak  from satisahaziroda s where s.tarih BETWEEN '" + getDateSql(OnburoParams.OnburoTarihi) + "' and '" + getDateSql(OnburoParams.OnburoTarihi) + "' group  by 1").Tables[0];
            // With no rows the Sum is 0, which makes every Oran 0.
            hazirOda = datatableRooms.AsEnumerable().Sum(x => x.Field<decimal>("sum"));
            EkranUpdate();
        }

        #region RefCashModel
        /// <summary>
        /// Runs its body only once per instance; later calls return at once. It loads reservations
        /// that have nights in the dunDate to ilerikiDate window, their night rows with a
        /// room-location id, all room locations and all rooms. It then keeps only the reservations
        /// and rooms whose location's OnbReferansId is in secRefList.
        /// </summary>
        public void refCashle()
        {
            if (getRefCashModel == null)
            {
                getRefCashModel = new RefCashModel();
                getRefCashModel.cashRez = SQL2Model.readQueryToModel<Velrevex.Data.Model.Onburo.Rez>("select rez.id from rez inner join geceleme on geceleme.rezid = rez.id where rez.silinmis = false and geceleme.gun between '" + dunDate.ToString("yyyy-MM-dd") + "' and '" + ilerikiDate.ToString("yyyy-MM-dd") + "' and geceleme.silinmis = false group by rez.id");
                getRefCashModel.cashGeceleme = SQL2Model.readQueryToModel<Velrevex.Data.Model.Onburo.Geceleme>("select geceleme.rezid, geceleme.odakonumid  from (select rez.id from rez inner join geceleme on geceleme.rezid = rez.id where rez.silinmis = false and geceleme.gun between '" + dunDate.ToString("yyyy-MM-dd") + "' and '" + ilerikiDate.ToString("yyyy-MM-dd") + "' and geceleme.silinmis = false group by rez.id) as rezler inner join geceleme on rezler.id = geceleme.rezid where geceleme.gun ='1900-01-01'");
                getRefCashModel.cashOdaKonum = SQL2Model.readQueryToModel<Velrevex.Data.Model.Onburo.OdaKonum>("Select * from odakonum where silinmis = false");
                getRefCashModel.cashOda = SQL2Model.readQueryToModel<Velrevex.Data.Model.Onburo.Oda>("Select * from oda where silinmis = false");

                List<int> secR = secRefList;
                // Inner joins: reservation to night row to room location to secRefList. A
                // reservation with several matching night rows appears more than once, which the
                // lookups tolerate because they take the first match.
                var refRezler = getRefCashModel.cashRez.Join(getRefCashModel.cashGeceleme, rez => rez.Id, gece => gece.RezId, (rez, gece) => new { rez, gece })
                    .Join(getRefCashModel.cashOdaKonum, a => a.gece.OdaKonumId, konum => konum.Id, (a, konum) => new { a, konum })
                    .Join(secR, a => a.konum.OnbReferansId, refim => (int?)refim, (a, refim) => new Velrevex.Data.Model.Onburo.Rez()
                    {
                        Id = a.a.rez.Id,
                    }).ToList();

                getRefCashModel.cashRefRez = refRezler;


                var refOdalar = getRefCashModel.cashOda.Join(getRefCashModel.cashOdaKonum, oda => oda.OdaKonumId, konum => konum.Id, (oda, konum) => new { oda, konum })
                    .Join(secR, a => a.konum.OnbReferansId, refim => (int?)refim, (a, refim) => new Velrevex.Data.Model.Onburo.Oda()
                    {
                        Id = a.oda.Id,
                    }).ToList();

                // Replaces the full room list with the reference-filtered one. refKontrolOda
                // therefore tests membership in the filtered set.
                getRefCashModel.cashOda = refOdalar;
            }
        }
        /// <summary>
        /// Returns true for any id when secRefList is empty. Otherwise it returns true only if the
        /// id is in cashRefRez. Example: secRefList {3}, and reservation 10 has a night whose
        /// location has OnbReferansId 3, so 10 passes while others fail.
        /// </summary>
        public bool refKontrolRez(int refRezId)
        {
            this.refCashle();

            List<int> refimlerSecimi = secRefList;
            if (refimlerSecimi == null || getRefCashModel == null)
            {
                refimlerSecimi = secRefList;
            }

            // An empty selection means no filtering, so the cache contents are not consulted.
            if (refimlerSecimi.Count == 0) return true;

            Velrevex.Data.Model.Onburo.Rez refRezId2 = getRefCashModel.cashRefRez.Where(s => s.Id == refRezId).FirstOrDefault();
            if (refRezId2 != null) return true;

            return false;
        }
        /// <summary>
        /// Same rule as refKontrolRez, but it checks room ids against the reference-filtered
        /// cashOda.
        /// </summary>
        public bool refKontrolOda(int OdaId)
        {
            this.refCashle();

            List<int> refimlerSecimi = secRefList;
            if (refimlerSecimi == null || getRefCashModel == null)
            {
                refimlerSecimi = secRefList;
            }

            if (refimlerSecimi.Count == 0) return true;

            Velrevex.Data.Model.Onburo.Oda refRezId2 = getRefCashModel.cashOda.Where(s => s.Id == OdaId).FirstOrDefault();
            if (refRezId2 != null) return true;

            return false;
        }
        #endregion

        /// <summary>
        /// Uses the reservation lists, night groupings, gunOdaDurumDataSet and hazirOda loaded in
        /// the constructor. It fills DolulukList, InhouseDetayList, the breakdown lists,
        /// OdaDurumList and gunFiyatList. Only OdaDurumList and gunFiyatList are recreated on each
        /// call.
        /// </summary>
        public void EkranUpdate()
        {
            Doluluk doluluk = new Doluluk();
            Doluluk gunsonu = new Doluluk();
            OdaDurumList = new List<OdaDurum>();
            foreach (var item in getDetayGunDun)
            {
                // Each Doluluktip gets at most one entry in DolulukList: it is found or created,
                // then incremented. A type with no rows gets no entry.
                doluluk = DolulukList.Where(s => s.Doluluktip == Doluluktip.GunBaslangic).FirstOrDefault();
                if (doluluk == null)
                {
                    doluluk = new Doluluk();
                    DolulukList.Add(doluluk);
                }
                doluluk.Doluluktip = Doluluktip.GunBaslangic;
                doluluk.Tip = "Gün Başlangıç Doluluk";
                doluluk.Oda += item.Oda;
                doluluk.Pax += item.Pax;
                doluluk.Chi += item.Chi;
                doluluk.Fre += item.Fre;
                doluluk.Beb += item.Beb;
            }
            // Oran is the room count as a percentage of ready rooms, rounded to two places.
            // Example: 45 rooms and hazirOda 120 gives 45/120*100 = 37.5.
            doluluk.Oran = hazirOda == 0 ? 0 : Math.Round(Convert.ToDouble(Convert.ToDecimal(doluluk.Oda) / hazirOda * 100),2,MidpointRounding.AwayFromZero);
            foreach (var item in GelenRez)
            {
                // Rows outside the selected references are skipped before they are counted, here
                // and in each loop below.
                if (refKontrolRez(item.RezId) == false) continue;
                doluluk = DolulukList.Where(s => s.Doluluktip == Doluluktip.GerceklesenCin).FirstOrDefault();
                if (doluluk == null)
                {
                    doluluk = new Doluluk();
                    DolulukList.Add(doluluk);
                }
                doluluk.Doluluktip = Doluluktip.GerceklesenCin;
                doluluk.Tip = "Gerçekleşen C/in";
                doluluk.Oda += hayaliDahil == true ? item.geceleme_odasayisi : Convert.ToBoolean(item.oda_hayali) == true ? 0 : item.geceleme_odasayisi;
                doluluk.Pax += item.geceleme_pax;
                doluluk.Chi += item.geceleme_chi;
                doluluk.Fre += item.geceleme_fre;
                doluluk.Beb += item.geceleme_beb;
            }
            doluluk.Oran = hazirOda == 0 ? 0 : Math.Round(Convert.ToDouble(Convert.ToDecimal(doluluk.Oda) / hazirOda * 100), 2, MidpointRounding.AwayFromZero);
            foreach (var item in GidenRez)
            {
                if (refKontrolRez(item.RezId) == false) continue;
                doluluk = DolulukList.Where(s => s.Doluluktip == Doluluktip.GerceklesenCout).FirstOrDefault();
                if (doluluk == null)
                {
                    doluluk = new Doluluk();
                    DolulukList.Add(doluluk);
                }
                doluluk.Doluluktip = Doluluktip.GerceklesenCout;
                doluluk.Tip = "Gerçekleşen C/out";
                doluluk.Oda += hayaliDahil == true ? item.geceleme_odasayisi : Convert.ToBoolean(item.oda_hayali) == true ? 0 : item.geceleme_odasayisi;
                doluluk.Pax += item.geceleme_pax;
                doluluk.Chi += item.geceleme_chi;
                doluluk.Fre += item.geceleme_fre;
                doluluk.Beb += item.geceleme_beb;
            }
            doluluk.Oran = hazirOda == 0 ? 0 : Math.Round(Convert.ToDouble(Convert.ToDecimal(doluluk.Oda) / hazirOda * 100), 2, MidpointRounding.AwayFromZero);
            foreach (var item in InhouseRez)
            {
                if (refKontrolRez(item.RezId) == false) continue;
                doluluk = DolulukList.Where(s => s.Doluluktip == Doluluktip.Inhouse).FirstOrDefault();
                if (doluluk == null)
                {
                    doluluk = new Doluluk();
                    DolulukList.Add(doluluk);
                }
                doluluk.Doluluktip = Doluluktip.Inhouse;
                doluluk.Tip = "Inhouse";
                doluluk.Oda += hayaliDahil == true ? item.geceleme_odasayisi : Convert.ToBoolean(item.oda_hayali) == true ? 0 : item.geceleme_odasayisi;
                doluluk.Pax += item.geceleme_pax;
                doluluk.Chi += item.geceleme_chi;
                doluluk.Fre += item.geceleme_fre;
                doluluk.Beb += item.geceleme_beb;

                // Besides adding to the Inhouse total, each in-house row is copied with its names
                // for the breakdowns. Its Oda uses the same hayali rule as the totals.
                Dagilimlar dIn = new Dagilimlar();
                dIn.Tarih = bugunDate;
                dIn.AcentaAdi = item.acenta_adi;
                dIn.PazarAdi = item.pazar_adi;
                dIn.UlkeAdi = item.ulke_adi;
                dIn.PansiyonAdi = item.pansiyon_adi;
                dIn.Oda = hayaliDahil == true ? item.geceleme_odasayisi : Convert.ToBoolean(item.oda_hayali) == true ? 0 : item.geceleme_odasayisi;
                dIn.Pax = item.geceleme_pax;
                dIn.Chi = item.geceleme_chi;
                dIn.Fre = item.geceleme_fre;
                dIn.Beb = item.geceleme_beb;
                this.InhouseDetayList.Add(dIn);
            }
            doluluk.Oran = hazirOda == 0 ? 0 : Math.Round(Convert.ToDouble(Convert.ToDecimal(doluluk.Oda) / hazirOda * 100), 2, MidpointRounding.AwayFromZero);
            foreach (var item in gelecekRez)
            {
                if (refKontrolRez(item.RezId) == false) continue;
                doluluk = DolulukList.Where(s => s.Doluluktip == Doluluktip.BeklenenCin).FirstOrDefault();
                if (doluluk == null)
                {
                    doluluk = new Doluluk();
                    DolulukList.Add(doluluk);
                }
                doluluk.Doluluktip = Doluluktip.BeklenenCin;
                doluluk.Tip = "Beklenen C/in";
                doluluk.Oda += hayaliDahil == true ? item.geceleme_odasayisi : Convert.ToBoolean(item.oda_hayali) == true ? 0 : item.geceleme_odasayisi;
                doluluk.Pax += item.geceleme_pax;
                doluluk.Chi += item.geceleme_chi;
                doluluk.Fre += item.geceleme_fre;
                doluluk.Beb += item.geceleme_beb;
            }
            doluluk.Oran = hazirOda == 0 ? 0 : Math.Round(Convert.ToDouble(Convert.ToDecimal(doluluk.Oda) / hazirOda * 100), 2, MidpointRounding.AwayFromZero);
            foreach (var item in gidecekRez)
            {
                if (refKontrolRez(item.RezId) == false) continue;
                doluluk = DolulukList.Where(s => s.Doluluktip == Doluluktip.BeklenenCout).FirstOrDefault();
                if (doluluk == null)
                {
                    doluluk = new Doluluk();
                    DolulukList.Add(doluluk);
                }
                doluluk.Doluluktip = Doluluktip.BeklenenCout;
                doluluk.Tip = "Beklenen C/Out";
                doluluk.Oda += hayaliDahil == true ? item.geceleme_odasayisi : Convert.ToBoolean(item.oda_hayali) == true ? 0 : item.geceleme_odasayisi;
                doluluk.Pax += item.geceleme_pax;
                doluluk.Chi += item.geceleme_chi;
                doluluk.Fre += item.geceleme_fre;
                doluluk.Beb += item.geceleme_beb;
            }
            doluluk.Oran = hazirOda == 0 ? 0 : Math.Round(Convert.ToDouble(Convert.ToDecimal(doluluk.Oda) / hazirOda * 100), 2, MidpointRounding.AwayFromZero);
            // Uses its own variable, gunsonu, so the day-end line is computed from
            // getDetayGunBugun.
            foreach (var item in getDetayGunBugun)
            {
                gunsonu = DolulukList.Where(s => s.Doluluktip == Doluluktip.Gunsonu).FirstOrDefault();
                if (gunsonu == null)
                {
                    gunsonu = new Doluluk();
                    DolulukList.Add(gunsonu);
                }
                gunsonu.Doluluktip = Doluluktip.Gunsonu;
                gunsonu.Tip = "Beklenen Gun Sonu";
                gunsonu.Oda += item.Oda;
                gunsonu.Pax += item.Pax;
                gunsonu.Chi += item.Chi;
                gunsonu.Fre += item.Fre;
                gunsonu.Beb += item.Beb;
            }
            gunsonu.Oran = hazirOda == 0 ? 0 : Math.Round(Convert.ToDouble(Convert.ToDecimal(gunsonu.Oda) / hazirOda * 100), 2, MidpointRounding.AwayFromZero);
            // Groups in-house rows by agency name and sorts by summed rooms, largest first. The
            // next three lists do the same by country, market and board.
            getAcenta
                = new BindingList<Dagilimlar>(((from s in (from s in InhouseDetayList group s by new { acentaName = s.AcentaAdi } into g orderby g.Sum(x => x.Oda) descending select g) select new Dagilimlar()
                {
                    AcentaAdi = s.Key.acentaName,
                    Oda = s.Sum(x => x.Oda)
                }).ToList()));
            getUlke
                = ((from s in (from s in InhouseDetayList group s by new { ulkegrupName = s.UlkeAdi } into g orderby g.Sum(x => x.Oda) descending select g) select new Dagilimlar()
                {
                    UlkeAdi = s.Key.ulkegrupName,
                    Oda = s.Sum(x => x.Oda)
                }).ToList());
            getPazar
            = ((from s in (from s in InhouseDetayList group s by new { pazarName = s.PazarAdi } into g orderby g.Sum(x => x.Oda) descending select g) select new Dagilimlar()
            {
                PazarAdi = s.Key.pazarName,
                Oda = s.Sum(x => x.Oda)
            }).ToList());
            getPansiyon
                = ((from s in (from s in InhouseDetayList group s by new { pansiyonName = s.PansiyonAdi } into g orderby g.Sum(x => x.Oda) descending select g) select new Dagilimlar()
                {
                    PansiyonAdi = s.Key.pansiyonName,
                    Oda = s.Sum(x => x.Oda)
                }).ToList());

            // One row per forecast day that has matching nights, in date order. GunAy is the day
            // and month, each padded to two digits and joined by a slash, so day 7 of month 3
            // becomes 07/03.
            getDetayGun
                = ((from s in (from s in detayForecastileri where refKontrolRez(s.RezId) == true group s by new { gun = s.geceleme_gun } into g orderby g.Key.gun select g) select new Dagilimlar()
                {
                    GunAy = s.Key.gun.Day.ToString().PadLeft(2, '0') + "/" + s.Key.gun.Month.ToString().PadLeft(2, '0'),
                    Oda = s.Sum(x => hayaliDahil == true ? x.geceleme_odasayisi : Convert.ToBoolean(x.oda_hayali) == true ? 0 : x.geceleme_odasayisi)
                }).ToList());
            // One row per day and agency. Within a day, rows are ordered by the raw
            // geceleme_odasayisi sum, not the hayali-adjusted Oda, so the order and the shown Oda
            // can differ when hayaliDahil is false.
            getDetayAcenta = (from s in (from s in detayForecastileri where refKontrolRez(s.RezId) == true group s by new { gun = s.geceleme_gun, acenta = s.acenta_adi } into g orderby g.Key.gun, g.Sum(x => x.geceleme_odasayisi) descending select g) select new Dagilimlar()
            {
                AcentaAdi = s.Key.acenta,
                GunAy = s.Key.gun.Day.ToString().PadLeft(2, '0') + "/" + s.Key.gun.Month.ToString().PadLeft(2, '0'),
                Oda = s.Sum(x => hayaliDahil == true ? x.geceleme_odasayisi : Convert.ToBoolean(x.oda_hayali) == true ? 0 : x.geceleme_odasayisi),
                Tarih = s.Key.gun
            }).ToList();

            // Renames every agency after the fifth on each day to Diğer. The rows are not merged.
            // Example: with seven agencies on one day, the sixth and seventh stay as separate rows
            // both named Diğer.
            foreach (var getTarih in getDetayAcenta.GroupBy(s => s.Tarih).Select(s => s.Key))
            {
                int say = 0;
                foreach (var item in getDetayAcenta.Where(s => s.Tarih == getTarih))
                {
                    say += 1;
                    if (say > 5)
                        item.AcentaAdi = "Diğer";
                }
            }

            // A room can be counted in several buckets. Example: a Giris reservation in a clean
            // room adds to both Dolu Temiz and Toplam Dolu.
            foreach (DataRow item in gunOdaDurumDataSet.Tables[0].Rows)
            {
                if (refKontrolOda(Convert.ToInt32(item["oda_id"])) == false) continue;
                if (hayaliDahil == false && Convert.ToBoolean(item["oda_hayali"]) == true) continue;
                // Enum.Parse accepts a member name or its numeric text; the column value must be
                // one of these or the parse throws. A bucket entry is created on the room's first
                // match and then incremented.
                if (item["geceleme_id"] == DBNull.Value && (TipOdaTemiz)Enum.Parse(typeof(TipOdaTemiz), item["odatemiz_temiz"].ToString()) == TipOdaTemiz.Temiz)
                { // Boş Temiz Oda
                    OdaDurum itemx = OdaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.BosTemiz).FirstOrDefault();
                    if (itemx == null)
                    {
                        itemx = new OdaDurum();
                        itemx.Durum = "Boş Temiz Oda";
                        itemx.OdaDurumTip = OdaDurumTip.BosTemiz;
                        OdaDurumList.Add(itemx);
                    }
                    itemx.Adet += 1;
                }
                if (item["geceleme_id"] == DBNull.Value && (TipOdaTemiz)Enum.Parse(typeof(TipOdaTemiz), item["odatemiz_temiz"].ToString()) == TipOdaTemiz.Kirli)
                { // Boş Kirli Oda
                    OdaDurum itemx = OdaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.BosKirli).FirstOrDefault();
                    if (itemx == null)
                    {
                        itemx = new OdaDurum();
                        itemx.Durum = "Boş Kirli Oda";
                        itemx.OdaDurumTip = OdaDurumTip.BosKirli;
                        OdaDurumList.Add(itemx);
                    }
                    itemx.Adet += 1;
                }
                // A room counts as occupied-dirty only when it has a night and a reservation, the
                // night day differs from the reservation's check-out date, the status is Giris and
                // the room is dirty.
                if (item["geceleme_id"] != DBNull.Value && item["rez_id"] != DBNull.Value && !Equals(item["geceleme_gun"], item["rez_cout"]) && (TipRezStatus)Enum.Parse(typeof(TipRezStatus), item["rez_status"].ToString()) == TipRezStatus.Giris && (TipOdaTemiz)Enum.Parse(typeof(TipOdaTemiz), item["odatemiz_temiz"].ToString()) == TipOdaTemiz.Kirli)
                { // Dolu Kirli Oda
                    OdaDurum itemx = OdaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.DoluKirli).FirstOrDefault();
                    if (itemx == null)
                    {
                        itemx = new OdaDurum();
                        itemx.Durum = "Dolu Kirli Oda";
                        itemx.OdaDurumTip = OdaDurumTip.DoluKirli;
                        OdaDurumList.Add(itemx);
                    }
                    itemx.Adet += 1;
                }
                if (item["geceleme_id"] != DBNull.Value && item["rez_id"] != DBNull.Value && !Equals(item["geceleme_gun"], item["rez_cout"]) && (TipRezStatus)Enum.Parse(typeof(TipRezStatus), item["rez_status"].ToString()) == TipRezStatus.OdaSec && (TipOdaTemiz)Enum.Parse(typeof(TipOdaTemiz), item["odatemiz_temiz"].ToString()) == TipOdaTemiz.Kirli)
                { // Blokajlı Kirli Oda
                    OdaDurum itemx = OdaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.BlokajliKirli).FirstOrDefault();
                    if (itemx == null)
                    {
                        itemx = new OdaDurum();
                        itemx.Durum = "Blokajlı Kirli Oda";
                        itemx.OdaDurumTip = OdaDurumTip.BlokajliKirli;
                        OdaDurumList.Add(itemx);
                    }
                    itemx.Adet += 1;
                }
                if (item["geceleme_id"] != DBNull.Value && item["rez_id"] != DBNull.Value && !Equals(item["geceleme_gun"], item["rez_cout"]) && (TipRezStatus)Enum.Parse(typeof(TipRezStatus), item["rez_status"].ToString()) == TipRezStatus.OdaSec && (TipOdaTemiz)Enum.Parse(typeof(TipOdaTemiz), item["odatemiz_temiz"].ToString()) == TipOdaTemiz.Temiz)
                { // Blokajlı Temiz Oda 
                    OdaDurum itemx = OdaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.BlokajliTemiz).FirstOrDefault();
                    if (itemx == null)
                    {
                        itemx = new OdaDurum();
                        itemx.Durum = "Blokajlı Temiz Oda";
                        itemx.OdaDurumTip = OdaDurumTip.BlokajliTemiz;
                        OdaDurumList.Add(itemx);
                    }
                    itemx.Adet += 1;
                }
                // Unlike the dirty occupied case, this clean occupied bucket has no check-out-day
                // condition.
                if (item["geceleme_id"] != DBNull.Value && item["rez_id"] != DBNull.Value && (TipRezStatus)Enum.Parse(typeof(TipRezStatus), item["rez_status"].ToString()) == TipRezStatus.Giris && (TipOdaTemiz)Enum.Parse(typeof(TipOdaTemiz), item["odatemiz_temiz"].ToString()) == TipOdaTemiz.Temiz)
                { // Dolu Temiz Oda
                    OdaDurum itemx = OdaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.DoluTemiz).FirstOrDefault();
                    if (itemx == null)
                    {
                        itemx = new OdaDurum();
                        itemx.Durum = "Dolu Temiz Oda";
                        itemx.OdaDurumTip = OdaDurumTip.DoluTemiz;
                        OdaDurumList.Add(itemx);
                    }
                    itemx.Adet += 1;
                }
                if (item["geceleme_id"] != DBNull.Value && item["rez_id"] != DBNull.Value && (TipRezStatus)Enum.Parse(typeof(TipRezStatus), item["rez_status"].ToString()) == TipRezStatus.Giris)
                { // Toplam Dolu Oda
                    OdaDurum itemx = OdaDurumList.Where(s => s.OdaDurumTip == OdaDurumTip.ToplamDolu).FirstOrDefault();
                    if (itemx == null)
                    {
                        itemx = new OdaDurum();
                        itemx.Durum = "Toplam Dolu Oda";
                        itemx.OdaDurumTip = OdaDurumTip.ToplamDolu;
                        OdaDurumList.Add(itemx);
                    }
                    itemx.Adet += 1;
                }
            }
            // Arızalı Oda is added with Adet fixed at 0.
            OdaDurum itemss = new OdaDurum();
            itemss.Durum = "Arızalı Oda";
            itemss.OdaDurumTip = OdaDurumTip.ArizaliOda;
            itemss.Adet = 0;
            OdaDurumList.Add(itemss);
            itemss = new OdaDurum();
            itemss.Durum = "Toplam Oda";
            itemss.OdaDurumTip = OdaDurumTip.ToplamOda;
            // Counts distinct room ids that pass refKontrolOda. Grouping prevents a room with
            // several night rows for today from being counted twice.
            itemss.Adet = (from s in gunOdaDurumDataSet.Tables[0].AsEnumerable().Where(x => refKontrolOda(x.Field<int>("oda_id"))) group s by new { odaId = s.Field<int>("oda_id") } into g select g).ToList().Count;
            OdaDurumList.Add(itemss);

            this.gunFiyatList = new List<GunFiyat>();
            GunFiyat itemFiyat = new GunFiyat();
            itemFiyat.FiyatTip = FiyatTip.Toplam;
            // When getDetayGunTutar is empty, the null-conditional yields null and
            // Convert.ToInt32(null) gives 0.
            itemFiyat.Tutar = Convert.ToInt32(this.getDetayGunTutar.FirstOrDefault()?.Tutar);
            itemFiyat.Durum = "Toplam Oda";
            this.gunFiyatList.Add(itemFiyat);

            itemFiyat = new GunFiyat();
            itemFiyat.FiyatTip = FiyatTip.Toplam;
            // The average room rate is today's total revenue divided by today's room count,
            // rounded to two places. Example: 9000 over 45 rooms gives 200.
            itemFiyat.Tutar = Math.Round(Convert.ToDouble(this.getDetayGunTutar.FirstOrDefault()?.Tutar) / Convert.ToDouble(this.getDetayGunTutar.FirstOrDefault()?.Oda),2,MidpointRounding.AwayFromZero);
            itemFiyat.Durum = "Oda Ortalama";
            this.gunFiyatList.Add(itemFiyat);

            itemFiyat = new GunFiyat();
            itemFiyat.FiyatTip = FiyatTip.Toplam;
            itemFiyat.Tutar = Math.Round(Convert.ToDouble(this.getDetayGunTutar.FirstOrDefault()?.Tutar) / Convert.ToDouble(this.getDetayGunTutar.FirstOrDefault()?.Pax), 2, MidpointRounding.AwayFromZero);
            itemFiyat.Durum = "Pax Ortalama";
            this.gunFiyatList.Add(itemFiyat);
        }

        /// <summary>
        /// Joins year, month and day with hyphens; months and days below 10 are not zero-padded.
        /// </summary>
        public string getDateSql(DateTime getDate)

        {
            return getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }


        /// <summary>
        /// Builds the activity list by appending, in order, up to 50 rows from each source:
        /// charges, check-ins, check-outs, stay extensions and room changes. The list is not
        /// re-sorted across sources, so each block keeps its own order.
        /// </summary>
        public BindingList<SonIslem> SonIslemler()
        {
            BindingList<SonIslem> Liste = new BindingList<SonIslem>();
            // Selects today's charge rows, excluding islemtipi 10, 11 and 12, newest update first.
            // The query selects no reservation id, so these rows are not passed through
            // refKontrolRez.
            DataSet dsHareket = SQLRezIslemler.readQueryToDataset("select hrk.tutar as hrk_tutar,depkod.adi as depkod_adi, hrk.tutardv as hrk_tutardv ,hrk.silinmis as hrk_silinmis,hrk.guncellemetarihi as hrk_guncellemetarihi  ,oda.adi as oda_adi,doviz.adi as doviz_adi from hrk  inner join depkod on depkod.id = hrk.depkodid  inner join doviz on doviz.id = hrk.dovizid  inner join folio on folio.id = hrk.folioid  inner join rez on rez.id = folio.rezid  inner join geceleme on geceleme.rezid = rez.id   inner join oda on oda.id = geceleme.odaid  where geceleme.gun = '1900-01-01' and geceleme.silinmis = false and  hrk.tarih = '" + bugunDate.ToString("yyyy-MM-dd") + "' and hrk.islemtipi not in (10, 11, 12) order by hrk.guncellemetarihi desc limit 50");
            foreach (DataRow item in dsHareket.Tables[0].Rows)
            {
                // A DataRow returns DBNull rather than null for an empty column, and
                // DBNull.ToString() gives an empty string. Deleted charges are labelled Çek Silme.
                Liste.Add(new SonIslem
                {
                    IslemTipi = Convert.ToBoolean(item["hrk_silinmis"]) == true ? "Çek Silme" : "Çek İşlem",
                    Oda = item["oda_adi"] != null ? item["oda_adi"].ToString() : "",
                    Zaman = Convert.ToDateTime(item["hrk_guncellemetarihi"]).ToShortTimeString(),
                    Aciklama = "Departman: " + (item["depkod_adi"] != null ? item["depkod_adi"].ToString() : "") + "  Tutar: " + item["hrk_tutardv"].ToString() + " " + item["doviz_adi"].ToString()
                });
            }
            // Take(50) runs before the reference check, so fewer than 50 check-ins can appear once
            // filtering applies.
            foreach (SqlRezOrtak item in GelenRez.Take(50))
            {
                if (refKontrolRez(item.RezId) == false) continue;
                Liste.Add(new SonIslem
                {
                    IslemTipi = "C/In",
                    Oda = item.oda_kodu,
                    Zaman = item.rez_guncellemetarihi.ToShortTimeString(),
                    Aciklama = "Misafir: " + item.musteri_ad + " " + item.musteri_soyadi + "  Konaklama: " + item.rez_cintarih.ToShortDateString() + " / " + item.rez_couttarih.ToShortDateString()
                });
            }
            foreach (SqlRezOrtak item in GidenRez.Take(50))
            {
                if (refKontrolRez(item.RezId) == false) continue;
                Liste.Add(new SonIslem
                {
                    IslemTipi = "C/Out",
                    Oda = item.oda_kodu,
                    Zaman = item.rez_guncellemetarihi.ToShortTimeString(),
                    Aciklama = "Misafir: " + item.musteri_ad + " " + item.musteri_soyadi + "  Konaklama: " + item.rez_cintarih.ToShortDateString() + " / " + item.rez_couttarih.ToShortDateString()
                });
            }
            // Selects today's stay extensions, newest first. Each row shows its room and its old
            // and new dates, and is filtered by its reservation id.
            DataSet dsUzatma = SQLRezIslemler.readQueryToDataset(" select odauzatma.rezid as odauzatma_rezid, oda.kodu as oda_kodu,odauzatma.guncellemetarihi as zaman,odauzatma.eskitarih as odauzatma_eskitarih,odauzatma.yenitarih as odauzatma_yenitarih from odauzatma  inner join geceleme on geceleme.rezid = odauzatma.rezid inner join oda on oda.id = geceleme.odaid where geceleme.gun = '1900-01-01' and geceleme.silinmis = false and odauzatma.tarih = '" + bugunDate.ToString("yyyy-MM-dd") + "' order by odauzatma.guncellemetarihi desc limit 50");
            foreach (DataRow item in dsUzatma.Tables[0].Rows)
            {
                if (refKontrolRez(Convert.ToInt32(item["odauzatma_rezid"])) == false) continue;
                Liste.Add(new SonIslem
                {
                    IslemTipi = "Uzatma",
                    Oda = item["oda_kodu"] != null ? item["oda_kodu"].ToString() : "",
                    Zaman = Convert.ToDateTime(item["zaman"]).ToShortTimeString(),
                    Aciklama = "Eski Tarih: " + Convert.ToDateTime(item["odauzatma_eskitarih"]).ToShortDateString() + "  Yeni Tarih: " + Convert.ToDateTime(item["odauzatma_yenitarih"]).ToShortDateString()
                });
            }
            // Selects today's room changes. The table is joined to rooms three times: o1 for the
            // reservation's night row, and o2 and o3 for the old and new room codes.
            DataSet dsOdaDegisim = SQLRezIslemler.readQueryToDataset("select odadegisim.rezid as odadegisim_rezid, o1.kodu as oda_kodu, odadegisim.guncellemetarihi as zaman, o2.kodu as eskioda, o3.kodu as yenioda  from odadegisim inner join geceleme on geceleme.rezid = odadegisim.rezid inner join oda o1 on o1.id = geceleme.odaid inner join oda o2 on o2.id = odadegisim.odaid inner join oda o3 on o3.id = odadegisim.yeniodaid where geceleme.gun = '1900-01-01' and geceleme.silinmis = false and odadegisim.tarih = ' " + bugunDate.ToString("yyyy-MM-dd") + "' order by odadegisim.guncellemetarihi desc limit 50");
            foreach (DataRow item in dsOdaDegisim.Tables[0].Rows)
            {
                if (refKontrolRez(Convert.ToInt32(item["odadegisim_rezid"])) == false) continue;
                Liste.Add(new SonIslem
                {
                    IslemTipi = "Oda Değişim",
                    Oda = item["oda_kodu"] != null ? item["oda_kodu"].ToString() : "",
                    Zaman = Convert.ToDateTime(item["zaman"]).ToShortTimeString(),
                    Aciklama = "Eski Oda: " + (item["eskioda"] != null ? item["eskioda"].ToString() : "") + "  Yeni Oda: " + (item["yenioda"] != null ? item["yenioda"].ToString() : "")
                });
            }
            return Liste;
        }
    }
}
